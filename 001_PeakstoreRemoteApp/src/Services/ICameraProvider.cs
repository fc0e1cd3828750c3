/*
 * Camera contract with an availability flag and an asynchronous capture that yields a string-keyed
 * dictionary.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PeakstoreRemoteApp.Services
{
    public interface ICameraProvider
    {
        Task<Dictionary<string, object>> TakePhotoAsync();
        bool IsCameraAvailable { get; }
    }
}
