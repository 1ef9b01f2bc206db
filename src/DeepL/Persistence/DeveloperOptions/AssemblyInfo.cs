using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using DeepL.Models.Localization;

[assembly: AssemblyTitle("Persistence.DeveloperOptions")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany(CompanyInformation.Name)]
[assembly: AssemblyProduct(CompanyInformation.NetExe)]
[assembly: AssemblyCopyright("(C) " + CompanyInformation.Name)]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion(CompanyInformation.AssemblyVersion)]
[assembly: AssemblyFileVersion(CompanyInformation.AssemblyFileVersion)]
[assembly: AssemblyInformationalVersion(CompanyInformation.AssemblyInformationalVersion)]
[assembly: NeutralResourcesLanguage("en")]
[assembly: InternalsVisibleTo("Testing.Persistence.DeveloperOptions")]

namespace DeepL.Persistence.DeveloperOptions;

internal class AssemblyInfo
{
}
