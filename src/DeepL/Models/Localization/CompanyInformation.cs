namespace DeepL.Models.Localization;

/// <summary>
/// The names and versions that the assembly attributes carry.
/// </summary>
public static class CompanyInformation
{
    public const string Name = "Sample Publisher";
    public const string NetExe = "SampleApp";
    public const string AssemblyVersion = "1.0.0.0";
    public const string AssemblyFileVersion = "1.0.0.0";
    public const string AssemblyInformationalVersion = "1.0.0";
}
