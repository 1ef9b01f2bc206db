namespace DeepL.Models.App;

/// <summary>
/// The paths of the files that belong to the app.
/// </summary>
public interface IAppSpecificPaths
{
    string DeveloperOptionsFile { get; }
}
