using Microsoft.FluentUI.AspNetCore.Components;

namespace ClipXform.Models;

/// <summary>
/// One conversion of clipboard content, offered when CanExecute accepts the content.
/// </summary>
public interface ITransformation
{
    string Name { get; }
    string Description { get; }
    ClipboardDataType ExpectedInputType { get; }
    ClipboardDataType OutputType { get; }
    Icon? Icon { get; }
    bool CanExecute(ClipboardData input);
    Task<Result<ClipboardData>> ExecuteAsync(ClipboardData input);
}
