/*
 * Declares an empty, sealed, internal attribute type that carries no data.
 */
namespace Microsoft.CodeAnalysis;

internal sealed class EmbeddedAttribute : global::System.Attribute
{
}
