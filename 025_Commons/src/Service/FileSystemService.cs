/*
 * Wraps a file-existence check and returns the folder containing this assembly's file, which can
 * differ from the process's current working directory.
 */
using System.IO;
using System.Reflection;
using Commons.API.Service;

namespace Commons.Service
{
    public class FileSystemService : IFileSystemService
    {
        public bool FileExists(string fileName)
        {
            return File.Exists(fileName);
        }

        public string GetCurrentDirectory()
        {
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }
    }
}
