/*
 * Checks the developer options against a real file in a unique temp folder: the fallbacks when no
 * file exists, a round trip of every option through new containers, and recovery from a file that
 * is not JSON. Each container scans the library and then registers the temp file as the options
 * file, and standard error is captured to count reported errors. Dispose removes the folder after
 * each test.
 */
using System;
using System.Collections.Immutable;
using System.Globalization;
using System.IO;
using Autofac;
using DeepL.Models.App;
using DeepL.Models.OptionsHandling;
using Xunit;

namespace Testing.Persistence.DeveloperOptions;

public class DeveloperOptionsTests : IDisposable
{
    /// <summary>
    /// xUnit makes a new instance for each test, so each test gets its own folder and file.
    /// </summary>
    private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

    private string OptionsFile => Path.Combine(this.folder, "options.json");

    [Fact]
    public void ReadsFallbacksWithoutCreatingAFile()
    {
        AssertFallbacks(this.Build().Resolve<IReadDeveloperOptions>());
        // Reading alone leaves the folder uncreated.
        Assert.False(Directory.Exists(this.folder));
    }

    [Fact]
    public void ReadsBackFromTheFileWhatWasSet()
    {
        var error = new StringWriter();
        // Captured so the test can check at its end that nothing was reported.
        Console.SetError(error);
        var options = this.Build().Resolve<ISetDeveloperOptions>();
        options.TranslatorUrlQueryParameters = ImmutableList.Create(Tuple.Create("b", "2"), Tuple.Create("a", "1"));
        options.Culture = CultureInfo.GetCultureInfo("de-DE");
        options.GrpcDebugLogging = true;
        options.BetaChannelRoute = "beta";
        options.TestBrowserAuthentication = "auth";
        options.XDeepLOptions = "extra";

        // A new container gives new objects, so the values are checked on objects other than the
        // ones they were set on.
        var read = this.Build().Resolve<IReadDeveloperOptions>();
        Assert.Equal([Tuple.Create("b", "2"), Tuple.Create("a", "1")], read.TranslatorUrlQueryParameters);
        Assert.Equal("de-DE", read.Culture?.Name);
        Assert.True(read.GrpcDebugLogging);
        Assert.Equal("beta", read.BetaChannelRoute);
        Assert.Equal("auth", read.TestBrowserAuthentication);
        Assert.Equal("extra", read.XDeepLOptions);

        // Clearing one option must leave the others as they were stored.
        options.Culture = null;
        read = this.Build().Resolve<IReadDeveloperOptions>();
        Assert.Null(read.Culture);
        Assert.Equal("beta", read.BetaChannelRoute);
        Assert.Empty(error.ToString());
    }

    [Fact]
    public void UnreadableFileReadsFallbacksReportsOneLineAndIsWrittenAnew()
    {
        Directory.CreateDirectory(this.folder);
        File.WriteAllText(this.OptionsFile, "not json");
        var error = new StringWriter();
        Console.SetError(error);
        var container = this.Build();

        AssertFallbacks(container.Resolve<IReadDeveloperOptions>());
        // Exactly one non-empty line: the unreadable file is reported once, although six
        // properties are read.
        Assert.Single(error.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries));

        // Set through the same container that read the bad file; a new container then reads the
        // value, showing the file was written anew.
        container.Resolve<ISetDeveloperOptions>().BetaChannelRoute = "beta";
        Assert.Equal("beta", this.Build().Resolve<IReadDeveloperOptions>().BetaChannelRoute);
    }

    public void Dispose()
    {
        if (Directory.Exists(this.folder))
        {
            // The second argument deletes the folder with its contents.
            Directory.Delete(this.folder, true);
        }
    }

    private static void AssertFallbacks(IReadDeveloperOptions options)
    {
        Assert.Empty(options.TranslatorUrlQueryParameters);
        Assert.Null(options.Culture);
        Assert.False(options.GrpcDebugLogging);
        Assert.Equal("", options.BetaChannelRoute);
        Assert.Equal("", options.TestBrowserAuthentication);
        Assert.Equal("", options.XDeepLOptions);
    }

    private IContainer Build()
    {
        var builder = new ContainerBuilder();
        builder.RegisterAssemblyTypes(typeof(IReadDeveloperOptions).Assembly).AsImplementedInterfaces();
        // Registered after the scan, so Autofac resolves this instance instead of the scanned
        // paths type.
        builder.RegisterInstance<IAppSpecificPaths>(new TemporaryPaths(this.OptionsFile));
        return builder.Build();
    }

    /// <summary>
    /// Gives the temp file as the options file path.
    /// </summary>
    private record TemporaryPaths(string DeveloperOptionsFile) : IAppSpecificPaths;
}
