namespace Microsoft.CodeAnalysis;

/// <summary>
/// Marks a type as embedded in the assembly for use by the compiler.
/// </summary>
[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
[Embedded]
internal sealed class EmbeddedAttribute : System.Attribute
{
}
