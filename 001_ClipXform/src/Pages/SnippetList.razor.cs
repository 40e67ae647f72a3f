/*
 * Shows the stored snippets in a grid that can be searched and filtered by group, and lets the
 * user copy, auto-paste, create, edit and delete them. Data goes from the snippet service into
 * allSnippets in LoadSnippets. FilterSnippetsInternal then narrows it by group and search term and
 * passes the list to the navigation controller, whose filtered items and selection drive what
 * BuildRenderTree draws. After the first render the component registers itself with the page
 * script, which then calls the JSInvokable handlers for arrow keys, Enter, Delete, Ctrl+Z and
 * Ctrl+C. Mouse clicks, double clicks and the context menu reach the same copy, edit and delete
 * paths. The service's SnippetsChanged event triggers a reload and rerender, and DisposeAsync
 * undoes both the subscription and the script registration.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.FluentUI.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components.Web;
using ClipXform.Services;
using ClipXform.Shared;

namespace ClipXform.Pages;

/// <summary>
/// A routable component whose markup is built by hand in BuildRenderTree. It implements
/// IAsyncDisposable so the event subscription and script registration made at startup can be
/// released.
/// </summary>
[Route("/snippets")]
public class SnippetList() : ComponentBase, IAsyncDisposable
{
    // ListNavigationController でグリッド選択＋クリック状態を一元管理
    private ListNavigationController<SnippetItem> NavController = new();
    
    // サイドバーのグループ一覧（All を先頭に追加）
    private List<string> groups = [];
    /// <summary>
    /// Holds the same group names as groups but without the leading "All" entry. It is handed to
    /// the edit dialog, so "All" is never offered there as a group to assign.
    /// </summary>
    private List<string> allGroups = [];
    /// <summary>
    /// An empty or whitespace-only value means no text filter. Both the input handler and
    /// ValueChanged write it.
    /// </summary>
    private string searchTerm = string.Empty;
    /// <summary>
    /// "All" is the value meaning no group filter. FilterSnippetsInternal compares against this
    /// exact string.
    /// </summary>
    private string selectedGroup = "All";
    /// <summary>
    /// Stays null until LoadSnippets runs in OnInitialized. FilterSnippetsInternal treats null as
    /// an empty list.
    /// </summary>
    private List<SnippetItem>? allSnippets;
    /// <summary>
    /// Assigned only while the grid branch is rendered, which happens when the filtered list is not
    /// empty.
    /// </summary>
    private FluentDataGrid<SnippetItem>? dataGrid;
    /// <summary>
    /// Stays null until the text field has rendered, so every focus call checks it first.
    /// </summary>
    private FluentTextField? searchTextField;
    
    // ダブルクリック検出用: 前回クリックした項目と時刻
    private SnippetItem? _lastClickedItem;
    /// <summary>
    /// Starting at MinValue means the gap to the first real click is huge, so that click can never
    /// count as a double click.
    /// </summary>
    private DateTime _lastClickTime = DateTime.MinValue;
    
    /// <summary>
    /// The framework fills these injected services before OnInitialized runs. The default!
    /// initializers only satisfy nullable analysis.
    /// </summary>
    [Inject] private ISmartSnippetProcessor SmartSnippetProcessor { get; set; } = default!;
    [Inject] private IAppSettingsService AppSettingsService { get; set; } = default!;
    [Inject] private IDialogService DialogService { get; set; } = default!;
    [Inject] private IJSRuntime JS { get; set; } = default!;
    [Inject] private IContextMenuService ContextMenuService { get; set; } = default!;
    [Inject] private IToastService ToastService { get; set; } = default!;
    [Inject] private NavigationManager NavigationManager { get; set; } = default!;
    [Inject] private IClipboardService ClipboardService { get; set; } = default!;
    [Inject] private ISnippetService SnippetService { get; set; } = default!;

    /// <summary>
    /// Every element and parameter gets a fixed literal sequence number so the renderer can match
    /// them between renders. The layout is a vertical stack holding a header row, then either the
    /// grid or an empty-state message, followed by a page-level style block.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<FluentStack>(0);
        builder.AddComponentParameter(1, "Orientation", Microsoft.FluentUI.AspNetCore.Components.Orientation.Vertical);
        builder.AddComponentParameter(2, "Gap", "5");
        builder.AddComponentParameter(3, "Style", "width: 100%; height: 100%; overflow: hidden;");
        builder.AddComponentParameter(4, "Class", "page-transition");
        builder.AddAttribute(5, "ChildContent", (RenderFragment)(b2 =>
        {
            // ヘッダー（検索・グループ選択・新規作成）
            b2.OpenElement(6, "div");
            // flex-shrink: 0 keeps the header at full height while the list area below takes the
            // remaining space.
            b2.AddAttribute(7, "style", "background-color: var(--neutral-layer-2); z-index: 10; padding-bottom: 5px; margin-bottom: 5px; flex-shrink: 0;");
            b2.OpenComponent<FluentStack>(8);
            b2.AddComponentParameter(9, "Orientation", Microsoft.FluentUI.AspNetCore.Components.Orientation.Horizontal);
            b2.AddComponentParameter(10, "Gap", "10");
            b2.AddComponentParameter(11, "VerticalAlignment", VerticalAlignment.Center);
            b2.AddComponentParameter(12, "Style", "width: 100%; flex-shrink: 0;");
            b2.AddAttribute(13, "ChildContent", (RenderFragment)(b3 =>
            {
                b3.OpenComponent<FluentTextField>(14);
                b3.AddComponentParameter(15, "Placeholder", "定型文を検索...");
                // FilterSnippets runs on every keystroke with the raw input value, so the list
                // updates before the bound Value round-trip completes.
                b3.AddComponentParameter(16, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, FilterSnippets));
                b3.AddComponentParameter(17, "Style", "flex-grow: 1;");
                b3.AddComponentParameter(18, "Immediate", true);
                b3.AddComponentParameter(19, "Value", searchTerm);
                b3.AddComponentParameter(20, "ValueChanged", EventCallback.Factory.Create<string>(this, value => searchTerm = value));
                b3.AddComponentParameter(21, "ValueExpression", (Expression<Func<string>>)(() => searchTerm));
                // This reference is what lets OnAfterRenderAsync and HandleArrowKey move focus
                // back into the search box.
                b3.AddComponentReferenceCapture(22, component => searchTextField = (FluentTextField)component);
                b3.CloseComponent();

                b3.OpenComponent<FluentSelect<string>>(23);
                // groups starts with "All", so the dropdown always offers the unfiltered view as
                // its first choice.
                b3.AddComponentParameter(24, "Items", groups);
                b3.AddComponentParameter(25, "OptionValue", (Func<string, string?>)(i => i));
                b3.AddComponentParameter(26, "OptionText", (Func<string, string?>)(i => i));
                // The change event carries the new choice; OnGroupChanged reads it from the event
                // rather than waiting for ValueChanged.
                b3.AddComponentParameter(27, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e => OnGroupChanged(e)));
                b3.AddComponentParameter(28, "Style", "min-width: 120px;");
                b3.AddComponentParameter(29, "Value", selectedGroup);
                b3.AddComponentParameter(30, "ValueChanged", EventCallback.Factory.Create<string>(this, value => selectedGroup = value));
                b3.CloseComponent();

                b3.OpenComponent<FluentButton>(31);
                b3.AddComponentParameter(32, "Id", "add-snippet-btn");
                b3.AddComponentParameter(33, "Appearance", (Microsoft.FluentUI.AspNetCore.Components.Appearance?)Microsoft.FluentUI.AspNetCore.Components.Appearance.Accent);
                b3.AddComponentParameter(34, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OpenCreateDialog));
                b3.AddComponentParameter(35, "IconStart", new Microsoft.FluentUI.AspNetCore.Components.Icons.Regular.Size20.Add());
                b3.AddAttribute(36, "ChildContent", (RenderFragment)(b4 => b4.AddMarkupContent(37, "新規作成")));
                b3.CloseComponent();
            }));
            b2.CloseComponent();
            b2.CloseElement();

            // When no item passes the current filters, the page shows the empty-state message
            // instead of the grid. This includes a search or group choice that matches nothing.
            if (NavController.FilteredItems != null && NavController.FilteredItems.Any())
            {
                // 一覧
                b2.OpenElement(38, "div");
                // flex-grow: 1 combined with height: 0 lets this div take exactly the leftover
                // height and scroll internally. scroll-padding-top keeps a scrolled-to row below
                // the sticky header.
                b2.AddAttribute(39, "style", "flex-grow: 1; overflow-y: auto; height: 0; border: 1px solid var(--neutral-stroke-rest); border-radius: 4px; scroll-padding-top: 42px; width: 100%;");
                b2.OpenComponent<FluentDataGrid<SnippetItem>>(40);
                // The grid takes an IQueryable, so the controller's filtered list is wrapped with
                // AsQueryable on each render.
                b2.AddComponentParameter(41, "Items", NavController.FilteredItems.AsQueryable());
                b2.AddComponentParameter(42, "ResizableColumns", true);
                b2.AddComponentParameter(43, "Style", "width: 100%; height: 100%;");
                // Row classes are recomputed for each row on each render, so the selected
                // highlight follows the controller's selection after every StateHasChanged.
                b2.AddComponentParameter(44, "RowClass", (Func<SnippetItem, string>)GetRowClassForItem);
                b2.AddComponentParameter(45, "OnRowClick", EventCallback.Factory.Create<FluentDataGridRow<SnippetItem>>(this, OnRowClick));
                b2.AddComponentParameter(46, "GenerateHeader", (GenerateHeaderOption?)GenerateHeaderOption.Sticky);
                // There are five widths, one for each column in the order declared below: title,
                // group, content, updated time and the menu button.
                b2.AddComponentParameter(47, "GridTemplateColumns", "120px 100px 1fr 110px 50px");
                b2.AddAttribute(48, "ChildContent", (RenderFragment)(b3 =>
                {
                    // タイトル
                    b3.OpenComponent<TemplateColumn<SnippetItem>>(49);
                    b3.AddComponentParameter(50, "Title", "タイトル");
                    b3.AddComponentParameter(51, "Align", Align.Start);
                    b3.AddComponentParameter(52, "ChildContent", (RenderFragment<SnippetItem>)(context => b4 =>
                    {
                        b4.OpenElement(53, "div");
                        // Right-clicking a cell opens the app's own menu for that row. The
                        // preventDefault attribute on the next line suppresses the browser menu.
                        b4.AddAttribute(54, "oncontextmenu", EventCallback.Factory.Create<MouseEventArgs>(this, e => ShowContextMenu(e, context)));
                        b4.AddEventPreventDefaultAttribute(55, "oncontextmenu", true);
                        b4.AddAttribute(56, "style", "display: flex; align-items: center; height: 100%; overflow: hidden; min-width: 0; width: 100%;");
                        b4.OpenElement(57, "div");
                        b4.AddAttribute(58, "style", "font-weight: bold; white-space: nowrap; overflow: hidden; text-overflow: ellipsis;");
                        b4.AddAttribute(59, "title", context.Title);
                        b4.AddContent(60, context.Title);
                        b4.CloseElement();
                        b4.CloseElement();
                    }));
                    b3.CloseComponent();

                    // グループ
                    b3.OpenComponent<TemplateColumn<SnippetItem>>(61);
                    b3.AddComponentParameter(62, "Title", "グループ");
                    b3.AddComponentParameter(63, "Align", Align.Start);
                    b3.AddComponentParameter(64, "ChildContent", (RenderFragment<SnippetItem>)(context => b4 =>
                    {
                        b4.OpenElement(65, "div");
                        b4.AddAttribute(66, "oncontextmenu", EventCallback.Factory.Create<MouseEventArgs>(this, e => ShowContextMenu(e, context)));
                        b4.AddEventPreventDefaultAttribute(67, "oncontextmenu", true);
                        b4.AddAttribute(68, "style", "display: flex; align-items: center; height: 100%; overflow: hidden; min-width: 0; width: 100%;");
                        b4.OpenElement(69, "div");
                        b4.AddAttribute(70, "class", "neutral-foreground-hint");
                        b4.AddAttribute(71, "style", "font-size: 0.9em; color: var(--neutral-foreground-hint); white-space: nowrap; overflow: hidden; text-overflow: ellipsis;");
                        b4.AddAttribute(72, "title", context.Group);
                        b4.AddContent(73, context.Group);
                        b4.CloseElement();
                        b4.CloseElement();
                    }));
                    b3.CloseComponent();

                    // 内容（ツールチップでプレビュー）
                    b3.OpenComponent<TemplateColumn<SnippetItem>>(74);
                    b3.AddComponentParameter(75, "Title", "内容");
                    b3.AddComponentParameter(76, "Align", Align.Start);
                    b3.AddComponentParameter(77, "ChildContent", (RenderFragment<SnippetItem>)(context => b4 =>
                    {
                        b4.OpenElement(78, "div");
                        // The id includes the item Id so the tooltip's Anchor below can find this
                        // cell. Both strings must stay identical.
                        b4.AddAttribute(79, "id", $"snippet-content-{context.Id}");
                        b4.AddAttribute(80, "oncontextmenu", EventCallback.Factory.Create<MouseEventArgs>(this, e => ShowContextMenu(e, context)));
                        b4.AddEventPreventDefaultAttribute(81, "oncontextmenu", true);
                        b4.AddAttribute(82, "style", "overflow: hidden; white-space: nowrap; text-overflow: ellipsis; width: 100%; min-width: 0; color: var(--neutral-foreground-rest);");
                        // Shows the text itself, or a bracketed label for non-text content; see
                        // GetPreviewText.
                        b4.AddContent(83, GetPreviewText(context.Content));
                        b4.CloseElement();

                        b4.OpenComponent<FluentTooltip>(84);
                        b4.AddComponentParameter(85, "Anchor", $"snippet-content-{context.Id}");
                        b4.AddComponentParameter(86, "MaxWidth", "500px");
                        b4.AddComponentParameter(87, "Position", (TooltipPosition?)TooltipPosition.Right);
                        b4.AddAttribute(88, "ChildContent", (RenderFragment)(b5 =>
                        {
                            b5.OpenElement(89, "div");
                            b5.AddAttribute(90, "style", "height: 300px; width: 400px; overflow: hidden;");
                            // The tooltip shows a read-only SmartPreview. Its EditableText falls
                            // back to "" when the item has no text data.
                            b5.OpenComponent<SmartPreview>(91);
                            b5.AddComponentParameter(92, "Content", context.Content);
                            b5.AddComponentParameter(93, "IsEditable", false);
                            b5.AddComponentParameter(94, "EditableText", context.Content.TextData ?? "");
                            b5.CloseComponent();
                            b5.CloseElement();
                        }));
                        b4.CloseComponent();
                    }));
                    b3.CloseComponent();

                    // 更新日時
                    b3.OpenComponent<PropertyColumn<SnippetItem, DateTime>>(95);
                    // The updated time is the only sortable column, shown as month/day
                    // hour:minute.
                    b3.AddComponentParameter(96, "Property", (Expression<Func<SnippetItem, DateTime>>)(c => c.UpdatedAt));
                    b3.AddComponentParameter(97, "Format", "MM/dd HH:mm");
                    b3.AddComponentParameter(98, "Sortable", (bool?)true);
                    b3.AddComponentParameter(99, "Title", "更新日時");
                    b3.AddComponentParameter(100, "Align", Align.End);
                    b3.CloseComponent();

                    // メニューボタン
                    b3.OpenComponent<TemplateColumn<SnippetItem>>(101);
                    b3.AddComponentParameter(102, "Title", "");
                    b3.AddComponentParameter(103, "Align", Align.Center);
                    b3.AddComponentParameter(104, "ChildContent", (RenderFragment<SnippetItem>)(context => b4 =>
                    {
                        b4.OpenElement(105, "div");
                        // Stopping propagation keeps a click on the menu button from also reaching
                        // OnRowClick, which would change the selection and feed the double-click
                        // timer.
                        b4.AddEventStopPropagationAttribute(106, "onclick", true);
                        b4.AddAttribute(107, "style", "display:inline-block;");
                        b4.OpenComponent<FluentButton>(108);
                        b4.AddComponentParameter(109, "Appearance", (Microsoft.FluentUI.AspNetCore.Components.Appearance?)Microsoft.FluentUI.AspNetCore.Components.Appearance.Stealth);
                        b4.AddComponentParameter(110, "IconStart", new Microsoft.FluentUI.AspNetCore.Components.Icons.Regular.Size20.MoreVertical());
                        // Opens the same menu as a right click, placed at the button click's
                        // coordinates.
                        b4.AddComponentParameter(111, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, e => OpenMenu(context, e)));
                        b4.AddComponentParameter(112, "Id", $"menu-button-{context.Id}");
                        b4.CloseComponent();
                        b4.CloseElement();
                    }));
                    b3.CloseComponent();
                }));
                b2.AddComponentReferenceCapture(113, component => dataGrid = (FluentDataGrid<SnippetItem>)component);
                b2.CloseComponent();
                b2.CloseElement();
            }
            else
            {
                // 空の状態
                b2.OpenComponent<FluentStack>(114);
                b2.AddComponentParameter(115, "HorizontalAlignment", Microsoft.FluentUI.AspNetCore.Components.HorizontalAlignment.Center);
                b2.AddComponentParameter(116, "VerticalAlignment", VerticalAlignment.Center);
                b2.AddComponentParameter(117, "Style", "flex-grow: 1; color: var(--neutral-foreground-rest);");
                b2.AddAttribute(118, "ChildContent", (RenderFragment)(b3 =>
                {
                    b3.OpenComponent<FluentIcon<Microsoft.FluentUI.AspNetCore.Components.Icons.Regular.Size48.Clipboard>>(119);
                    b3.AddComponentParameter(120, "Value", new Microsoft.FluentUI.AspNetCore.Components.Icons.Regular.Size48.Clipboard());
                    b3.AddComponentParameter(121, "Color", (Microsoft.FluentUI.AspNetCore.Components.Color?)Microsoft.FluentUI.AspNetCore.Components.Color.Neutral);
                    b3.CloseComponent();
                    // The empty-state text invites the user to use the create button in the
                    // header.
                    b3.AddMarkupContent(122, "<p>定型文はありません。「新規作成」から追加してください。</p>");
                }));
                b2.CloseComponent();
            }
        }));
        builder.CloseComponent();

        // The snippet-row rule's scroll-margin-top applies to every row through
        // GetRowClassForItem, so a row scrolled into view is not hidden under the sticky header.
        builder.AddMarkupContent(123, "<style>\r\n    .fluent-textarea-custom {\r\n        background-color: var(--neutral-layer-1);\r\n        color: var(--neutral-foreground-rest);\r\n        border: 1px solid var(--neutral-stroke-rest);\r\n        border-radius: 4px;\r\n        padding: 8px;\r\n        font-family: var(--body-font);\r\n        font-size: var(--type-ramp-base-font-size);\r\n        outline: none;\r\n    }\r\n\r\n    .fluent-textarea-custom:focus {\r\n        border-color: var(--accent-fill-rest);\r\n        box-shadow: 0 0 0 1px var(--accent-fill-rest);\r\n    }\r\n\r\n    .snippet-row {\r\n        scroll-margin-top: 45px;\r\n    }\r\n</style>");
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // This runs only once, after the search field has rendered and its reference exists.
        // Registering a DotNetObjectReference is what lets the page script call HandleArrowKey and
        // the other JSInvokable methods.
        if (firstRender)
        {
            // 初期フォーカスを検索ボックスに
            if (searchTextField != null)
            {
                searchTextField.FocusAsync();
            }
            
            // ページ状態の通知（ウィンドウクロームのドラッグ制御用）
            await JS.InvokeVoidAsync("ClipXform.SnippetPage.setPageInstance", DotNetObjectReference.Create(this));
        }
    }
    
    /// <summary>
    /// The handler is subscribed, then the data is loaded synchronously, so the first render
    /// already has allSnippets and the filtered list.
    /// </summary>
    protected override void OnInitialized()
    {
        // キャッシュの変更を購読
        SnippetService.SnippetsChanged += OnSnippetsChanged;
        LoadSnippets();
    }
    
    private void OnSnippetsChanged()
    {
        // InvokeAsync runs the reload and rerender on the component's dispatcher, whatever context
        // raised the event.
        InvokeAsync(() =>
        {
            LoadSnippets();
            StateHasChanged();
        });
    }
    
    private void LoadSnippets()
    {
        // ToList takes a snapshot. Later filtering works on this list and does not call back into
        // the service.
        allSnippets = SnippetService.GetSnippets().ToList();
        
        // グループ一覧を取得し、先頭に All を挿入する
        groups = SnippetService.GetGroups().ToList();
        // Inserting at index 0 makes "All" the first dropdown option.
        groups.Insert(0, "All");

        // ダイアログ用の選択肢としてはすべてのグループ (All なし) を使用するとクリーンになる
        allGroups = SnippetService.GetGroups().ToList();
        
        // フィルタを適用
        FilterSnippetsInternal();
    }

    /// <summary>
    /// A null event value becomes an empty string, which turns the text filter off.
    /// </summary>
    private void FilterSnippets(ChangeEventArgs e)
    {
        searchTerm = e.Value?.ToString() ?? string.Empty;
        FilterSnippetsInternal();
    }
    
    private void OnGroupChanged(ChangeEventArgs e)
    {
        // Taken from the event, as FilterSnippets does, since the change event comes before
        // ValueChanged.
        selectedGroup = e.Value?.ToString() ?? "All";
        StateHasChanged();
        // Refiltering replaces the controller's items, and the grid reads them on the next render.
        FilterSnippetsInternal();
    }
    
    /// <summary>
    /// Group matching is exact, case-sensitive string equality. The text search lowercases both
    /// sides with the invariant culture and keeps an item if its title, text data or memo contains
    /// the term. For example, the term "Mail" becomes "mail", which matches a title "Email reply"
    /// lowered to "email reply". A null field never matches.
    /// </summary>
    private void FilterSnippetsInternal()
    {
        if (allSnippets == null)
        {
            // With no loaded data, the controller gets an empty list and the page shows the empty
            // state.
            NavController.SetItems([]);
            return;
        }
        
        var result = allSnippets.AsEnumerable();
        
        // グループ絞り込み
        if (selectedGroup != "All")
        {
            result = result.Where(s => s.Group == selectedGroup);
        }
        
        // テキスト検索
        if (!string.IsNullOrWhiteSpace(searchTerm))
        {
            // The term is not trimmed, so an input of " ab" only matches text that has the space
            // before "ab".
            var term = searchTerm.ToLowerInvariant();
            result = result.Where(s => 
                (s.Title?.ToLowerInvariant().Contains(term) ?? false) || 
                (s.Content?.TextData?.ToLowerInvariant().Contains(term) ?? false) ||
                (s.Memo?.ToLowerInvariant().Contains(term) ?? false));
        }
        
        // ToList fixes the result now. The group filter reads the selectedGroup field, so a
        // deferred query would pick up later values.
        NavController.SetItems(result.ToList());
    }
    
    // JSから呼び出されるパブリックメソッド
    
    [JSInvokable]
    public async Task HandleArrowKey(int delta)
    {
        // The return value is the new selected index. Per the check below, -1 means the selection
        // tried to go above the first row.
        var newIndex = NavController.MoveSelection(delta);
        if (newIndex == -1)
        {
            // リストの先頭で上キーが押された場合、検索ボックスにフォーカスを戻す
            StateHasChanged();
            // Focus goes back to the search box so the user can keep typing.
            if (searchTextField != null)
            {
                searchTextField.FocusAsync();
            }
            return;
        }
        
        // 新しい項目をビューにスクロールさせる
        StateHasChanged();
        // The script scrolls the row at newIndex into view after the selection has been marked for
        // rerender.
        await JS.InvokeVoidAsync("ClipXform.SnippetPage.scrollToIndex", newIndex);
    }
    
    /// <summary>
    /// This does nothing when the filtered list is empty. Otherwise it selects index 0 and scrolls
    /// to the top of the list.
    /// </summary>
    [JSInvokable]
    public async Task HandleArrowDownFromSearch()
    {
        // 検索フィールドで下キーが押され、リストにフォーカスを移したい場合
        if (NavController.FilteredItems != null && NavController.FilteredItems.Count > 0)
        {
            NavController.SelectFirst();
            StateHasChanged();
            await JS.InvokeVoidAsync("ClipXform.SnippetPage.scrollToIndex", 0);
        }
    }
    
    [JSInvokable]
    public async Task HandleEnterKey()
    {
        // If nothing is selected, Enter uses the first filtered item, so typing a search and
        // pressing Enter copies the top match.
        if (NavController.SelectedIndex == -1 && NavController.FilteredItems != null && NavController.FilteredItems.Count > 0)
        {
            NavController.SelectFirst();
        }
        
        var selected = NavController.GetSelectedItem();
        if (selected != null)
        {
            await CopyItemAsync(selected);
            // The window is minimized after CopyItemAsync returns, whether that call copied,
            // returned early or showed an error.
            await JS.InvokeVoidAsync("ClipXform.App.minimizeWindow");
        }
    }

    [JSInvokable]
    public async Task HandleDeleteKey()
    {
        // Nothing here reloads the list. The page refreshes only through OnSnippetsChanged.
        var item = NavController.GetSelectedItem();
        if (item != null)
        {
            // Deletion happens only after the user picks the primary button in the confirmation
            // dialog.
            var confirmed = await ConfirmAsync($"定型文 「{item.Title}」 を削除してもよろしいですか？");
            if (confirmed)
            {
                SnippetService.RemoveSnippet(item.Id);
                ToastService.ShowSuccess("削除しました。(Ctrl+Z で元に戻せます)");
            }
        }
    }
    
    /// <summary>
    /// A toast appears only when UndoDelete reports success. If there is nothing to undo, the key
    /// press does nothing visible.
    /// </summary>
    [JSInvokable]
    public void HandleCtrlZKey()
    {
        if (SnippetService.CanUndo)
        {
            if (SnippetService.UndoDelete())
            {
                ToastService.ShowSuccess("削除を取り消しました。");
            }
        }
    }
    
    [JSInvokable]
    public async Task HandleCtrlCKey()
    {
        var selected = NavController.GetSelectedItem();
        if (selected != null)
        {
            // forceCopyOnly skips auto-paste, so the text is only placed on the clipboard and a
            // success toast is shown. The window stays open.
            await CopyItemAsync(selected, forceCopyOnly: true);
        }
    }
    
    // クリック操作
    
    private async Task HandleClick(SnippetItem item)
    {
        // The clicked row is selected first so the highlight moves even on a single click.
        NavController.SelectItem(item);
        
        var now = DateTime.Now;
        // A double click means the same item instance was clicked twice within 500 ms. For
        // example, clicks at 0 ms and 300 ms on one row count as a double click. A second click at
        // 600 ms does not; it becomes the new first click. Items are compared by reference, so a
        // click before and after a reload never pairs up.
        var isDoubleClick = (_lastClickedItem == item) && (now - _lastClickTime).TotalMilliseconds < 500;
        
        _lastClickedItem = item;
        _lastClickTime = now;
        
        if (isDoubleClick)
        {
            await CopyItemAsync(item);
            await JS.InvokeVoidAsync("ClipXform.App.minimizeWindow");
            // Clearing the last item makes a third quick click start a new pair instead of
            // triggering another copy.
            _lastClickedItem = null;
        }
    }

    // 操作要素
    
    private async Task OpenCreateDialog()
    {
        // クリップボードの内容を定型文にする機能
        var newItem = new SnippetItem();
        
        // Only text on the clipboard pre-fills the new snippet. Any exception while reading the
        // clipboard is swallowed, so the dialog still opens with empty content.
        try
        {
            var clipboardContent = ClipboardService.GetClipboardContent();
            if (clipboardContent != null && clipboardContent.DataType == ClipboardDataType.Text)
            {
                // テキストのみ対応
                newItem.Content = new ClipboardData(clipboardContent.TextData ?? "");
            }
        }
        catch
        {
            // 無視
        }

        var parameters = new DialogParameters<SnippetItem>()
        {
            Title = "定型文を作成",
            Width = "500px",
            TrapFocus = true,
            Modal = true,
            PreventScroll = true
        };

        // The dialog gets a fresh SnippetItem; its generated fields are not used when saving,
        // since AddSnippet receives only the content, title, group and memo.
        var dialog = await DialogService.ShowDialogAsync(EditDialog(newItem), parameters);
        var result = await dialog.Result;
        
        // Nothing is saved when the dialog is cancelled or returns something other than a
        // SnippetItem.
        if (!result.Cancelled && result.Data is SnippetItem item)
        {
            SnippetService.AddSnippet(item.Content, item.Title, item.Group, item.Memo);
            ToastService.ShowSuccess("作成しました。");
        }
    }
    
    /// <summary>
    /// The dialog edits a copy, so the row on screen is untouched unless the edit is saved. The
    /// copy keeps the Id and CreatedAt, sets UpdatedAt to now, and rebuilds Content from the text
    /// data alone.
    /// </summary>
    private async Task OpenEditDialog(SnippetItem item)
    {
        // ここではシンプルに clone して渡す。
        var editItem = new SnippetItem
        {
            Id = item.Id,
            Title = item.Title,
            Group = item.Group,
            Memo = item.Memo,
            Content = new ClipboardData(item.Content.TextData ?? ""),
            CreatedAt = item.CreatedAt,
            UpdatedAt = DateTime.Now
        };

        var parameters = new DialogParameters<SnippetItem>()
        {
            Title = "定型文を編集",
            Width = "500px",
            TrapFocus = true,
            Modal = true,
            PreventScroll = true
        };

        var dialog = await DialogService.ShowDialogAsync(EditDialog(editItem), parameters);
        var result = await dialog.Result;
        
        if (!result.Cancelled && result.Data is SnippetItem editedItem)
        {
            // The edited copy keeps the original Id, which tells UpdateSnippet which stored
            // snippet it replaces.
            SnippetService.UpdateSnippet(editedItem);
            ToastService.ShowSuccess("更新しました。");
        }
    }

    /// <summary>
    /// The edit dialog for the item, with every group for its group box.
    /// </summary>
    private RenderFragment EditDialog(SnippetItem item) => builder =>
    {
        // The dialog receives the item to fill in and allGroups, the group list without the "All"
        // entry.
        builder.OpenComponent<SnippetEditDialog>(0);
        builder.AddComponentParameter(1, "Content", item);
        builder.AddComponentParameter(2, "AllGroups", allGroups);
        builder.CloseComponent();
    };

    /// <summary>
    /// Non-empty text always wins over the format flags. After that the checks run in order HTML,
    /// image, file paths. For example, content with text and the Html flag shows its text, and
    /// content with only the Image and FilePaths flags shows the image label.
    /// </summary>
    private string GetPreviewText(ClipboardData content)
    {
        // A null content gets its own placeholder label.
        if (content == null) return "(なし)";
        
        if (!string.IsNullOrEmpty(content.TextData))
        {
            return content.TextData;
        }
        if (content.Formats.HasFlag(ClipboardDataType.Html))
        {
            return "(HTML)";
        }
        if (content.Formats.HasFlag(ClipboardDataType.Image))
        {
            return "(画像)";
        }
        if (content.Formats.HasFlag(ClipboardDataType.FilePaths))
        {
            return "(ファイル)";
        }
        return "(プレビュー不可)";
    }
    
    /// <summary>
    /// Rows without an item are ignored. Otherwise the item goes to HandleClick for selection and
    /// double-click handling.
    /// </summary>
    private void OnRowClick(FluentDataGridRow<SnippetItem> row)
    {
        if (row.Item != null)
        {
            HandleClick(row.Item);
        }
    }

    /// <summary>
    /// The context menu's copy action is synchronous, so it starts CopyItemAsync and discards the
    /// task. Errors are still reported by the catch inside CopyItemAsync.
    /// </summary>
    private void CopyItem(SnippetItem item) => _ = CopyItemAsync(item);

    /// <summary>
    /// Only text content is copied; any other data type returns without a message. The smart
    /// processor expands the text first, and a null result cancels the copy before the clipboard is
    /// touched.
    /// </summary>
    private async Task CopyItemAsync(SnippetItem item, bool forceCopyOnly = false)
    {
        try
        {
            if (item.Content.DataType == ClipboardDataType.Text)
            {
                // SmartSnippetProcessor を介して展開 (Web検索実行を含む)
                if (await SmartSnippetProcessor.ProcessAsync(item.Content.TextData ?? "") is not { } finalText) return;
                
                ClipboardService.SetText(finalText);

                // AutoPasteがオンの場合はペースト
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
        }
        catch (Exception ex)
        {
            // Any exception from processing, clipboard access or the script call ends up here as
            // an error toast.
            ToastService.ShowError($"コピーエラー: {ex.Message}");
        }
    }

    // キーボード・コンテキストメニュー

    private void ShowContextMenu(MouseEventArgs e, SnippetItem item)
    {
        // The edit and delete actions are async lambdas with their own try/catch, since their
        // exceptions would not come back to this method.
        var menuItems = new List<ContextMenuItem>()
        {
            new() {
                Text = "コピー",
                IconInstance = new Microsoft.FluentUI.AspNetCore.Components.Icons.Regular.Size20.Copy(),
                Shortcut = "Enter",
                Action = () => CopyItem(item)
            },
            new() {
                Text = "編集",
                IconInstance = new Microsoft.FluentUI.AspNetCore.Components.Icons.Regular.Size20.Edit(),
                Action = async () => {
                    try {
                        await OpenEditDialog(item);
                    } catch (Exception ex) {
                        Console.WriteLine($"[SnippetList] Edit Error: {ex}");
                        ToastService.ShowError($"エラー: {ex.Message}");
                    }
                }
            },
            new() { IsSeparator = true },
            new() {
                Text = "削除",
                IconInstance = new Microsoft.FluentUI.AspNetCore.Components.Icons.Regular.Size20.Delete(),
                Shortcut = "Del",
                IsDestructive = true,
                Action = async () => {
                    try {
                        // This uses the same confirmation and undo hint as HandleDeleteKey, so the
                        // Delete key and the menu behave alike.
                        var confirmed = await ConfirmAsync($"定型文 「{item.Title}」 を削除してもよろしいですか？");
                        if (confirmed)
                        {
                            SnippetService.RemoveSnippet(item.Id);
                            ToastService.ShowSuccess("削除しました。(Ctrl+Z で元に戻せます)");
                        }
                    } catch (Exception ex) {
                        Console.WriteLine($"[SnippetList] Delete Error: {ex}");
                        ToastService.ShowError($"エラー: {ex.Message}");
                    }
                }
            }
        };
        // The menu opens at the pointer position of the event that triggered it.
        ContextMenuService.Show(e.ClientX, e.ClientY, menuItems);
    }
    private void OpenMenu(SnippetItem item, MouseEventArgs e)
    {
        ShowContextMenu(e, item);
    }
    
    // ヘルパー

    private string GetRowClassForItem(SnippetItem item)
    {
        // "snippet-row" is always present for the scroll margin. "selected-row" is added only when
        // the item is the same instance the controller has selected.
        string className = "snippet-row";
        if (NavController.GetSelectedItem() == item)
        {
            className += " selected-row";
        }
        return className;
    }
    
    private async Task<bool> ConfirmAsync(string message)
    {
        // The confirmation text is shown in a label, and dismissing by clicking the overlay is
        // turned off.
        var dialog = await DialogService.ShowDialogAsync(
            new RenderFragment(builder => 
            {
                builder.OpenElement(0, "div");
                builder.OpenComponent(1, typeof(FluentLabel));
                builder.AddAttribute(2, "ChildContent", (RenderFragment)(b2 => { b2.AddContent(3, message); }));
                builder.CloseComponent();
                builder.CloseElement();
            }),
            new DialogParameters()
            {
                Title = "確認",
                PreventDismissOnOverlayClick = true,
                PreventScroll = true,
                Width = "400px",
                PrimaryAction = "はい",
                SecondaryAction = "いいえ",
            });
        var result = await dialog.Result;
        // Returns true only when the dialog was not cancelled, which the secondary button counts
        // as.
        return !result.Cancelled;
    }
    
    public async ValueTask DisposeAsync()
    {
        // Unsubscribing first keeps a late SnippetsChanged from reloading a disposed component.
        SnippetService.SnippetsChanged -= OnSnippetsChanged;

        // ページ状態の解除通知
        try
        {
            // JSDisconnectedException is ignored, so disposal still completes when the script
            // connection has already gone away.
            await JS.InvokeVoidAsync("ClipXform.SnippetPage.clearPageInstance");
        }
        catch (JSDisconnectedException)
        {
            // 無視
        }
    }
}
