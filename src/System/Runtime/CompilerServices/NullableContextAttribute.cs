// ReSharper disable once CheckNamespace
namespace System.Runtime.CompilerServices;

/// <summary>
/// Used to specify the default nullability of all type references within a certain scope.
/// </summary>
[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
[global::Microsoft.CodeAnalysis.Embedded]
[AttributeUsage(AttributeTargets.Class | AttributeTargets.Delegate | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Struct, AllowMultiple = false, Inherited = false)]
internal sealed partial class NullableContextAttribute : Attribute
{
    /// <summary>
    /// Default nullability for type references in this scope that carry no NullableAttribute of
    /// their own.
    /// </summary>
    public readonly byte Flag;

    /// <summary>
    /// Initializes a new instance of the <see cref="NullableContextAttribute"/> class.
    /// </summary>
    /// <param name="flag">
    /// Specifies the metadata, including nullability of reference type parameters and return type.
    /// </param>
    public NullableContextAttribute(byte flag)
    {
        // Stores the single flag that applies across the whole scope.
        this.Flag = flag;
    }
}
