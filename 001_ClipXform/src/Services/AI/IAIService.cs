namespace ClipXform.Services.AI;

/// <summary>
/// Text and image generation by the AI model.
/// </summary>
public interface IAIService
{
    /// <returns>The model's answer to the prompt.</returns>
    Task<string> GenerateTextAsync(string prompt);

    /// <returns>The model's answer to the query, with web search as a tool.</returns>
    Task<string> SearchWebAsync(string query);

    /// <returns>
    /// The model's answer to the prompt with a PNG image beside it (when given): its text, and the
    /// image of the answer when imageAnswer asks the model for one and it gives one.
    /// </returns>
    Task<(string Text, byte[]? Image)> GenerateAsync(string prompt, byte[]? png, bool imageAnswer);
}
