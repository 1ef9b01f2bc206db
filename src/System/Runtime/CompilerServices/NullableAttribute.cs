// ReSharper disable once CheckNamespace
namespace System.Runtime.CompilerServices;

/// <summary>
/// Used by the compiler to record the nullability of type references.
/// </summary>
[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
[global::Microsoft.CodeAnalysis.Embedded]
[AttributeUsage(AttributeTargets.Class | AttributeTargets.Event | AttributeTargets.Field | AttributeTargets.GenericParameter | AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.ReturnValue, AllowMultiple = false, Inherited = false)]
internal sealed partial class NullableAttribute : Attribute
{
    /// <summary>
    /// Holds one byte per type reference in the member's signature, in order. A single-element
    /// array applies that one byte to all of them.
    /// </summary>
    public readonly byte[] NullableFlags;

    /// <summary>
    /// Initializes a new instance of the <see cref="NullableAttribute"/> class.
    /// </summary>
    /// <param name="flag">
    /// Specifies the metadata, including nullability of reference type parameters and return type.
    /// </param>
    public NullableAttribute(byte flag)
    {
        // Wraps the flag in a one-element array so readers only deal with the array form.
        this.NullableFlags = new[] { flag };
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="NullableAttribute"/> class.
    /// </summary>
    /// <param name="flags">
    /// Specifies the metadata, including nullability of reference type parameters and return type.
    /// </param>
    public NullableAttribute(byte[] flags)
    {
        // Keeps the caller's array reference as given.
        this.NullableFlags = flags;
    }
}
