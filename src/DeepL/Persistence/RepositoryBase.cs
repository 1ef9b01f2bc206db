/*
 * Loads and saves one entity through a stream provider and a serializer. Load replaces Entity with
 * what it reads; a missing file or folder keeps the current Entity, and any other read failure is
 * logged, not thrown.
 */
using System;
using System.IO;
using DeepL.Utilities.Logging;

namespace DeepL.Persistence;

/// <summary>
/// Loads an entity from the file of its stream provider and saves it there.
/// </summary>
public abstract class RepositoryBase<T>
{
    private readonly IStreamProvider streamProvider;
    private readonly ISerializer serializer;
    private readonly ILogger logger;

    public abstract T Entity { get; set; }

    protected RepositoryBase(IStreamProvider streamProvider, ISerializer serializer, ILogger logger)
    {
        this.streamProvider = streamProvider;
        this.serializer = serializer;
        this.logger = logger;
    }

    public void Save()
    {
        // Save catches nothing, so open or write failures reach the caller.
        using var stream = this.streamProvider.OpenWrite();
        this.serializer.Serialize(stream, this.Entity);
    }

    protected void Load()
    {
        try
        {
            using var stream = this.streamProvider.OpenRead();
            // Entity is assigned only after deserializing succeeds, so a failed read keeps the
            // previous value.
            this.Entity = this.serializer.Deserialize<T>(stream);
        }
        catch (Exception e) when (e is FileNotFoundException or DirectoryNotFoundException)
        {
            // No file yet: the default entity stands.
        }
        catch (Exception e)
        {
            this.logger.Error($"Could not read the {typeof(T).Name} file", e);
        }
    }
}
