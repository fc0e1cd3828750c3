/*
 * An empty ViewCell subclass that adds no behaviour of its own.
 */
namespace PeakstoreRemoteApp.Views;

public class DisplayOnlyViewCell : ViewCell
{
	public DisplayOnlyViewCell() { }
}
