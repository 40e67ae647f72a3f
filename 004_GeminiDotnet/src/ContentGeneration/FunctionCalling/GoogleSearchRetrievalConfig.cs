using System.Text.Json.Serialization;

namespace GeminiDotnet.ContentGeneration.FunctionCalling;

/// <summary>
///     Options for the retrieval of public web data for grounding.
/// </summary>
public record GoogleSearchRetrievalConfig
{
	/// <summary>
	///     The mode of retrieval to perform.
	/// </summary>
	[JsonPropertyName("mode")]
	public required PredictorMode Mode { get; init; }

	/// <summary>
	///     The dynamic threshold for determining when to retrieve results.
	/// </summary>
	[JsonPropertyName("dynamicThreshold")]
	public required double DynamicThreshold { get; init; }
}
