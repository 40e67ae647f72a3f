using Microsoft.FluentUI.AspNetCore.Components;

namespace ClipXform.Services.AI;

/// <summary>
/// Runs a user's CustomAICommand: the input goes into the prompt template at {0}, or is appended
/// when the template has none. An "Image" InputType takes the clipboard's image, an "Image"
/// OutputType asks for an image back.
/// </summary>
public class CustomAICommandTransformation(AIService aiService, CustomAICommand command) : AIMagicTransformation(aiService)
{
    public override string Name => command.Name;

    public override string Description => command.Description;

    public override ClipboardDataType ExpectedInputType => command.InputType == "Image" ? ClipboardDataType.Image : ClipboardDataType.Text;

    public override ClipboardDataType OutputType => command.OutputType == "Image" ? ClipboardDataType.Image : ClipboardDataType.Text;

    /// <summary>One icon per name CustomCommandDialog offers; Bot for any other.</summary>
    public override Icon? Icon => command.IconName switch
    {
        "Edit" => new Icons.Regular.Size20.Edit(),
        "Translate" => new Icons.Regular.Size20.Translate(),
        "Code" => new Icons.Regular.Size20.Code(),
        "Document" => new Icons.Regular.Size20.Document(),
        "Star" => new Icons.Regular.Size20.Star(),
        "Wand" => new Icons.Regular.Size20.Wand(),
        _ => new Icons.Regular.Size20.Bot(),
    };

    protected override string GetPrompt(string input)
    {
        return command.PromptTemplate.Contains("{0}")
            ? command.PromptTemplate.Replace("{0}", input)
            : command.PromptTemplate + "\n\n" + input;
    }
}
