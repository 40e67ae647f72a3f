using GeminiDotnet;
using GeminiDotnet.ContentGeneration;
using GeminiDotnet.ContentGeneration.FunctionCalling;

namespace ClipXform.Services.AI;

/// <summary>
/// Sends prompts to the Gemini API through GeminiClient. The endpoint and key come from the
/// configuration's Gemini:Endpoint and Gemini:ApiKey.
/// </summary>
public class AIService : IAIService
{
    private readonly GeminiClient _client;

    public AIService(IConfiguration configuration) : this(CreateClient(configuration))
    {
    }

    public AIService(GeminiClient client)
    {
        _client = client;
    }

    private static GeminiClient CreateClient(IConfiguration configuration)
    {
        var http = new HttpClient { BaseAddress = new Uri(configuration["Gemini:Endpoint"] ?? "https://generativelanguage.googleapis.com/") };
        http.DefaultRequestHeaders.Add("x-goog-api-key", configuration["Gemini:ApiKey"] ?? "");
        return new GeminiClient(http);
    }

    public Task<string> GenerateTextAsync(string prompt) => GenerateAsync(new GenerateContentRequest([UserText(prompt)]));

    public Task<string> SearchWebAsync(string query) =>
        GenerateAsync(new GenerateContentRequest([UserText(query)]) { Tools = [new Tool { GoogleSearch = new GoogleSearch() }] });

    private static Content UserText(string text) => new() { Role = "user", Parts = [new Part { Text = text }] };

    private async Task<string> GenerateAsync(GenerateContentRequest request)
    {
        var response = await _client.GenerateContent(request);
        var parts = response.Candidates.FirstOrDefault()?.Content?.Parts ?? [];
        var text = string.Concat(parts.Where(p => !p.IsThought).Select(p => p.Text));
        return string.IsNullOrEmpty(text) ? throw new InvalidOperationException("AIから応答がありませんでした。") : text;
    }
}
