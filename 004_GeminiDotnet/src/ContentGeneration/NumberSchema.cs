namespace GeminiDotnet.ContentGeneration;

/// <summary>
/// Represents a schema that accepts only <see cref="decimal"/> values.
/// Supports <see href="https://ai.google.dev/gemini-api/docs/json-schema">OpenAPI schema representation</see>.
/// </summary>
public sealed record NumberSchema : Schema
{
    /// <summary>
    /// Mirrors the integer factory: only format, description and nullability carry over from the
    /// shared details, so both numeric schemas are built from identical inputs.
    /// </summary>
    internal static NumberSchema Create(SchemaInfo schemaInfo) => new()
    {
        Format = schemaInfo.Format,
        Description = schemaInfo.Description,
        Nullable = schemaInfo.Nullable
    };
}
