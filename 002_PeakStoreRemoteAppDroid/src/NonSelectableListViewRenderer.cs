/*
 * List view renderer that, each time a list element is attached, gives the native Android list a
 * transparent selector and cache color hint, so rows show no highlight when tapped or scrolled.
 */
using Android.Graphics;
using Android.Widget;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Controls.Platform;
using ListView = Microsoft.Maui.Controls.ListView;

namespace PeakstoreRemoteApp.Droid
{
    public class NonSelectableListViewRenderer : ListViewRenderer
    {
        public NonSelectableListViewRenderer(Android.Content.Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<ListView> e)
        {
            base.OnElementChanged(e);
            // Control stays null until a native list has been created, so styling is skipped then.
            if (Control != null)
            {
                Control.SetSelector(Android.Resource.Color.Transparent);
                Control.CacheColorHint = Android.Graphics.Color.Transparent;
            }
        }
    }
}
