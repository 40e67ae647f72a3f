/*
 * Holds the code-behind state for an AI chat bubble: one required notebook cell, a thinking flag,
 * and callbacks that hand that cell back to the parent for export or deletion.
 */
using DataWeaver.Models;
using DataWeaver.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;

namespace DataWeaver.Components.Chat;

public partial class AiBubble
{
    [Inject] private I18nService I18n { get; set; } = default!;

    /// <summary>
    /// EditorRequired only raises a design-time warning, so a parent that omits it leaves Cell
    /// null.
    /// </summary>
    [Parameter, EditorRequired] public NotebookCell Cell { get; set; } = default!;
    [Parameter] public bool IsThinking { get; set; } = false;
    [Parameter] public EventCallback<NotebookCell> OnExport { get; set; }
    [Parameter] public EventCallback<NotebookCell> OnDelete { get; set; }
    [Parameter] public EventCallback<NotebookCell> OnConfirmDelete { get; set; }
    [Parameter] public EventCallback OnStop { get; set; }
}
