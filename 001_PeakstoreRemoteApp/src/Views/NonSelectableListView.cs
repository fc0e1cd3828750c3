/*
 * A ListView that clears its selection whenever an item is selected, so rows never stay
 * highlighted.
 */
namespace PeakstoreRemoteApp.Views;

public class NonSelectableListView : ListView
{
    public NonSelectableListView()
    {
        ItemSelected += NonSelectableListView_ItemSelected;
    }

    private void NonSelectableListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
    {
        SelectedItem = null;
    }
}
