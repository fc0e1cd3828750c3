/*
 * A page for adding a photo: a picker offers four image categories and the view binds to the
 * shared AddPhotoViewModel singleton.
 */
using Microsoft.Extensions.DependencyInjection;
using PeakStoreRemoteApp.Utilities;
using PeakstoreRemoteApp.ViewModels;

namespace PeakStoreRemoteApp.Views;

public partial class AddPhotoPage : ContentPage
{
    public AddPhotoPage()
	{
		InitializeComponent();

        picker.Items.Add("Maschine Image");
        picker.Items.Add("Generator Image");
        picker.Items.Add("Gearbox Image");
        picker.Items.Add("Other");
        // Preselects "Maschine Image", so a category is already chosen when the page opens.
        picker.SelectedIndex = 0;

        BindingContext = ServiceHelper.GetService<AddPhotoViewModel>();
    }
}
