/*
 * Main content page whose bindings read from the MainViewModel that ServiceHelper supplies.
 */
using PeakStoreRemoteApp.Utilities;
using PeakstoreRemoteApp.ViewModels;

namespace PeakStoreRemoteApp.Views;

public partial class MainPage : ContentPage
{
    public MainPage()
    {
        InitializeComponent();
        BindingContext = ServiceHelper.GetService<MainViewModel>();
    }
}
