using System;

namespace DeepL.Utilities.Logging;

/// <summary>
/// Writes each report as one line to standard error.
/// </summary>
internal class StandardErrorLogger : ILogger
{
    public void Error(string message, Exception exception) => Console.Error.WriteLine($"{message}: {exception.Message}");
}
