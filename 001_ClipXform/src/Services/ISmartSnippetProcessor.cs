namespace ClipXform.Services;

/// <summary>
/// Expands a snippet's placeholders before it is copied.
/// </summary>
public interface ISmartSnippetProcessor
{
    /// <returns>The expanded text, or null when the user cancelled an input.</returns>
    Task<string?> ProcessAsync(string text);
}
