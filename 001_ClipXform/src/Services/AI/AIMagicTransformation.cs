/*
 * Checks that the clipboard holds the expected kind of input, builds the subclass's prompt and
 * sends it through AIService. Text-to-text goes through the plain text call; every other mix goes
 * through the combined call, with an optional PNG and an optional image answer. Failures come back
 * as a failed Result rather than an exception, including the empty-answer error AIService throws.
 */
using Microsoft.FluentUI.AspNetCore.Components;

namespace ClipXform.Services.AI;

/// <summary>
/// Text in, text out through the AI: the subclass turns the input into a prompt. A subclass taking
/// an image sends it as a PNG beside the prompt; one giving an image returns the answer's image.
/// </summary>
public abstract class AIMagicTransformation(AIService aiService) : ITransformation
{
    public abstract string Name { get; }
    public abstract string Description { get; }
    public abstract Icon? Icon { get; }
    public virtual ClipboardDataType ExpectedInputType => ClipboardDataType.Text;
    public virtual ClipboardDataType OutputType => ClipboardDataType.Text;

    protected abstract string GetPrompt(string input);

    public bool CanExecute(ClipboardData input)
    {
        // The expected format flag must be set and its payload must exist: an image object or
        // image file path for Image, non-blank text otherwise.
        return input.Formats.HasFlag(ExpectedInputType) && (ExpectedInputType == ClipboardDataType.Image
            ? input.ImageData is not null || !string.IsNullOrEmpty(input.ImageFilePath)
            : !string.IsNullOrWhiteSpace(input.TextData));
    }

    public async Task<Result<ClipboardData>> ExecuteAsync(ClipboardData input)
    {
        if (!CanExecute(input))
            return Result<ClipboardData>.Fail("Invalid input");

        try
        {
            if (ExpectedInputType == ClipboardDataType.Text && OutputType == ClipboardDataType.Text)
                return Result<ClipboardData>.Ok(new ClipboardData(await aiService.GenerateTextAsync(GetPrompt(input.TextData!))));

            byte[]? png = null;
            if (ExpectedInputType == ClipboardDataType.Image)
            {
                using var stream = new MemoryStream();
                input.ImageData?.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                // The stream is filled only when an image object exists; otherwise the bytes come
                // from the file path, which CanExecute guaranteed is non-empty.
                png = input.ImageData is null ? await File.ReadAllBytesAsync(input.ImageFilePath!) : stream.ToArray();
            }
            var (text, image) = await aiService.GenerateAsync(GetPrompt(input.TextData ?? ""), png, OutputType == ClipboardDataType.Image);
            // When no image comes back, the text becomes the result, even for an image-output
            // subclass.
            return Result<ClipboardData>.Ok(image is null ? new ClipboardData(text) : new ClipboardData(new System.Drawing.Bitmap(new MemoryStream(image))));
        }
        catch (Exception ex)
        {
            return Result<ClipboardData>.Fail(ex.Message);
        }
    }
}
