using System.Text.Json.Serialization;

namespace GeminiDotnet.ContentGeneration.FunctionCalling;

/// <summary>
///     The mode in which the dynamic threshold is evaluated.
/// </summary>
[JsonConverter(typeof(JsonStringEnumConverter<PredictorMode>))]
public enum PredictorMode
{
	/// <summary>
	///     Always trigger grounding requests.
	/// </summary>
	Unspecified,
	/// <summary>
	///     Run retrieval only when system decides it is necessary.
	/// </summary>
	ModeDynamic,
}
