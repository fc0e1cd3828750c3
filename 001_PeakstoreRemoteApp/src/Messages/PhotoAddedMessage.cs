/*
 * Immutable message pairing an image type with a description string; both are fixed by the
 * constructor.
 */
namespace PeakstoreRemoteApp.Messages
{
    public class PhotoAddedMessage
    {
        public PS_App_Service.eImageType ImageType { get; }
        public string Description { get; }

        public PhotoAddedMessage(PS_App_Service.eImageType image_type, string description)
        {
            ImageType = image_type;
            Description = description;
        }
    }
}
