/*
 * Wraps one GeminiClient whose HttpClient passes through SettingsHandler, so each request picks up
 * the key and model in the current settings. Text-only calls go through the private GenerateAsync,
 * which joins the non-thought text parts of the first candidate. The public GenerateAsync can also
 * attach a PNG and ask for an image answer. Both throw InvalidOperationException when nothing
 * usable comes back.
 */
using System.Text.RegularExpressions;
using GeminiDotnet;
using GeminiDotnet.ContentGeneration;
using GeminiDotnet.ContentGeneration.FunctionCalling;

namespace ClipXform.Services.AI;

/// <summary>
/// Sends prompts to the Gemini API through GeminiClient. The endpoint and key come from the
/// configuration's Gemini:Endpoint and Gemini:ApiKey; a key or model set on the settings page
/// takes their place.
/// </summary>
public class AIService : IAIService
{
    private readonly GeminiClient _client;

    public AIService(IConfiguration configuration, IAppSettingsService settingsService) : this(CreateClient(configuration, settingsService))
    {
    }

    public AIService(GeminiClient client)
    {
        _client = client;
    }

    private static GeminiClient CreateClient(IConfiguration configuration, IAppSettingsService settingsService)
    {
        var http = new HttpClient(new SettingsHandler(settingsService)) { BaseAddress = new Uri(configuration["Gemini:Endpoint"] ?? "https://generativelanguage.googleapis.com/") };
        // Uses the configured key, or an empty header when none is configured; SettingsHandler
        // replaces it on each request whenever the settings hold a key.
        http.DefaultRequestHeaders.Add("x-goog-api-key", configuration["Gemini:ApiKey"] ?? "");
        return new GeminiClient(http);
    }

    public Task<string> GenerateTextAsync(string prompt) => GenerateAsync(new GenerateContentRequest([UserText(prompt)]));

    public Task<string> SearchWebAsync(string query) =>
        GenerateAsync(new GenerateContentRequest([UserText(query)]) { Tools = [new Tool { GoogleSearch = new GoogleSearch() }] });

    public async Task<(string Text, byte[]? Image)> GenerateAsync(string prompt, byte[]? png, bool imageAnswer)
    {
        var content = UserText(prompt);
        // The with expression builds a copy whose parts are the prompt's text part followed by the
        // inline PNG.
        if (png != null) content = content with { Parts = [.. content.Parts, new Part { InlineData = new Blob { MimeType = "image/png", Data = png } }] };
        var response = await _client.GenerateContent(new GenerateContentRequest([content],
            imageAnswer ? new GenerationConfig(ResponseModalities: ["TEXT", "IMAGE"]) : null));
        var answer = response.Candidates.FirstOrDefault()?.Content?.Parts.Where(p => !p.IsThought).ToList() ?? [];
        // Only the first part with an image MIME type is kept; the text parts are concatenated
        // below.
        var image = answer.FirstOrDefault(p => p.InlineData?.MimeType?.StartsWith("image/") == true)?.InlineData?.Data.ToArray();
        var text = string.Concat(answer.Select(p => p.Text));
        // Fails only when both text and image are missing, so an answer with an image and no text
        // succeeds.
        return image == null && string.IsNullOrEmpty(text) ? throw new InvalidOperationException("AIから応答がありませんでした。") : (text, image);
    }

    /// <summary>
    /// Puts the settings' key into the request's header and their model into its path
    /// (GeminiClient names a fixed model in the path).
    /// </summary>
    private sealed class SettingsHandler(IAppSettingsService settingsService) : DelegatingHandler(new HttpClientHandler())
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // Settings are read on every request, so a key or model saved later takes effect
            // without rebuilding the client.
            var settings = settingsService.Settings;
            if (!string.IsNullOrWhiteSpace(settings.GeminiApiKey))
            {
                request.Headers.Remove("x-goog-api-key");
                request.Headers.Add("x-goog-api-key", settings.GeminiApiKey.Trim());
            }
            if (!string.IsNullOrWhiteSpace(settings.GeminiModel) && request.RequestUri != null)
            {
                // Swaps the model segment of the path: /models/abc:generateContent with model xyz
                // becomes /models/xyz:generateContent. A path without that pattern is left
                // unchanged.
                request.RequestUri = new Uri(Regex.Replace(request.RequestUri.AbsoluteUri, "/models/[^/:]+:", $"/models/{settings.GeminiModel.Trim()}:"));
            }
            return base.SendAsync(request, cancellationToken);
        }
    }

    private static Content UserText(string text) => new() { Role = "user", Parts = [new Part { Text = text }] };

    /// <summary>
    /// Serves GenerateTextAsync and SearchWebAsync. Unlike the public overload, it ignores images
    /// and throws whenever the joined text is empty.
    /// </summary>
    private async Task<string> GenerateAsync(GenerateContentRequest request)
    {
        var response = await _client.GenerateContent(request);
        var parts = response.Candidates.FirstOrDefault()?.Content?.Parts ?? [];
        var text = string.Concat(parts.Where(p => !p.IsThought).Select(p => p.Text));
        return string.IsNullOrEmpty(text) ? throw new InvalidOperationException("AIから応答がありませんでした。") : text;
    }
}
