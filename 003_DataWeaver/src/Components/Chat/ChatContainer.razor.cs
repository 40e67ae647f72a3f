/*
 * Receives the notebook cells to display and an optional result cell id, and passes up per-cell
 * export and delete callbacks plus one stop callback.
 */
using DataWeaver.Models;
using DataWeaver.Services;
using Microsoft.AspNetCore.Components;

namespace DataWeaver.Components.Chat;

public partial class ChatContainer
{
    [Inject] private I18nService I18n { get; set; } = default!;

    /// <summary>
    /// Defaults to an empty list, so an unset parameter yields zero cells rather than null.
    /// </summary>
    [Parameter] public List<NotebookCell> Cells { get; set; } = new();
    [Parameter] public string? ResultCellId { get; set; }
    [Parameter] public EventCallback<NotebookCell> OnExportCell { get; set; }
    [Parameter] public EventCallback<NotebookCell> OnDeleteCell { get; set; }
    [Parameter] public EventCallback<NotebookCell> OnConfirmDeleteCell { get; set; }
    [Parameter] public EventCallback OnStop { get; set; }
}
