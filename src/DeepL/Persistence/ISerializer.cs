using System.IO;

namespace DeepL.Persistence;

/// <summary>
/// Writes a value to a stream and reads it back.
/// </summary>
public interface ISerializer
{
    void Serialize<T>(Stream stream, T value);

    T Deserialize<T>(Stream stream);
}
