using System;
using System.IO;
using DeepL.Models.Localization;

namespace DeepL.Models.App;

/// <summary>
/// Places the app's files in its own folder under the local application data folder.
/// </summary>
internal class AppSpecificPaths : IAppSpecificPaths
{
    public string DeveloperOptionsFile => Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create),
        CompanyInformation.NetExe,
        "DeveloperOptions.json");
}
