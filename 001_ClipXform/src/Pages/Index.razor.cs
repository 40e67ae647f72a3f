/*
 * Shows the current clipboard content beside the actions that accept it, and runs the action
 * picked by a click, Enter or a number key. ShowContent rebuilds both lists from the content.
 * AnalyzeWithAiAsync later appends AI picks to the recommended list, but only if the content has
 * not been replaced in the meantime. Items joins the two lists so one selectedIndex covers both:
 * an index below recommended.Count points into the recommended actions, and anything above it
 * points into the transformations. RunAsync makes its result the new content, so each run starts
 * the cycle again.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.FluentUI.AspNetCore.Components;
using Microsoft.JSInterop;
using ClipXform.Components;
using ClipXform.Services;
using ClipXform.Shared;

namespace ClipXform.Pages;

/// <summary>
/// The transform page: the clipboard's content, the recommended actions and every transformation
/// that accepts the content (pinned first). The two lists share one selection index, recommended
/// actions first; the result of a run goes to the clipboard and into the history.
/// </summary>
[Route("/")]
public class Index : ComponentBase, IAsyncDisposable
{
    /// <summary>
    /// The content that is shown and run on; it is compared by reference to tell whether an AI
    /// analysis still belongs to the current content.
    /// </summary>
    private ClipboardData? content;
    private List<RecommendedAction> recommended = [];
    private List<ITransformation> transformations = [];
    /// <summary>
    /// An index into Items; the render splits it between the two lists.
    /// </summary>
    private int selectedIndex;
    /// <summary>
    /// True while an analysis for the current content is running; passed to the recommended list.
    /// </summary>
    private bool isAiAnalyzing;
    private DotNetObjectReference<Index>? objRef;

    [Inject] private IClipboardService ClipboardService { get; set; } = default!;
    [Inject] private ITransformationService TransformationService { get; set; } = default!;
    [Inject] private RecommendationService RecommendationService { get; set; } = default!;
    [Inject] private IHistoryService HistoryService { get; set; } = default!;
    [Inject] private IAppSettingsService AppSettingsService { get; set; } = default!;
    [Inject] private IToastService ToastService { get; set; } = default!;
    [Inject] private IJSRuntime JS { get; set; } = default!;

    /// <summary>Recommended actions first, then the list: the order of the selection index and of 1-9.</summary>
    private List<ITransformation> Items => [.. recommended.Select(r => r.Transformation), .. transformations];

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<FluentStack>(0);
        builder.AddComponentParameter(1, "Orientation", Orientation.Horizontal);
        builder.AddComponentParameter(2, "HorizontalGap", 20);
        builder.AddComponentParameter(3, "Style", "width: 100%; height: 100%; overflow: hidden;");
        builder.AddComponentParameter(4, "Class", "page-transition");
        builder.AddAttribute(5, "ChildContent", (RenderFragment)(b2 =>
        {
            // 現在のクリップボード
            b2.OpenElement(6, "div");
            b2.AddAttribute(7, "style", "flex: 1; min-width: 0; height: 100%; display: flex; flex-direction: column;");
            b2.AddMarkupContent(8, "<div style=\"font-weight: bold; margin-bottom: 8px; flex-shrink: 0;\">クリップボード</div>");
            b2.OpenElement(9, "div");
            b2.AddAttribute(10, "style", "flex-grow: 1; min-height: 0; padding: 8px; border: 1px solid var(--neutral-stroke-rest); border-radius: 4px;");
            b2.OpenComponent<SmartPreview>(11);
            b2.AddComponentParameter(12, "Content", content);
            b2.AddComponentParameter(13, "IsEditable", false);
            b2.AddComponentParameter(14, "EditableText", content?.TextData ?? "");
            b2.CloseComponent();
            b2.CloseElement();
            b2.CloseElement();

            // おすすめと操作メニュー
            b2.OpenElement(15, "div");
            b2.AddAttribute(16, "style", "flex: 1; min-width: 0; height: 100%; display: flex; flex-direction: column; overflow: hidden;");
            b2.OpenComponent<RecommendedActionList>(17);
            b2.AddComponentParameter(18, "Actions", recommended);
            b2.AddComponentParameter(19, "IsAiAnalyzing", isAiAnalyzing);
            b2.AddComponentParameter(20, "SelectedIndex", selectedIndex);
            // SelectedIndex goes unchanged to the recommended list and offset to the
            // transformation list, and the flags tell each list whether the selection is its own.
            // Example: with 2 recommended and selectedIndex 3, the recommended list gets 3 with
            // false and the transformation list gets 1.
            b2.AddComponentParameter(21, "IsSelected", selectedIndex < recommended.Count);
            b2.AddComponentParameter(22, "OnActionSelected", EventCallback.Factory.Create<int>(this, index => RunAsync(index)));
            b2.CloseComponent();
            b2.OpenComponent<TransformationList>(23);
            b2.AddComponentParameter(24, "Transformations", transformations);
            b2.AddComponentParameter(25, "SelectedIndex", selectedIndex - recommended.Count);
            b2.AddComponentParameter(26, "IsRecommendedSelected", selectedIndex < recommended.Count);
            // No content, or content with no known format, counts as empty.
            b2.AddComponentParameter(27, "HasContent", content != null && content.Formats != ClipboardDataType.Unknown);
            // The transformation list reports its own index, so recommended.Count is added to map
            // it back into Items.
            b2.AddComponentParameter(28, "OnActionSelected", EventCallback.Factory.Create<int>(this, index => RunAsync(recommended.Count + index)));
            b2.AddComponentParameter(29, "OnPinToggle", EventCallback.Factory.Create<ITransformation>(this, TogglePinAsync));
            b2.AddComponentParameter(30, "IsPinned", (Func<ITransformation, bool>)IsPinned);
            b2.CloseComponent();
            b2.CloseElement();
        }));
        builder.CloseComponent();
    }

    protected override async Task OnInitializedAsync()
    {
        // The clipboard is read once at start; after that, content changes only through the result
        // of RunAsync.
        ShowContent(await ClipboardService.GetClipboardContentAsync());
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            objRef = DotNetObjectReference.Create(this);
            await JS.InvokeVoidAsync("ClipXform.TransformPage.setPageInstance", objRef);
        }
    }

    /// <summary>
    /// Lists what accepts the content, applies the rules, and starts the AI's analysis, whose
    /// picks are added when they arrive (unless the content has changed meanwhile).
    /// </summary>
    private void ShowContent(ClipboardData? data)
    {
        content = data;
        // Only transformations whose CanExecute accepts the content are listed, with pinned ones
        // first; the rule-based recommendations are chosen from that list.
        transformations = data == null ? [] : PinnedFirst(TransformationService.GetAvailableTransformations().Where(t => t.CanExecute(data)));
        recommended = data == null ? [] : RecommendationService.GetRecommendations(data, transformations);
        // The selection resets to the first item whenever the content changes, including after a
        // run.
        selectedIndex = 0;
        if (data?.TextData != null)
        {
            // Not awaited, so the page renders at once; AnalyzeWithAiAsync catches its own
            // exceptions. Only content with text is analysed.
            _ = AnalyzeWithAiAsync(data);
        }
    }

    private async Task AnalyzeWithAiAsync(ClipboardData data)
    {
        isAiAnalyzing = true;
        try
        {
            var picks = await RecommendationService.GetAiRecommendationsAsync(data, transformations);
            // Picks whose name is already among the recommendations are dropped, so a
            // transformation already recommended is not added again.
            picks.RemoveAll(p => recommended.Any(r => r.Transformation.Name == p.Transformation.Name));
            // If ShowContent replaced the content while this call was waiting, the picks are
            // discarded.
            if (data == content && picks.Count > 0)
            {
                // Picks are appended to the recommended list, which comes before the
                // transformations in Items, so a selection in the transformation list is shifted
                // to stay on the same item. Example: with 2 recommended, selectedIndex 4 (the
                // third transformation) and 3 picks, the index becomes 7, which is again the third
                // transformation.
                if (selectedIndex >= recommended.Count) selectedIndex += picks.Count;
                recommended.AddRange(picks);
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine($"[Index] AI analysis failed: {ex.Message}");
        }
        finally
        {
            // Only the analysis for the current content clears the flag, so a stale analysis that
            // finishes late does not hide the indicator of a newer one. The render goes through
            // InvokeAsync because this code runs after an await.
            if (data == content) isAiAnalyzing = false;
            await InvokeAsync(StateHasChanged);
        }
    }

    private List<ITransformation> PinnedFirst(IEnumerable<ITransformation> list)
    {
        // OrderByDescending puts true before false and is stable, so pinned items lead and the
        // incoming order holds within each group.
        return list.OrderByDescending(IsPinned).ToList();
    }

    private bool IsPinned(ITransformation transformation)
    {
        return AppSettingsService.Settings.PinnedTransformations.Contains(transformation.Name);
    }

    /// <summary>
    /// Stores the pin with the other settings and sorts the list again; a selected row stays
    /// selected.
    /// </summary>
    private async Task TogglePinAsync(ITransformation transformation)
    {
        // The stored settings are loaded and saved as a whole. If Remove fails, the name was not
        // pinned, so it is added instead.
        var settings = AppSettingsService.LoadSettings() ?? new AppSettings();
        if (!settings.PinnedTransformations.Remove(transformation.Name))
        {
            settings.PinnedTransformations.Add(transformation.Name);
        }
        await AppSettingsService.SaveSettingsAsync(settings);

        // Worked out before re-sorting, while selectedIndex still points at the old position; only
        // a selection in the transformation list is followed, and the recommended list is not
        // re-sorted.
        var wasSelected = selectedIndex >= recommended.Count && Items.ElementAtOrDefault(selectedIndex)?.Name == transformation.Name;
        transformations = PinnedFirst(transformations);
        if (wasSelected)
        {
            selectedIndex = recommended.Count + transformations.FindIndex(t => t.Name == transformation.Name);
        }
    }

    /// <summary>
    /// Runs the item at the index on the content shown. A result is written to the clipboard by
    /// its main type (as the command palette does), recorded in the history and shown as the new
    /// content; with auto paste on it is also pasted into the window below.
    /// </summary>
    private async Task RunAsync(int index)
    {
        // ElementAtOrDefault returns null for any index outside Items, including a negative one,
        // and the run is then skipped.
        var transformation = Items.ElementAtOrDefault(index);
        if (transformation == null || content == null) return;
        selectedIndex = index;
        // The content is captured before the await, so the history records the input that was
        // actually transformed.
        var input = content;

        try
        {
            var result = await transformation.ExecuteAsync(input);
            // A failure, or a success without a value, shows the error and leaves the content as
            // it was.
            if (!result.Success || result.Value == null)
            {
                ToastService.ShowError($"変換エラー: {result.ErrorMessage}");
                return;
            }

            var output = result.Value;
            // The clipboard is written first, then the history, then the display; ShowContent
            // resets the selection and starts a new analysis of the output.
            ClipboardService.SetContent(output);
            HistoryService.AddHistory(new HistoryItem(input, transformation, output));
            ShowContent(output);

            // Minimizes the window before sending the paste key, with a 200 ms pause between the
            // two.
            if (AppSettingsService.Settings.AutoPasteEnabled)
            {
                await JS.InvokeVoidAsync("ClipXform.App.minimizeWindow");
                await Task.Delay(200);
                ClipboardService.SendPasteKey();
            }
            else
            {
                ToastService.ShowSuccess($"「{transformation.Name}」の結果をコピーしました。");
            }
        }
        catch (Exception ex)
        {
            // Exceptions thrown by the transformation, by the clipboard or by the paste step all
            // end up as this toast.
            ToastService.ShowError($"変換エラー: {ex.Message}");
        }
    }

    // JSから呼び出されるパブリックメソッド

    [JSInvokable]
    public async Task HandleArrowKey(int delta)
    {
        // Math.Clamp throws when its maximum is below its minimum, so an empty list returns first.
        // Example: with 5 items, index 4 plus a delta of +1 stays at 4.
        if (Items.Count == 0) return;
        selectedIndex = Math.Clamp(selectedIndex + delta, 0, Items.Count - 1);
        StateHasChanged();
        await JS.InvokeVoidAsync("ClipXform.TransformPage.scrollToIndex", selectedIndex);
    }

    [JSInvokable]
    public async Task HandleEnterKey()
    {
        // StateHasChanged runs after the run finishes so the new content and lists are rendered.
        await RunAsync(selectedIndex);
        StateHasChanged();
    }

    /// <summary>1 runs the first item shown, 9 the ninth.</summary>
    [JSInvokable]
    public async Task HandleNumberKey(int number)
    {
        // Key 1 maps to index 0; a number beyond the end of Items runs nothing.
        await RunAsync(number - 1);
        StateHasChanged();
    }

    [JSInvokable]
    public async Task HandlePinKey()
    {
        if (Items.ElementAtOrDefault(selectedIndex) is { } transformation)
        {
            await TogglePinAsync(transformation);
            StateHasChanged();
        }
    }

    public async ValueTask DisposeAsync()
    {
        try
        {
            // The script side may already be disconnected during teardown; only that exception is
            // ignored, so objRef is still disposed.
            await JS.InvokeVoidAsync("ClipXform.TransformPage.clearPageInstance");
        }
        catch (JSDisconnectedException)
        {
            // 無視
        }
        objRef?.Dispose();
    }
}
