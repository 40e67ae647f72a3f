namespace ClipXform.Models;

/// <summary>
/// A user-defined AI command. A null Id marks a new one; PromptTemplate takes the input at {0}.
/// InputType and OutputType are "Text" or "Image".
/// </summary>
public class CustomAICommand
{
    public string? Id { get; set; }
    public string Name { get; set; } = "";
    public string Description { get; set; } = "";
    public string PromptTemplate { get; set; } = "";
    public string IconName { get; set; } = "Bot";
    public string InputType { get; set; } = "Text";
    public string OutputType { get; set; } = "Text";
}
