/*
 * Carries one notebook cell into a chat message, with an IsActiveResult flag and callbacks that
 * return the cell for export, deletion or confirmed deletion.
 */
using DataWeaver.Models;
using DataWeaver.Services;
using Microsoft.AspNetCore.Components;

namespace DataWeaver.Components.Chat;

public partial class ChatMessage
{
    [Inject] private I18nService I18n { get; set; } = default!;

    /// <summary>
    /// EditorRequired is checked only at design time, so an omitted value leaves this null.
    /// </summary>
    [Parameter, EditorRequired] public NotebookCell Cell { get; set; } = default!;
    [Parameter] public bool IsActiveResult { get; set; }
    [Parameter] public EventCallback<NotebookCell> OnExport { get; set; }
    [Parameter] public EventCallback<NotebookCell> OnDeleteCell { get; set; }
    [Parameter] public EventCallback<NotebookCell> OnConfirmDeleteCell { get; set; }
    [Parameter] public EventCallback OnStop { get; set; }
}
