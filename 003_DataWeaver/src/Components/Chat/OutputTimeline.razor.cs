/*
 * Takes a list of output items plus thinking and cancelled flags, and forwards a cancel request to
 * the parent through OnCancel.
 */
using DataWeaver.Models;
using DataWeaver.Services;
using Microsoft.AspNetCore.Components;

namespace DataWeaver.Components.Chat;

public partial class OutputTimeline
{
    [Inject] private I18nService I18n { get; set; } = default!;

    [Parameter] public List<OutputItem> Outputs { get; set; } = new();
    [Parameter] public bool IsThinking { get; set; } = false;
    [Parameter] public bool IsCancelled { get; set; } = false;
    [Parameter] public EventCallback OnCancel { get; set; }

    private async Task HandleCancel()
    {
        // If the parent bound no OnCancel handler, this completes at once without effect.
        await OnCancel.InvokeAsync();
    }
}
