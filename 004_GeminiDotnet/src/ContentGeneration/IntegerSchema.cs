namespace GeminiDotnet.ContentGeneration;

/// <summary>
/// Represents a schema that accepts only <see cref="int"/> values.
/// Supports <see href="https://ai.google.dev/gemini-api/docs/json-schema">OpenAPI schema representation</see>.
/// </summary>
public sealed record IntegerSchema : Schema
{
    /// <summary>
    /// Copies only format, description and nullability from the shared details; any other fields of
    /// the schema info are ignored, and other schema properties keep their defaults.
    /// </summary>
    internal static IntegerSchema Create(SchemaInfo schemaInfo) => new()
    {
        Format = schemaInfo.Format,
        Description = schemaInfo.Description,
        Nullable = schemaInfo.Nullable
    };
}
