using System.Text.Json.Serialization;

namespace GeminiDotnet.ContentGeneration;

/// <summary>
///     Configures how the model should use the declared tools (functions).
/// </summary>
public record FunctionCallingConfiguration
{
	/// <summary>
	///     Specifies the function calling mode to use.
	/// </summary>
	[JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
	public FunctionCallingMode? Mode { get; init; }

	/// <summary>
	///     Specifies which functions are allowed to be called when using the <see cref="FunctionCallingMode.Any"/> mode.
	/// </summary>
	[JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
	public IEnumerable<string>? AllowedFunctionNames { get; init; }
}
