/*
 * Sets four developer options through the setter interface, then resolves a reader from a freshly
 * built container and prints all six options. Each BuildContainer call scans the library anew, so
 * the reader is not the object the values were set on.
 */
using System;
using System.Collections.Immutable;
using System.Globalization;
using Autofac;
using DeepL.Models.OptionsHandling;

// The Autofac container stands for the calling program, which registers the library's types by scanning it.
static IContainer BuildContainer()
{
    var builder = new ContainerBuilder();
    // Each scanned type is registered under every interface it implements, so resolving an
    // interface yields the library's implementation.
    builder.RegisterAssemblyTypes(typeof(IReadDeveloperOptions).Assembly).AsImplementedInterfaces();
    return builder.Build();
}

var options = BuildContainer().Resolve<ISetDeveloperOptions>();
options.Culture = CultureInfo.GetCultureInfo("de-DE");
options.TranslatorUrlQueryParameters = ImmutableList.Create(Tuple.Create("source", "example"));
options.GrpcDebugLogging = true;
options.BetaChannelRoute = "beta";

var read = BuildContainer().Resolve<IReadDeveloperOptions>();
// Each pair prints as key=value and the pairs are joined with &, so the pair set above prints as
// source=example.
Console.WriteLine($"TranslatorUrlQueryParameters: {string.Join("&", read.TranslatorUrlQueryParameters.ConvertAll(p => $"{p.Item1}={p.Item2}"))}");
Console.WriteLine($"Culture: {read.Culture?.Name}");
Console.WriteLine($"GrpcDebugLogging: {read.GrpcDebugLogging}");
Console.WriteLine($"BetaChannelRoute: {read.BetaChannelRoute}");
Console.WriteLine($"TestBrowserAuthentication: {read.TestBrowserAuthentication}");
Console.WriteLine($"XDeepLOptions: {read.XDeepLOptions}");
