using System;

namespace DeepL.Utilities.Logging;

/// <summary>
/// Reports what went wrong.
/// </summary>
public interface ILogger
{
    void Error(string message, Exception exception);
}
