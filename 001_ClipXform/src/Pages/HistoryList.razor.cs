/*
 * Shows the recorded transformation history in a searchable grid and lets the keyboard and the
 * mouse act on it. FilterHistoryInternal builds the list from HistoryService at start, on each
 * keystroke in the search box and whenever the service raises HistoryChanged. NavController holds
 * the filtered entries and the selection, and rows, keys and copies all read that selection. Key
 * presses arrive from the page script through the JSInvokable handlers; the page registers itself
 * with the script after its first render and unregisters on dispose. Copying writes an entry's
 * result to the clipboard and may then paste it through the auto-paste path.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.FluentUI.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Drawing;
using System.Linq.Expressions;
using ClipXform.Services;

namespace ClipXform.Pages;

/// <summary>
/// The history page: the transformations run so far, pinned ones first and otherwise newest
/// first, with search, copy of a result back to the clipboard, delete with undo, and pins.
/// </summary>
[Route("/history")]
public class HistoryList : ComponentBase, IAsyncDisposable
{
    /// <summary>
    /// Holds the filtered entries and the current selection; the grid, the row classes and every
    /// key handler read the selection from here.
    /// </summary>
    private ListNavigationController<HistoryItem> NavController = new();
    private string searchTerm = string.Empty;
    private FluentTextField? searchTextField;
    /// <summary>
    /// Together with _lastClickTime, this remembers the previous row click so OnRowClick can detect
    /// a second click on the same row; MinValue keeps the very first click from ever counting as a
    /// double click.
    /// </summary>
    private HistoryItem? _lastClickedItem;
    private DateTime _lastClickTime = DateTime.MinValue;
    /// <summary>
    /// Reference handed to the page script so it can call the JSInvokable handlers; it is created
    /// after the first render and disposed in DisposeAsync.
    /// </summary>
    private DotNetObjectReference<HistoryList>? objRef;

    [Inject] private IHistoryService HistoryService { get; set; } = default!;
    [Inject] private IClipboardService ClipboardService { get; set; } = default!;
    [Inject] private IAppSettingsService AppSettingsService { get; set; } = default!;
    [Inject] private IToastService ToastService { get; set; } = default!;
    [Inject] private IJSRuntime JS { get; set; } = default!;

    /// <summary>
    /// The tree is built by hand, and the sequence numbers are fixed per call site so the renderer
    /// can match frames between renders; keep them increasing in source order when adding elements.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<FluentStack>(0);
        builder.AddComponentParameter(1, "Orientation", Orientation.Vertical);
        builder.AddComponentParameter(2, "Style", "width: 100%; height: 100%; overflow: hidden;");
        builder.AddComponentParameter(3, "Class", "page-transition");
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(b2 =>
        {
            b2.OpenComponent<FluentTextField>(5);
            b2.AddComponentParameter(6, "Placeholder", "履歴を検索...");
            // Filters on every keystroke through oninput, while ValueChanged and ValueExpression
            // keep searchTerm bound to the field.
            b2.AddComponentParameter(7, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, FilterHistory));
            b2.AddComponentParameter(8, "Style", "width: 100%; flex-shrink: 0;");
            b2.AddComponentParameter(9, "Value", searchTerm);
            b2.AddComponentParameter(10, "ValueChanged", EventCallback.Factory.Create<string>(this, value => searchTerm = value));
            b2.AddComponentParameter(11, "ValueExpression", (Expression<Func<string>>)(() => searchTerm));
            // Captured so focus can go to the search box after the first render and when the
            // selection moves off the top of the list.
            b2.AddComponentReferenceCapture(12, component => searchTextField = (FluentTextField)component);
            b2.CloseComponent();

            // The grid is built only when the filter leaves at least one entry; otherwise the hint
            // paragraph takes its place.
            if (NavController.FilteredItems is { Count: > 0 })
            {
                b2.OpenElement(13, "div");
                // The grid header is sticky, and scroll-padding-top here together with
                // scroll-margin-top on .history-row leaves room above a row that is scrolled into
                // view.
                b2.AddAttribute(14, "style", "flex-grow: 1; overflow-y: auto; height: 0; width: 100%; border: 1px solid var(--neutral-stroke-rest); border-radius: 4px; scroll-padding-top: 42px;");
                b2.OpenComponent<FluentDataGrid<HistoryItem>>(15);
                b2.AddComponentParameter(16, "Items", NavController.FilteredItems.AsQueryable());
                b2.AddComponentParameter(17, "Style", "width: 100%;");
                // The row class is recomputed on each render from the current selection, which is
                // why the key handlers call StateHasChanged after moving it.
                b2.AddComponentParameter(18, "RowClass", (Func<HistoryItem, string>)GetRowClassForItem);
                b2.AddComponentParameter(19, "OnRowClick", EventCallback.Factory.Create<FluentDataGridRow<HistoryItem>>(this, OnRowClick));
                b2.AddComponentParameter(20, "GenerateHeader", (GenerateHeaderOption?)GenerateHeaderOption.Sticky);
                // Five widths, one for each column in the order the columns are declared below:
                // pin, time, transformation, original and result.
                b2.AddComponentParameter(21, "GridTemplateColumns", "50px 110px 160px 1fr 1fr");
                b2.AddAttribute(22, "ChildContent", (RenderFragment)(b3 =>
                {
                    // ピン
                    b3.OpenComponent<TemplateColumn<HistoryItem>>(23);
                    b3.AddComponentParameter(24, "Title", "");
                    b3.AddComponentParameter(25, "ChildContent", (RenderFragment<HistoryItem>)(context => b4 =>
                    {
                        // Only pinned entries get the icon; other rows leave the cell empty.
                        if (context.IsPinned)
                        {
                            b4.OpenComponent<FluentIcon<Icons.Regular.Size16.Pin>>(26);
                            b4.AddComponentParameter(27, "Value", new Icons.Regular.Size16.Pin());
                            b4.AddComponentParameter(28, "Color", (Microsoft.FluentUI.AspNetCore.Components.Color?)Microsoft.FluentUI.AspNetCore.Components.Color.Neutral);
                            b4.CloseComponent();
                        }
                    }));
                    b3.CloseComponent();

                    b3.OpenComponent<PropertyColumn<HistoryItem, DateTime>>(29);
                    b3.AddComponentParameter(30, "Property", (Expression<Func<HistoryItem, DateTime>>)(h => h.Timestamp));
                    b3.AddComponentParameter(31, "Format", "MM/dd HH:mm");
                    b3.AddComponentParameter(32, "Title", "日時");
                    b3.CloseComponent();

                    b3.OpenComponent<PropertyColumn<HistoryItem, string>>(33);
                    b3.AddComponentParameter(34, "Property", (Expression<Func<HistoryItem, string>>)(h => h.TransformationName));
                    b3.AddComponentParameter(35, "Title", "変換");
                    b3.CloseComponent();

                    b3.OpenComponent<PropertyColumn<HistoryItem, string>>(36);
                    b3.AddComponentParameter(37, "Property", (Expression<Func<HistoryItem, string>>)(h => h.OriginalDataPreview));
                    b3.AddComponentParameter(38, "Title", "元データ");
                    b3.CloseComponent();

                    b3.OpenComponent<PropertyColumn<HistoryItem, string>>(39);
                    b3.AddComponentParameter(40, "Property", (Expression<Func<HistoryItem, string>>)(h => h.ResultDataPreview));
                    b3.AddComponentParameter(41, "Title", "結果");
                    b3.CloseComponent();
                }));
                b2.CloseComponent();
                b2.CloseElement();
            }
            else
            {
                b2.AddMarkupContent(42, "<p style=\"color: var(--neutral-foreground-hint);\">履歴はありません。変換画面で変換を実行すると記録されます。</p>");
            }
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(43, "<style>\r\n    .history-row {\r\n        scroll-margin-top: 45px;\r\n        cursor: pointer;\r\n    }\r\n</style>");
    }

    /// <summary>
    /// Subscribes before the first filter so that any later change rebuilds the list; DisposeAsync
    /// removes the subscription.
    /// </summary>
    protected override void OnInitialized()
    {
        HistoryService.HistoryChanged += OnHistoryChanged;
        FilterHistoryInternal();
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            // Focus starts in the search box, and the script receives the page reference once,
            // after the first render.
            searchTextField?.FocusAsync();
            objRef = DotNetObjectReference.Create(this);
            await JS.InvokeVoidAsync("ClipXform.HistoryPage.setPageInstance", objRef);
        }
    }

    /// <summary>
    /// Keeps the selected entry selected when the list is rebuilt, e.g. after a pin.
    /// </summary>
    private void OnHistoryChanged()
    {
        // HistoryChanged may be raised outside the renderer's context, so the rebuild and
        // StateHasChanged run through InvokeAsync. The selection is read before
        // FilterHistoryInternal replaces the items and is set again afterwards.
        InvokeAsync(() =>
        {
            var selected = NavController.GetSelectedItem();
            FilterHistoryInternal();
            if (selected != null)
            {
                NavController.SelectItem(selected);
            }
            StateHasChanged();
        });
    }

    private void FilterHistory(ChangeEventArgs e)
    {
        // A null event value counts as an empty search, which shows every entry.
        searchTerm = e.Value?.ToString() ?? string.Empty;
        FilterHistoryInternal();
    }

    /// <summary>
    /// Case-insensitive search over the transformation name, the full original data and the
    /// result preview. The service gives newest first; OrderBy keeps that order within the pinned
    /// and the other entries.
    /// </summary>
    private void FilterHistoryInternal()
    {
        var result = HistoryService.GetHistory().AsEnumerable();
        // A blank or whitespace-only term keeps every entry.
        if (!string.IsNullOrWhiteSpace(searchTerm))
        {
            // The original data is matched on its full text, but the result is matched only on
            // ResultDataPreview.
            result = result.Where(h =>
                h.TransformationName.Contains(searchTerm, StringComparison.OrdinalIgnoreCase) ||
                h.FullOriginalData.Contains(searchTerm, StringComparison.OrdinalIgnoreCase) ||
                h.ResultDataPreview.Contains(searchTerm, StringComparison.OrdinalIgnoreCase));
        }
        // Pinned entries come first because false sorts before true on !IsPinned. Example: A
        // (newest), B (pinned) and C (oldest) become B, A, C.
        NavController.SetItems(result.OrderBy(h => !h.IsPinned).ToList());
    }

    // JSから呼び出されるパブリックメソッド

    [JSInvokable]
    public async Task HandleArrowKey(int delta)
    {
        // The returned index is used for scrolling; -1 is treated as the selection leaving the
        // list, so focus goes back to the search box and nothing scrolls.
        var newIndex = NavController.MoveSelection(delta);
        StateHasChanged();
        if (newIndex == -1)
        {
            searchTextField?.FocusAsync();
            return;
        }
        await JS.InvokeVoidAsync("ClipXform.HistoryPage.scrollToIndex", newIndex);
    }

    [JSInvokable]
    public async Task HandleArrowDownFromSearch()
    {
        // Does nothing on an empty list; otherwise it selects the first entry and scrolls to row
        // 0.
        if (NavController.FilteredItems is { Count: > 0 })
        {
            NavController.SelectFirst();
            StateHasChanged();
            await JS.InvokeVoidAsync("ClipXform.HistoryPage.scrollToIndex", 0);
        }
    }

    [JSInvokable]
    public async Task HandleEnterKey()
    {
        // With nothing selected, Enter acts on the first entry, so typing a search and pressing
        // Enter copies the top match.
        if (NavController.SelectedIndex == -1)
        {
            NavController.SelectFirst();
        }
        if (NavController.GetSelectedItem() is { } selected)
        {
            await CopyItemAsync(selected);
        }
    }

    [JSInvokable]
    public async Task HandleCtrlCKey()
    {
        if (NavController.GetSelectedItem() is { } selected)
        {
            // Copies only: the clipboard is set and a toast is shown even when auto paste is on.
            await CopyItemAsync(selected, forceCopyOnly: true);
        }
    }

    [JSInvokable]
    public void HandleDeleteKey()
    {
        if (NavController.GetSelectedItem() is { } item)
        {
            // The list is not rebuilt here; it refreshes only when OnHistoryChanged runs.
            HistoryService.RemoveHistory(item.Id);
            ToastService.ShowSuccess("削除しました。(Ctrl+Z で元に戻せます)");
        }
    }

    [JSInvokable]
    public void HandleCtrlZKey()
    {
        // CanUndo is checked first, and the toast depends on UndoDelete's own result, so a failed
        // undo shows nothing.
        if (HistoryService.CanUndo && HistoryService.UndoDelete())
        {
            ToastService.ShowSuccess("削除を取り消しました。");
        }
    }

    [JSInvokable]
    public void HandlePinKey()
    {
        if (NavController.GetSelectedItem() is { } item)
        {
            // The entry is changed in place and then passed to UpdateHistory; any re-sort that
            // moves it to or from the top happens through OnHistoryChanged.
            item.IsPinned = !item.IsPinned;
            HistoryService.UpdateHistory(item);
        }
    }

    // クリック操作

    /// <summary>
    /// A click selects; a second click on the same entry within 500 ms copies it.
    /// </summary>
    private async Task OnRowClick(FluentDataGridRow<HistoryItem> row)
    {
        // Rows without an item are ignored.
        if (row.Item == null) return;
        NavController.SelectItem(row.Item);
        var now = DateTime.Now;
        // Example: three clicks on the same row at 0, 300 and 600 ms. The second click is within
        // 500 ms of the first, so it copies and clears _lastClickedItem; the third click then only
        // selects and does not copy again.
        var isDoubleClick = _lastClickedItem == row.Item && (now - _lastClickTime).TotalMilliseconds < 500;
        _lastClickedItem = isDoubleClick ? null : row.Item;
        _lastClickTime = now;
        if (isDoubleClick)
        {
            await CopyItemAsync(row.Item);
        }
    }

    /// <summary>
    /// Writes the entry's result back to the clipboard by its main type. An image is taken from
    /// memory or, after a reload, from its file. With auto paste on (and not forceCopyOnly) it is
    /// pasted into the window below.
    /// </summary>
    private async Task CopyItemAsync(HistoryItem item, bool forceCopyOnly = false)
    {
        // ResultClipboardData may be null; a null value falls to default and shows the warning.
        var data = item.ResultClipboardData;
        try
        {
            switch (data?.DataType)
            {
                case ClipboardDataType.Text:
                    ClipboardService.SetText(data.TextData ?? "");
                    break;
                case ClipboardDataType.Html:
                    ClipboardService.SetHtml(data.HtmlData ?? "");
                    break;
                // The image cases are tried in order, the in-memory image first and then the saved
                // file; an image with neither falls to default.
                case ClipboardDataType.Image when data.ImageData != null:
                    ClipboardService.SetImage(data.ImageData);
                    break;
                case ClipboardDataType.Image when File.Exists(data.ImageFilePath):
                    // The loaded image is disposed right after SetImage so the file is not held
                    // open.
                    using (var image = Image.FromFile(data.ImageFilePath))
                    {
                        ClipboardService.SetImage(image);
                    }
                    break;
                case ClipboardDataType.FilePaths:
                    ClipboardService.SetFilePaths(data.FilePathsData!);
                    break;
                // Returns before the auto-paste step, so nothing is pasted when nothing was
                // copied.
                default:
                    ToastService.ShowWarning("この履歴の結果はコピーできません。");
                    return;
            }

            // The window is minimized first so that the paste key reaches the window below, and
            // there is a 200 ms pause before the key is sent.
            if (!forceCopyOnly && AppSettingsService.Settings.AutoPasteEnabled)
            {
                await JS.InvokeVoidAsync("ClipXform.App.minimizeWindow");
                await Task.Delay(200);
                ClipboardService.SendPasteKey();
            }
            else
            {
                ToastService.ShowSuccess("コピーしました。");
            }
        }
        catch (Exception ex)
        {
            // Any failure while writing to the clipboard or pasting ends in an error toast rather
            // than escaping to the key handler or click that started the copy.
            ToastService.ShowError($"コピーエラー: {ex.Message}");
        }
    }

    private string GetRowClassForItem(HistoryItem item)
    {
        // Compares the entry with the current selection on each call; the returned class string
        // drives the row highlight.
        return NavController.GetSelectedItem() == item ? "history-row selected-row" : "history-row";
    }

    public async ValueTask DisposeAsync()
    {
        // Unsubscribing first stops the service from calling into this page once it is gone.
        HistoryService.HistoryChanged -= OnHistoryChanged;
        try
        {
            // The script side may already be disconnected when the page is torn down; only that
            // exception is ignored, so disposal carries on to objRef.
            await JS.InvokeVoidAsync("ClipXform.HistoryPage.clearPageInstance");
        }
        catch (JSDisconnectedException)
        {
            // 無視
        }
        objRef?.Dispose();
    }
}
