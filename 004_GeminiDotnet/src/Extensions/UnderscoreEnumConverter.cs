namespace GeminiDotnet.Extensions;

/// <summary>
/// Reads and writes enum members in the API's upper snake case, e.g. <c>MediaResolutionLow</c> as
/// <c>MEDIA_RESOLUTION_LOW</c>.
/// </summary>
public sealed class UnderscoreEnumConverter<TEnum>() : JsonStringEnumConverter<TEnum>(JsonNamingPolicy.SnakeCaseUpper)
    where TEnum : struct, Enum;
