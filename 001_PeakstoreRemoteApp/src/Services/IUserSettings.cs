/*
 * Settings contract with four properties, of which only Server may be null, plus methods to save
 * and read them.
 */
namespace PeakstoreRemoteApp.Services
{
    public interface IUserSettings
    {
        string? Server { get; set; }
        string PeakStore { get; set; }
        int PeakstoreID { get; set; }
        string IPAdresse { get; set; }


        void SaveSettings();
        void ReadSettings();
    }
}
