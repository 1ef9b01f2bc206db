using System.IO;

namespace DeepL.Utilities.FileSystem;

/// <summary>
/// Asks the local file system about its files.
/// </summary>
internal class FileSystem : IFileSystem
{
    public bool IsFileExists(string path) => File.Exists(path);
}
