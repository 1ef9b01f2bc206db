namespace DeepL.Utilities.FileSystem;

/// <summary>
/// Asks the file system about its files.
/// </summary>
public interface IFileSystem
{
    bool IsFileExists(string path);
}
