using Microsoft.FluentUI.AspNetCore.Components;

namespace ClipXform.Services.AI;

/// <summary>
/// Text in, text out through the AI: the subclass turns the input into a prompt.
/// </summary>
public abstract class AIMagicTransformation(AIService aiService) : ITransformation
{
    public abstract string Name { get; }
    public abstract string Description { get; }
    public abstract Icon? Icon { get; }
    public ClipboardDataType ExpectedInputType => ClipboardDataType.Text;
    public ClipboardDataType OutputType => ClipboardDataType.Text;

    protected abstract string GetPrompt(string input);

    public bool CanExecute(ClipboardData input)
    {
        return input.Formats.HasFlag(ExpectedInputType) && !string.IsNullOrWhiteSpace(input.TextData);
    }

    public async Task<Result<ClipboardData>> ExecuteAsync(ClipboardData input)
    {
        if (!CanExecute(input) || input.TextData == null)
            return Result<ClipboardData>.Fail("Invalid input");

        try
        {
            return Result<ClipboardData>.Ok(new ClipboardData(await aiService.GenerateTextAsync(GetPrompt(input.TextData))));
        }
        catch (Exception ex)
        {
            return Result<ClipboardData>.Fail(ex.Message);
        }
    }
}
