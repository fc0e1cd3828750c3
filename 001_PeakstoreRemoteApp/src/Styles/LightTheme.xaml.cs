/*
 * Light theme code-behind; its constructor loads the compiled XAML.
 */
using Microsoft.Maui.Controls.Xaml;

namespace PeakstoreRemoteApp.Styles
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LightTheme 
	{
		public LightTheme ()
		{
			InitializeComponent ();
		}
	}
}
