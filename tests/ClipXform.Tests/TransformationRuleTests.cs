/*
 * Checks each text transformation directly through ExecuteAsync. It covers both the values
 * produced and the messages failures carry, and checks that CanExecute agrees on which inputs are
 * refused.
 */
using ClipXform.Transformations;
using ClipXform.Transformations.DevUtils;

namespace ClipXform.Tests;

/// <summary>The rules the transformations rest on, and their error paths.</summary>
public class TransformationRuleTests
{
    /// <summary>
    /// Wraps the text as clipboard data and returns the transformation's result as is, so tests can
    /// read either Value or ErrorMessage.
    /// </summary>
    private static async Task<Result<ClipboardData>> Run(ITransformation transformation, string text) =>
        await transformation.ExecuteAsync(new ClipboardData(text));

    /// <summary>
    /// Words split at spaces, hyphens and case changes: "XMLHttp" gives XML and Http. Digits stay
    /// with the word before them, as in id2, and the Japanese words pass through as separate words.
    /// </summary>
    [Theory]
    [InlineData(typeof(ToSnakeCaseTransformation), "xml_http_request_id2_ユーザー_名前")]
    [InlineData(typeof(ToCamelCaseTransformation), "xmlHttpRequestId2ユーザー名前")]
    [InlineData(typeof(ToPascalCaseTransformation), "XmlHttpRequestId2ユーザー名前")]
    [InlineData(typeof(ToKebabCaseTransformation), "xml-http-request-id2-ユーザー-名前")]
    [InlineData(typeof(ToUpperCaseTransformation), "XML_HTTP_REQUEST_ID2_ユーザー_名前")]
    public async Task Case_conversions_split_words_at_separators_and_case_changes(Type type, string expected)
    {
        // Each type needs a parameterless constructor for Activator.
        var result = await Run((ITransformation)Activator.CreateInstance(type)!, "XMLHttp request-id2 ユーザー 名前");
        Assert.Equal(expected, result.Value!.TextData);
    }

    /// <summary>
    /// Surrounding whitespace is trimmed. A length that is not a multiple of four ("YWJ"), padding
    /// before the end ("YW=j") or a character outside the alphabet ("abc!") is refused.
    /// </summary>
    [Theory]
    [InlineData("YWJj", true)]
    [InlineData(" YWJj\n", true)]
    [InlineData("YWJ", false)]
    [InlineData("YW=j", false)]
    [InlineData("abc!", false)]
    public async Task Base64_decode_accepts_only_strict_base64(string text, bool valid)
    {
        var decode = new Base64DecodeTransformation();
        var result = await Run(decode, text);
        Assert.Equal(valid, decode.CanExecute(new ClipboardData(text)));
        // Valid input decodes to "abc", and every refused input fails with the same message.
        Assert.Equal(valid ? "abc" : "Invalid input", valid ? result.Value!.TextData : result.ErrorMessage);
    }

    [Fact]
    public async Task Unix_timestamps_above_3e10_are_milliseconds_out_of_range_ones_fail_and_dates_convert_back()
    {
        var unix = new UnixTimestampTransformation();
        var seconds = (await Run(unix, "1700000000")).Value!.TextData;
        // The expected text is built through ToLocalTime, so the check holds in any time zone.
        Assert.Equal(DateTimeOffset.FromUnixTimeSeconds(1700000000).ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss"), seconds);
        Assert.Equal(seconds, (await Run(unix, "1700000000000")).Value!.TextData);
        // At the threshold, 30000000000 is read as seconds (year 2920). 30000000001 is read as
        // milliseconds, about 30000000 seconds, so it is still 1970.
        Assert.StartsWith("2920-", (await Run(unix, "30000000000")).Value!.TextData);
        Assert.StartsWith("1970-", (await Run(unix, "30000000001")).Value!.TextData);
        // A date string converts the other way, giving both seconds and milliseconds.
        Assert.Equal("1700000000 (Seconds)\n1700000000000 (Milliseconds)", (await Run(unix, "2023-11-14T22:13:20Z")).Value!.TextData);
        // Read as milliseconds this is about 1.2e15 seconds, beyond DateTimeOffset's range, so the
        // run fails with a message.
        Assert.Equal("Timestamp is out of range", (await Run(unix, "1234567890123456789")).ErrorMessage);
        Assert.False(unix.CanExecute(new ClipboardData("soon")));
    }

    [Fact]
    public async Task Jwt_decode_shows_header_and_payload_and_fails_on_bad_segments()
    {
        var jwt = new JwtDecodeTransformation();
        var decoded = await Run(jwt, "eyJhbGciOiJIUzI1NiJ9.eyJzdWIiOiI0MiIsIm5hbWUiOiLjgYIifQ.sig");
        // Header and payload come out as indented JSON with non-ASCII characters escaped, and the
        // signature segment is not shown.
        Assert.Equal("--- Header ---\n{\n  \"alg\": \"HS256\"\n}\n\n--- Payload ---\n{\n  \"sub\": \"42\",\n  \"name\": \"\\u3042\"\n}", decoded.Value!.TextData);

        // A five-character segment cannot be base64url, since a length one more than a multiple of
        // four never decodes.
        Assert.Equal("Illegal base64url string!", (await Run(jwt, "abcde.eyJ9.sig")).ErrorMessage);
        // Two segments are not a token, so CanExecute refuses it.
        Assert.False(jwt.CanExecute(new ClipboardData("a.b")));
    }

    /// <summary>
    /// Shorthand "#abc" doubles each digit and the '#' is optional. Out-of-range components (red
    /// 300, saturation 101%) make parsing fail, which null marks.
    /// </summary>
    [Theory]
    [InlineData("#abc", "HEX: #AABBCC\nRGB: rgb(170, 187, 204)\nHSL: hsl(210, 25%, 73%)")]
    [InlineData("FF0000", "HEX: #FF0000\nRGB: rgb(255, 0, 0)\nHSL: hsl(0, 100%, 50%)")]
    [InlineData("rgb(0, 128, 0)", "HEX: #008000\nRGB: rgb(0, 128, 0)\nHSL: hsl(120, 100%, 25%)")]
    [InlineData("rgb(300, 0, 0)", null)]
    [InlineData("hsl(210, 50%, 40%)", "HEX: #336699\nRGB: rgb(51, 102, 153)\nHSL: hsl(210, 50%, 40%)")]
    [InlineData("hsl(0, 101%, 50%)", null)]
    public async Task Colour_codes_convert_to_all_three_forms(string text, string? expected)
    {
        var result = await Run(new ColorCodeTransformation(), text);
        // A null expectation means the run must fail with the parse message.
        Assert.Equal(expected ?? "Could not parse color", expected != null ? result.Value!.TextData : result.ErrorMessage);
    }
}
