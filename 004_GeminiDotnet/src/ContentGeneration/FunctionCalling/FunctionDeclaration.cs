namespace GeminiDotnet.ContentGeneration.FunctionCalling;

/// <summary>
/// A function the model may call: its name, description and the JSON schema of its arguments.
/// </summary>
public record FunctionDeclaration
{
    public required string Name { get; init; }

    public string? Description { get; init; }

    /// <summary>
    /// JSON schema of the function's arguments object.
    /// </summary>
    public JsonElement? ParametersJsonSchema { get; init; }
}

/// <summary>
/// The result of a function call, sent back to the model.
/// </summary>
public record FunctionResponse
{
    /// <summary>
    /// The id of the <c>functionCall</c> this responds to.
    /// </summary>
    public string? Id { get; init; }

    public required string Name { get; init; }

    /// <summary>
    /// The function's output as a JSON object.
    /// </summary>
    public required JsonElement Response { get; init; }
}

/// <summary>
/// Tool that grounds answers with Google Search results.
/// </summary>
public record GoogleSearchRetrieval
{
    public GoogleSearchRetrievalConfig? DynamicRetrievalConfig { get; init; }
}
