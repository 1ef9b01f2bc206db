using System.IO;

namespace DeepL.Persistence;

/// <summary>
/// Opens one file on disk; writing creates its folder when missing and replaces its content.
/// </summary>
internal class FileStreamProvider : IStreamProvider
{
    private readonly string path;

    public FileStreamProvider(string path)
    {
        this.path = path;
    }

    public Stream OpenRead() => File.OpenRead(this.path);

    public Stream OpenWrite()
    {
        Directory.CreateDirectory(Path.GetDirectoryName(this.path)!);
        return File.Create(this.path);
    }
}
