/*
 * Holds the parameters for a bubble that shows one user notebook cell, with two optional delete
 * callbacks from the parent and an injected I18n service.
 */
using Microsoft.AspNetCore.Components;
using DataWeaver.Models;
using DataWeaver.Services;

namespace DataWeaver.Components.Chat;

public partial class UserBubble
{
    [Parameter, EditorRequired] public NotebookCell Cell { get; set; } = null!;

    [Parameter]
    public EventCallback<NotebookCell> OnDelete { get; set; }

    [Parameter]
    public EventCallback<NotebookCell> OnConfirmDelete { get; set; }

    [Inject]
    private I18nService I18n { get; set; } = null!;
}
