/*
 * Page that builds its XAML layout, then binds it to a PeakstoreViewModel from ServiceHelper.
 */
using PeakStoreRemoteApp.Utilities;
using PeakstoreRemoteApp.ViewModels;

namespace PeakStoreRemoteApp.Views;

public partial class PeakStorePage : ContentPage
{
	public PeakStorePage()
	{
		InitializeComponent();
        BindingContext = ServiceHelper.GetService<PeakstoreViewModel>();
	}
}
