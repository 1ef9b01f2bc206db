/*
 * Read-only view of six developer options: a list of string pairs, an optional culture, a flag and
 * three strings.
 */
using System;
using System.Collections.Immutable;
using System.Globalization;

namespace DeepL.Models.OptionsHandling;

/// <summary>
/// Reads the developer options.
/// </summary>
public interface IReadDeveloperOptions
{
    /// <summary>
    /// With nothing set, the tests expect an empty list, null, false and empty strings.
    /// </summary>
    ImmutableList<Tuple<string, string>> TranslatorUrlQueryParameters { get; }

    CultureInfo? Culture { get; }

    bool GrpcDebugLogging { get; }

    string BetaChannelRoute { get; }

    string TestBrowserAuthentication { get; }

    string XDeepLOptions { get; }
}
