using System.Text.Json.Serialization;

namespace GeminiDotnet.ContentGeneration.FunctionCalling;

/// <summary>
///     Tool details that the model may use to generate response.
///     A Tool is a piece of code that enables the system to interact with external systems to perform an action, or set of
///     actions, outside of knowledge and scope of the model.
/// </summary>
public record Tool
{
	/// <summary>
	///     Optional. List of function declarations available to the model.
	/// </summary>
	[JsonPropertyName("functionDeclarations"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
	public IEnumerable<FunctionDeclaration>? FunctionDeclarations { get; init; }

	/// <summary>
	///     Optional. Retrieval tool type. System will always execute the provided retrieval tool(s) to get external knowledge
	///     to answer the prompt. Retrieval results are presented to the model for
	///     generation.
	/// </summary>
	[JsonPropertyName("googleSearchRetrieval"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
	public GoogleSearchRetrieval? GoogleSearchRetrieval { get; init; }

	/// <summary>
	///     Optional. Enables the model to execute code as part of generation.
	/// </summary>
	[JsonPropertyName("codeExecution"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
	public CodeExecution? CodeExecution { get; init; }

	/// <summary>
	///     Optional. GoogleSearch tool type. Tool to support Google Search in Model. Powered by Google.
	/// </summary>
	[JsonPropertyName("googleSearch"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
	public GoogleSearch? GoogleSearch { get; init; }
}
