using System.IO;

namespace DeepL.Persistence;

/// <summary>
/// Opens the one file that it was made for, to read or to write.
/// </summary>
public interface IStreamProvider
{
    Stream OpenRead();

    Stream OpenWrite();
}
