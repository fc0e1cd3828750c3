/*
 * Code-behind for the dark theme XAML, whose compiled markup InitializeComponent loads.
 */
using Microsoft.Maui.Controls.Xaml;

namespace PeakstoreRemoteApp.Styles
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DarkTheme 
	{
		public DarkTheme ()
        {
            InitializeComponent();
        }
	}
}
