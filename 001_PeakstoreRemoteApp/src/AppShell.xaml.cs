/*
 * A Shell page whose content comes entirely from its XAML.
 */
using PeakStoreRemoteApp.Views;

namespace PeakStoreRemoteApp
{
    public partial class AppShell : Shell
    {
        public AppShell()
        {
            InitializeComponent();
        }
    }
}
