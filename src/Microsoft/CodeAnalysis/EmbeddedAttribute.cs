namespace Microsoft.CodeAnalysis
{
    /// <summary>
    /// Specifies that a type has been imported from another assembly.
    /// </summary>
    internal sealed class EmbeddedAttribute : global::System.Attribute
    {
    }
}
