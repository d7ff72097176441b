/*
 * A file-existence check and the current directory, behind an interface.
 */
namespace Commons.API.Service
{
    public interface IFileSystemService
    {
        bool FileExists(string fileName);

        string GetCurrentDirectory();
    }
}
