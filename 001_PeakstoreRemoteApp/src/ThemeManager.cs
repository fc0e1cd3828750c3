/*
 * Swaps the app's merged resource dictionaries to match a requested theme and records that theme
 * in a static property, which later calls compare against to skip a redundant swap unless forced.
 */
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using PeakstoreRemoteApp.Styles;

namespace PeakstoreRemoteApp
{
    public class ThemeManager
    {
        public static AppTheme CurrentTheme { get; protected set; }

        public static void ChangeTheme(AppTheme theme, bool force_change = false)
        {
            if (theme == CurrentTheme && !force_change)
                return;
            CurrentTheme = theme;

            var merged_dictionaries = Application.Current.Resources.MergedDictionaries;
            if(merged_dictionaries != null)
            {
                // Clearing first drops every merged dictionary, not only a previous theme;
                // Unspecified falls back to the light set.
                merged_dictionaries.Clear();
                switch (CurrentTheme)
                {
                    case AppTheme.Unspecified:
                    case AppTheme.Light:
                        merged_dictionaries.Add(new LightTheme());
                        break;
                    case AppTheme.Dark:
                        merged_dictionaries.Add(new DarkTheme());
                        break;
                }
            }
        }
    }
}
