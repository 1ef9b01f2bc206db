/*
 * Writable form of the same six options; the tests read values set here back through a new
 * container.
 */
using System;
using System.Collections.Immutable;
using System.Globalization;

namespace DeepL.Models.OptionsHandling;

/// <summary>
/// Sets the developer options.
/// </summary>
public interface ISetDeveloperOptions
{
    /// <summary>
    /// Pairs are read back in the order set.
    /// </summary>
    ImmutableList<Tuple<string, string>> TranslatorUrlQueryParameters { get; set; }

    /// <summary>
    /// Setting null clears only the culture.
    /// </summary>
    CultureInfo? Culture { get; set; }

    bool GrpcDebugLogging { get; set; }

    string BetaChannelRoute { get; set; }

    string TestBrowserAuthentication { get; set; }

    string XDeepLOptions { get; set; }
}
