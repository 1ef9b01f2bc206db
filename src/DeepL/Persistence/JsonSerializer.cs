using System.IO;

namespace DeepL.Persistence;

/// <summary>
/// Writes values to streams as JSON and reads them back, through System.Text.Json.
/// </summary>
internal class JsonSerializer : ISerializer
{
    public void Serialize<T>(Stream stream, T value) => System.Text.Json.JsonSerializer.Serialize(stream, value);

    public T Deserialize<T>(Stream stream) => System.Text.Json.JsonSerializer.Deserialize<T>(stream)!;
}
