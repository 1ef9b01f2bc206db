/*
 * Exposes developer settings as properties backed by one shared repository entity that is created
 * lazily. Every getter first checks whether the developer options file exists and returns a fixed
 * fallback if it does not, so reads alone never create the repository until that file is present.
 * Every setter creates the repository if needed, writes the value into the shared entity and saves
 * it at once. Getters and setters reach the entity only through the two private helpers at the
 * end.
 */
using System;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using DeepL.Models.App;
using DeepL.Models.OptionsHandling;
using DeepL.Utilities.FileSystem;
using System.Globalization;

namespace DeepL.Persistence.DeveloperOptions;

/// <summary>
/// Reads the developer options and persists them to a file through the developer options repository.
/// </summary>
[SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1116:Split parameters should start on line after declaration",
    Justification = "Lambdas are self-documenting")]
internal class DeveloperOptions : IReadDeveloperOptions, ISetDeveloperOptions
{
    private readonly Lazy<IDeveloperOptionsRepository> developerOptionsRepository;
    private readonly IAppSpecificPaths appSpecificPaths;
    private readonly IFileSystem fileSystem;

    public ImmutableList<Tuple<string, string>> TranslatorUrlQueryParameters
    {
        get => this.Getter(entity => entity.TranslatorUrlQuery, ImmutableList<Tuple<string, string>>.Empty);
        set => this.Setter((entity, v) => entity.TranslatorUrlQuery = v, value);
    }

    public CultureInfo? Culture
    {
        // Only the culture name is stored. Reading turns it back into a culture with
        // CultureInfo.GetCultureInfo, which throws for an unknown name. A null name reads back as
        // a null culture, so setting null clears the override.
        get => this.Getter(entity => entity.CultureName != null ? CultureInfo.GetCultureInfo(entity.CultureName) : null, null);
        set => this.Setter((entity, v) => entity.CultureName = v, value?.Name);
    }

    public bool GrpcDebugLogging
    {
        get => this.Getter(entity => entity.GrpcDebugLogging, false);
        set => this.Setter((entity, v) => entity.GrpcDebugLogging = v, value);
    }

    public string BetaChannelRoute
    {
        get => this.Getter(entity => entity.BetaChannelRoute, "");
        set => this.Setter((entity, v) => entity.BetaChannelRoute = v, value);
    }

    public string TestBrowserAuthentication
    {
        get => this.Getter(entity => entity.TestBrowserAuthentication, "");
        set => this.Setter((entity, v) => entity.TestBrowserAuthentication = v, value);
    }

    public string XDeepLOptions
    {
        get => this.Getter(entity => entity.XDeepLOptions, string.Empty);
        set => this.Setter((entity, val) => entity.XDeepLOptions = val, value);
    }

    public DeveloperOptions(
        Lazy<IDeveloperOptionsRepository> developerOptionsRepository,
        IAppSpecificPaths appSpecificPaths,
        IFileSystem fileSystem)
    {
        this.developerOptionsRepository = developerOptionsRepository;
        this.appSpecificPaths = appSpecificPaths;
        this.fileSystem = fileSystem;
    }

    /// <summary>
    /// The file check runs on every read, not just the first. If the file is removed after the
    /// repository was loaded, reads return the fallback again rather than the values still held in
    /// memory.
    /// </summary>
    private T Getter<T>(Func<DeveloperOptionsEntity, T> onExistingDevOptions, T fallback)
    {
        if (!this.fileSystem.IsFileExists(this.appSpecificPaths.DeveloperOptionsFile))
        {
            return fallback;
        }

        // Accessing Value for the first time builds the repository, and its constructor loads the
        // file before the selector reads from the entity.
        return onExistingDevOptions(this.developerOptionsRepository.Value.Entity);
    }

    /// <summary>
    /// Writes never check whether the file exists, so the first write may build and load the
    /// repository. Save then persists the whole entity, not just the field that changed.
    /// </summary>
    private void Setter<T>(Action<DeveloperOptionsEntity, T> setting, T value)
    {
        setting(this.developerOptionsRepository.Value.Entity, value);
        this.developerOptionsRepository.Value.Save();
    }
}
