/*
 * Shows the header and payload of a JWT-shaped string as readable JSON. CanExecute checks only
 * that there are three dot-separated parts. ExecuteAsync decodes the first two segments from
 * Base64URL to UTF-8 text, pretty-prints each one when it parses as JSON, and joins them into one
 * labelled text block. Decoding errors become a failed Result.
 */
using ClipXform.Models;
using Microsoft.FluentUI.AspNetCore.Components;
using System;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

namespace ClipXform.Transformations.DevUtils;

public class JwtDecodeTransformation : ITransformation
{
    public string Name => "JWT デコード";

    public string Description => "JWTトークンのヘッダーとペイロードをデコードして表示します。";

    public ClipboardDataType ExpectedInputType => ClipboardDataType.Text;

    public ClipboardDataType OutputType => ClipboardDataType.Text;

    public Icon? Icon => new Icons.Regular.Size20.Key();

    public bool CanExecute(ClipboardData input)
    {
        if (!input.Formats.HasFlag(ExpectedInputType) || string.IsNullOrWhiteSpace(input.TextData)) return false;
        
        // Only the shape is checked here. "a.b.c" passes without any decoding, so invalid segments
        // are caught later by the try block in ExecuteAsync.
        var parts = input.TextData.Trim().Split('.');
        return parts.Length == 3;
    }

    public Task<Result<ClipboardData>> ExecuteAsync(ClipboardData input)
    {
        if (!CanExecute(input) || input.TextData == null) return Task.FromResult(Result<ClipboardData>.Fail("Invalid input"));

        try
        {
            // Only segments 0 and 1 are decoded. The third, signature segment is neither decoded
            // nor verified.
            var parts = input.TextData.Trim().Split('.');
            
            var header = DecodeBase64Url(parts[0]);
            var payload = DecodeBase64Url(parts[1]);

            // JSON整形
            var jsonOptions = new JsonSerializerOptions { WriteIndented = true };
            var headerJson = FormatJson(header, jsonOptions);
            var payloadJson = FormatJson(payload, jsonOptions);

            // The output labels each section. A segment that is not JSON still appears here as raw
            // decoded text.
            var result = $"--- Header ---\n{headerJson}\n\n--- Payload ---\n{payloadJson}";
            
            return Task.FromResult(Result<ClipboardData>.Ok(new ClipboardData(result)));
        }
        catch (Exception ex)
        {
            // Bad segment lengths or invalid Base64 characters end here as a failed Result
            // carrying the exception message, rather than escaping to the caller.
            return Task.FromResult(Result<ClipboardData>.Fail(ex.Message));
        }
    }

    private string DecodeBase64Url(string input)
    {
        var output = input;
        
        // Base64URL -> Base64
        output = output.Replace('-', '+');
        // Mapping '-' and '_' back to '+' and '/' turns the URL-safe alphabet into the standard
        // one that Convert.FromBase64String accepts.
        output = output.Replace('_', '/');
        
        // Base64URL drops the '=' padding, so it is restored to a multiple of four. A 22-character
        // segment (22 % 4 == 2) gets "==" and becomes 24. A remainder of 1 cannot come from whole
        // bytes, so it throws.
        switch (output.Length % 4)
        {
            case 0: break;
            case 2: output += "=="; break;
            case 3: output += "="; break;
            default: throw new Exception("Illegal base64url string!");
        }

        var bytes = Convert.FromBase64String(output);
        // Byte sequences that are not valid UTF-8 are replaced with U+FFFD rather than throwing.
        return System.Text.Encoding.UTF8.GetString(bytes);
    }

    private string FormatJson(string json, JsonSerializerOptions options)
    {
        try
        {
            using var doc = JsonDocument.Parse(json);
            // Serializing the parsed root element with WriteIndented rewrites compact JSON as
            // indented multi-line text.
            return JsonSerializer.Serialize(doc.RootElement, options);
        }
        catch
        {
            return json; // パース失敗ならそのまま返す
        }
    }
}
