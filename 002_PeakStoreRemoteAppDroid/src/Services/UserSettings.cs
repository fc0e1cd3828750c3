/*
 * Holds the app's connection settings and loads or stores them in the private Android shared
 * preferences file "PeakstoreAppSettings", one key per property; ReadSettings must run before the
 * properties reflect stored values.
 */
using Android.Content;
using PeakstoreRemoteApp.Services;

namespace PeakstoreRemoteApp.Droid.Services;

public class UserSettings : IUserSettings
{
    public string Server { get; set; }
    public string PeakStore { get; set; }
    public int PeakstoreID { get; set; }
    public string IPAdresse { get; set; }
    public void ReadSettings()
    {
        ISharedPreferences prefs = Android.App.Application.Context.GetSharedPreferences("PeakstoreAppSettings", FileCreationMode.Private);
        // Missing keys read as null, or as 0 for PeakstoreID.
        Server = prefs.GetString("Server", null);
        PeakStore = prefs.GetString("PeakStore", null);
        PeakstoreID = prefs.GetInt("PeakstoreID", 0);
        IPAdresse = prefs.GetString("IPAdresse", null);
    }

    public void SaveSettings()
    {
        ISharedPreferencesEditor prefs = Android.App.Application.Context.GetSharedPreferences("PeakstoreAppSettings", FileCreationMode.Private).Edit();
        prefs.PutString("Server", Server);
        prefs.PutString("PeakStore", PeakStore);
        prefs.PutInt("PeakstoreID", PeakstoreID);
        prefs.PutString("IPAdresse", IPAdresse);
        // Commit writes synchronously, so the values are on disk when SaveSettings returns.
        prefs.Commit();
    }
}
