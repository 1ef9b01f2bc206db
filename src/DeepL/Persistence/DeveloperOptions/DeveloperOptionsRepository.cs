/*
 * Binds the entity to the developer options file. The constructor turns that file path into a
 * stream provider through the factory, passes it to the base class together with the serializer
 * and logger, and loads at once.
 */
using DeepL.Models.App;
using DeepL.Utilities.Logging;
using System;

namespace DeepL.Persistence.DeveloperOptions;

internal class DeveloperOptionsRepository : RepositoryBase<DeveloperOptionsEntity>, IDeveloperOptionsRepository
{
    /// <summary>
    /// Starts as a default instance, so the entity already holds the record's default values before
    /// Load runs.
    /// </summary>
    public override DeveloperOptionsEntity Entity { get; set; } = new DeveloperOptionsEntity();

    public DeveloperOptionsRepository(
        IAppSpecificPaths appSpecificPaths,
        Func<string, IStreamProvider> streamProviderFactory,
        ISerializer serializer,
        ILogger logger)
        : base(streamProviderFactory(appSpecificPaths.DeveloperOptionsFile), serializer, logger)
    {
        // Loading inside the constructor means the first access to the lazy repository in
        // DeveloperOptions is the moment the file is read.
        this.Load();
    }
}
