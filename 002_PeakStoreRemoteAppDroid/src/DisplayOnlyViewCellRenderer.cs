/*
 * Builds each view cell with the base renderer, then, when its parent is a native Android list,
 * sets a transparent selector and cache color hint so tapped or scrolled rows show no highlight.
 */
using Android.Graphics;
using Android.Views;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using ListView = Microsoft.Maui.Controls.ListView;
using View = Android.Views.View;

namespace PeakstoreRemoteApp.Droid
{
    public class DisplayOnlyViewCellRenderer : ViewCellRenderer
    {
        protected override View GetCellCore(Cell item, View convertView, ViewGroup parent, Android.Content.Context context)
        {
            View cell = base.GetCellCore(item, convertView, parent, context);
            if (parent is Android.Widget.ListView listView)
            {
                listView.SetSelector(Android.Resource.Color.Transparent);
                listView.CacheColorHint = Android.Graphics.Color.Transparent;
            }
            return cell;
        }
    }
}
