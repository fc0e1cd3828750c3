/*
 * Immutable message carrying one peakstore description, set once by the constructor.
 */
namespace PeakstoreRemoteApp.Messages
{

    public class ConnectMessage
    {
        public ViewModels.PeakstoreDescription Peakstore { get; }

        public ConnectMessage(ViewModels.PeakstoreDescription peakstore)
        {
            Peakstore = peakstore;
        }
    }
}
