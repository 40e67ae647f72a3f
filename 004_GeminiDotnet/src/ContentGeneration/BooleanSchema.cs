/*
 * Represents a boolean schema, built from a SchemaInfo by copying just its format, description and
 * nullability.
 */
namespace GeminiDotnet.ContentGeneration;

public sealed record BooleanSchema : Schema
{
    internal static BooleanSchema Create(SchemaInfo schemaInfo)
    {
        return new()
        {
            Format = schemaInfo.Format,
            Description = schemaInfo.Description,
            Nullable = schemaInfo.Nullable
        };
    }
}
