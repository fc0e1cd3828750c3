/*
 * File reading contract that returns a file's bytes as they are, or with an integer compression
 * setting.
 */
namespace PeakstoreRemoteApp.Services
{
    public interface IFileService
    {
        byte[] ReadAllBytes(string file);
        byte[] ReadCompressed(string file, int compression);
    }
}
