/*
 * Backs the add-photo form with two commands: one sends the chosen image type and description
 * onward, and the other discards them. Both first navigate back to the Peakstore page. The picker
 * index and the description are bound properties. The result travels as a message to whatever
 * listener is registered, so this class holds no reference to the receiver.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using PeakstoreRemoteApp.Messages;
using PeakStoreRemoteApp.Services;
using PeakStoreRemoteApp.Utilities;
using PS_App_Service;
using System.Windows.Input;

namespace PeakstoreRemoteApp.ViewModels
{
    public class AddPhotoViewModel : ObservableObject
    {
        private int selectedImageTypeIndex;
        public int SelectedImageTypeIndex
        {
            get { return selectedImageTypeIndex; }
            set
            {
                selectedImageTypeIndex = value;
                OnPropertyChanged(nameof(SelectedImageTypeIndex));
            }
        }

        private string photoDescription;
        public string PhotoDescription
        {
            get { return photoDescription; }
            set
            {
                photoDescription = value;
                OnPropertyChanged(nameof(PhotoDescription));
            }
        }

        /// <summary>
        /// Translates the picker position into an image type; an index outside 0 to 3 makes the
        /// lookup in ApplyPhotoDetails throw KeyNotFoundException.
        /// </summary>
        private IDictionary<int, eImageType> ImageTypeMapping { get; }

        public ICommand ApplyPhotoDetailsCommand { get; set; }
        public ICommand CancelPhotoCommand { get; set; }

        public AddPhotoViewModel()
        {
            ApplyPhotoDetailsCommand = new RelayCommand(ApplyPhotoDetails);
            CancelPhotoCommand = new RelayCommand(CancelPhoto);

            ImageTypeMapping = new Dictionary<int, eImageType>
            {
                { 0, eImageType.MachineImage },
                { 1, eImageType.GeneratorImage },
                { 2, eImageType.GearboxImage },
                { 3, eImageType.Other }
            };

            // The defaults select the first picker entry, a machine image, with empty text.
            SelectedImageTypeIndex = 0;
            PhotoDescription = string.Empty;
        }

        private async void ApplyPhotoDetails()
        {
            var navi_service = ServiceHelper.GetService<INavigationService>();
            // The message is sent only after this navigation call has completed.
            await navi_service.NavigateTo("PeakstorePage", null, true);

            WeakReferenceMessenger.Default.Send(new PhotoAddedMessage(
                ImageTypeMapping[SelectedImageTypeIndex],
                PhotoDescription
            ));
        }

        private async void CancelPhoto()
        {
            var navi_service = ServiceHelper.GetService<INavigationService>();
            await navi_service.NavigateTo("PeakstorePage", null, true);
        }
    }
}
