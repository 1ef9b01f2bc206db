/*
 * A mutable record that holds every persisted developer setting. Each property has a backing field
 * with a default, so a freshly constructed entity starts at schema version 1 with an empty query
 * list, no culture name, logging off and empty strings.
 */
using System;
using System.Collections.Immutable;

namespace DeepL.Persistence.DeveloperOptions;

internal record DeveloperOptionsEntity
{
    private int schemaVersion = 1;
    public int SchemaVersion { get => this.schemaVersion; set => this.schemaVersion = value; }
    private ImmutableList<Tuple<string, string>> translatorUrlQuery = ImmutableList<Tuple<string, string>>.Empty;
    public ImmutableList<Tuple<string, string>> TranslatorUrlQuery { get => this.translatorUrlQuery; set => this.translatorUrlQuery = value; }
    /// <summary>
    /// Null means no culture is set, which DeveloperOptions maps to a null CultureInfo.
    /// </summary>
    private string? cultureName;
    public string? CultureName { get => this.cultureName; set => this.cultureName = value; }

    private bool grpcDebugLogging;
    public bool GrpcDebugLogging { get => this.grpcDebugLogging; set => this.grpcDebugLogging = value; }

    private string betaChannelRoute = "";
    public string BetaChannelRoute { get => this.betaChannelRoute; set => this.betaChannelRoute = value; }

    private string testBrowserAuthentication = "";
    public string TestBrowserAuthentication { get => this.testBrowserAuthentication; set => this.testBrowserAuthentication = value; }

    private string xDeepLOptions = "";
    public string XDeepLOptions { get => this.xDeepLOptions; set => this.xDeepLOptions = value; }
}
