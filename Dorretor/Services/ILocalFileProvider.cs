/*
 * Contract for reading a file's full contents as a byte array.
 */
namespace Dorretor.Services
{
    public interface ILocalFileProvider
    {
        byte[] GetFileBytes(string filePath);
    }
}
