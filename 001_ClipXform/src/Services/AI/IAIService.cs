namespace ClipXform.Services.AI;

/// <summary>
/// Text generation by the AI model.
/// </summary>
public interface IAIService
{
    /// <returns>The model's answer to the prompt.</returns>
    Task<string> GenerateTextAsync(string prompt);

    /// <returns>The model's answer to the query, with web search as a tool.</returns>
    Task<string> SearchWebAsync(string query);
}
