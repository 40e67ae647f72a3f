/*
 * Renders a sidebar list of locally stored apps from the Apps parameter, building the markup by
 * hand with RenderTreeBuilder rather than Razor markup. BuildRenderTree emits a header with a
 * count badge, then either an empty-state panel or one row per app. Each row shows the app's
 * details and action buttons, or an inline rename form when the app's id matches _editingAppId.
 * Run, delete and rename are not carried out here; they are handed to the parent through
 * EventCallback parameters that carry the app id. The only local state is the rename draft, which
 * StartEdit sets and SaveEdit or CancelEdit clears.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using DataWeaver.Models;
using DataWeaver.Services;

namespace DataWeaver.Components.Sidebar;

public class LocalAppList : ComponentBase
{
    /// <summary>
    /// Added as a valueless attribute on every element, and inside each raw markup string, so that
    /// scoped stylesheet rules keyed on this attribute match the hand-built elements.
    /// </summary>
    private const string CssScope = "b-m3c7yr0h7g";
    /// <summary>
    /// Month-day and 24-hour time with no year, used for both the last-run and created-at labels.
    /// </summary>
    private const string TimeFormat = "MM-dd HH:mm";

    [Inject]
    private LocalAppService LocalAppService { get; set; } = default!;
    [Inject]
    private I18nService I18n { get; set; } = default!;

    [Parameter]
    public List<LocalAppInfo> Apps { get; set; } = new();

    [Parameter]
    public EventCallback<string> OnRunApp { get; set; }

    [Parameter]
    public EventCallback<string> OnViewCode { get; set; }

    [Parameter]
    public EventCallback<string> OnDeleteApp { get; set; }

    /// <summary>删除按钮点击，需要父组件弹确认框，传入 appId</summary>
    [Parameter]
    public EventCallback<string> OnConfirmDeleteApp { get; set; }

    [Parameter]
    public EventCallback<(string appId, string newName)> OnRenameApp { get; set; }

    /// <summary>
    /// Id of the one app being renamed, or null when none is; only one id is held, so starting an
    /// edit on another row drops the first draft.
    /// </summary>
    private string? _editingAppId;
    /// <summary>
    /// Draft text of the rename input, kept in sync on every keystroke by the oninput binder.
    /// </summary>
    private string _editingName = "";

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Each source position has its own fixed sequence number, unique across all helper
        // methods, because the renderer diffs by sequence. Rows inside the loop repeat the same
        // numbers on each iteration, which is the expected pattern for loops.
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "local-apps-container");
        builder.AddAttribute(2, CssScope);

        RenderHeader(builder);

        builder.AddMarkupContent(22, "\n");
        builder.OpenElement(23, "div");
        builder.AddAttribute(24, "class", "local-apps-content custom-scroll");
        builder.AddAttribute(25, CssScope);

        // An empty list shows the hint panel instead of rows; the header badge still renders and
        // shows 0.
        if (!Apps.Any())
        {
            RenderEmptyState(builder);
        }
        else
        {
            // The foreach variable is fresh per iteration, so the lambdas created in RenderActions
            // each capture their own app and raise that app's id.
            foreach (var app in Apps)
                RenderAppItem(builder, app);
        }

        builder.CloseElement();
        builder.CloseElement();
    }

    void RenderHeader(RenderTreeBuilder builder)
    {
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "local-apps-header");
        builder.AddAttribute(5, CssScope);

        builder.OpenElement(6, "div");
        builder.AddAttribute(7, "class", "d-flex align-items-center justify-content-between w-100");
        builder.AddAttribute(8, CssScope);

        builder.OpenElement(9, "span");
        builder.AddAttribute(10, "class", "header-title");
        builder.AddAttribute(11, CssScope);
        builder.OpenComponent<Icon>(12);
        builder.AddComponentParameter(13, "Name", "box");
        builder.AddComponentParameter(14, "Size", 15);
        builder.AddComponentParameter(15, "Class", "me-2");
        builder.CloseComponent();
        builder.AddContent(16, I18n.T("localApp.title"));
        builder.CloseElement();

        builder.AddMarkupContent(17, "\n");
        builder.OpenElement(18, "span");
        builder.AddAttribute(19, "class", "badge bg-secondary");
        builder.AddAttribute(20, CssScope);
        // Shows the count of the Apps list as given, including running and edited items.
        builder.AddContent(21, Apps.Count);
        builder.CloseElement();

        builder.CloseElement();
        builder.CloseElement();
    }

    void RenderEmptyState(RenderTreeBuilder builder)
    {
        builder.OpenElement(26, "div");
        builder.AddAttribute(27, "class", "empty-state");
        builder.AddAttribute(28, CssScope);
        builder.AddMarkupContent(29, $"<i class=\"bi bi-box-seam empty-icon\" {CssScope}></i>\n");

        builder.OpenElement(30, "p");
        builder.AddAttribute(31, "class", "empty-text");
        builder.AddAttribute(32, CssScope);
        builder.AddContent(33, I18n.T("localApp.noApps"));
        builder.CloseElement();

        builder.AddMarkupContent(34, "\n");
        builder.OpenElement(35, "p");
        builder.AddAttribute(36, "class", "empty-hint");
        builder.AddAttribute(37, CssScope);
        builder.AddContent(38, I18n.T("localApp.createHint"));
        builder.CloseElement();

        builder.CloseElement();
    }

    /// <summary>
    /// Chooses between the edit form and the details for the middle cell, and adds the action
    /// buttons only outside edit mode.
    /// </summary>
    void RenderAppItem(RenderTreeBuilder builder, LocalAppInfo app)
    {
        // True for at most one row, the one whose id StartEdit stored.
        bool isEditing = _editingAppId == app.Id;
        // Exact, case-sensitive comparison; any other status value, such as "Running", is treated
        // as not running.
        bool isRunning = app.Status == "running";

        builder.OpenElement(39, "div");
        // Yields "app-item running" for a running app and "app-item " otherwise.
        builder.AddAttribute(40, "class", "app-item " + (isRunning ? "running" : ""));
        builder.AddAttribute(41, CssScope);

        builder.OpenElement(42, "div");
        builder.AddAttribute(43, "class", "app-icon");
        builder.AddAttribute(44, CssScope);
        builder.AddContent(45, app.Icon);
        builder.CloseElement();

        builder.AddMarkupContent(46, "\n");
        builder.OpenElement(47, "div");
        builder.AddAttribute(48, "class", "app-info");
        builder.AddAttribute(49, CssScope);
        if (isEditing)
            RenderEditForm(builder);
        else
            RenderAppDetails(builder, app, isRunning);
        builder.CloseElement();

        // While a row is being edited its run, edit and delete buttons are not rendered, so the
        // only ways out are save, cancel, Enter or Escape.
        if (!isEditing)
            RenderActions(builder, app, isRunning);

        builder.CloseElement();
    }

    void RenderEditForm(RenderTreeBuilder builder)
    {
        builder.OpenElement(50, "div");
        builder.AddAttribute(51, "class", "edit-form");
        builder.AddAttribute(52, CssScope);

        builder.OpenElement(53, "input");
        builder.AddAttribute(54, "type", "text");
        builder.AddAttribute(55, "class", "form-control form-control-sm mb-1");
        // Created with this component as receiver, so once the handler finishes the component
        // re-renders, and the form disappears after the edit state is cleared.
        builder.AddAttribute(56, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, HandleEditKeyDown));
        // Stops the click from bubbling to handlers on enclosing elements; the buttons below and
        // in RenderActions do the same.
        builder.AddEventStopPropagationAttribute(57, "onclick", true);
        builder.AddAttribute(58, "placeholder", I18n.T("localApp.namePlaceholder"));
        builder.AddAttribute(59, "value", BindConverter.FormatValue(_editingName));
        // Together with the value attribute and SetUpdatesAttributeName, this forms a two-way
        // binding on input events. _editingName therefore already holds the full text when Enter
        // is pressed, since Enter itself changes no text.
        builder.AddAttribute(60, "oninput", EventCallback.Factory.CreateBinder(this, value => _editingName = value, _editingName));
        builder.SetUpdatesAttributeName("value");
        builder.AddAttribute(61, CssScope);
        builder.CloseElement();

        builder.AddMarkupContent(62, "\n");
        builder.OpenElement(63, "div");
        builder.AddAttribute(64, "class", "d-flex gap-1");
        builder.AddAttribute(65, CssScope);

        builder.OpenElement(66, "button");
        builder.AddAttribute(67, "class", "btn btn-sm btn-success px-2 py-0");
        builder.AddAttribute(68, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, SaveEdit));
        builder.AddEventStopPropagationAttribute(69, "onclick", true);
        builder.AddAttribute(70, "title", I18n.T("localApp.save"));
        builder.AddAttribute(71, CssScope);
        builder.AddMarkupContent(72, $"<i class=\"bi bi-check\" {CssScope}></i>");
        builder.CloseElement();

        builder.AddMarkupContent(73, "\n");
        builder.OpenElement(74, "button");
        builder.AddAttribute(75, "class", "btn btn-sm btn-secondary px-2 py-0");
        builder.AddAttribute(76, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CancelEdit));
        builder.AddEventStopPropagationAttribute(77, "onclick", true);
        builder.AddAttribute(78, "title", I18n.T("localApp.cancel"));
        builder.AddAttribute(79, CssScope);
        builder.AddMarkupContent(80, $"<i class=\"bi bi-x\" {CssScope}></i>");
        builder.CloseElement();

        builder.CloseElement();
        builder.CloseElement();
    }

    void RenderAppDetails(RenderTreeBuilder builder, LocalAppInfo app, bool isRunning)
    {
        builder.OpenElement(81, "div");
        builder.AddAttribute(82, "class", "app-name");
        builder.AddAttribute(83, "title", app.Name);
        builder.AddAttribute(84, CssScope);
        builder.AddContent(85, app.Name);
        builder.CloseElement();

        builder.AddMarkupContent(86, "\n");
        builder.OpenElement(87, "div");
        builder.AddAttribute(88, "class", "app-meta");
        builder.AddAttribute(89, CssScope);

        // Status wins over timestamps: a running app shows the spinner even if it has run before.
        // Otherwise the last-run time is shown, with creation time as the fallback for an app that
        // has never run.
        if (isRunning)
        {
            builder.OpenElement(90, "span");
            builder.AddAttribute(91, "class", "status-running");
            builder.AddAttribute(92, CssScope);
            builder.AddMarkupContent(93, $"<span class=\"spinner-border spinner-border-sm status-spinner\" {CssScope}></span>\n");
            builder.AddContent(94, I18n.T("localApp.running"));
            builder.CloseElement();
        }
        else if (app.LastRunAt.HasValue)
        {
            builder.OpenElement(95, "span");
            builder.AddAttribute(96, "class", "last-run");
            builder.AddAttribute(97, CssScope);
            builder.AddContent(98, I18n.T("localApp.lastRun", app.LastRunAt.Value.ToString(TimeFormat)));
            builder.CloseElement();
        }
        else
        {
            builder.OpenElement(99, "span");
            builder.AddAttribute(100, "class", "created-at");
            builder.AddAttribute(101, CssScope);
            builder.AddContent(102, I18n.T("localApp.createdAt", app.CreatedAt.ToString(TimeFormat)));
            builder.CloseElement();
        }

        builder.CloseElement();
    }

    void RenderActions(RenderTreeBuilder builder, LocalAppInfo app, bool isRunning)
    {
        builder.OpenElement(103, "div");
        builder.AddAttribute(104, "class", "app-actions");
        builder.AddAttribute(105, CssScope);

        builder.OpenElement(106, "button");
        builder.AddAttribute(107, "class", "btn btn-sm btn-ghost text-success");
        builder.AddAttribute(108, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnRunApp.InvokeAsync(app.Id)));
        builder.AddEventStopPropagationAttribute(109, "onclick", true);
        // A false value makes the renderer omit the attribute, so the button is disabled only
        // while the app is running.
        builder.AddAttribute(110, "disabled", isRunning);
        builder.AddAttribute(111, "title", I18n.T("localApp.run"));
        builder.AddAttribute(112, CssScope);
        builder.AddMarkupContent(113, $"<i class=\"bi bi-play-fill\" {CssScope}></i>");
        builder.CloseElement();

        builder.AddMarkupContent(114, "\n");
        builder.OpenElement(115, "button");
        builder.AddAttribute(116, "class", "btn btn-sm btn-ghost text-primary");
        // Only opens the inline form locally; nothing reaches the parent until the draft is saved.
        builder.AddAttribute(117, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => StartEdit(app)));
        builder.AddEventStopPropagationAttribute(118, "onclick", true);
        builder.AddAttribute(119, "title", I18n.T("localApp.edit"));
        builder.AddAttribute(120, CssScope);
        builder.AddMarkupContent(121, $"<i class=\"bi bi-pencil\" {CssScope}></i>");
        builder.CloseElement();

        builder.AddMarkupContent(122, "\n");
        builder.OpenElement(123, "button");
        builder.AddAttribute(124, "class", "btn btn-sm btn-ghost text-danger");
        builder.AddAttribute(125, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnConfirmDeleteApp.InvokeAsync(app.Id)));
        builder.AddEventStopPropagationAttribute(126, "onclick", true);
        builder.AddAttribute(127, "title", I18n.T("localApp.delete"));
        builder.AddAttribute(128, CssScope);
        builder.AddMarkupContent(129, $"<i class=\"bi bi-trash\" {CssScope}></i>");
        builder.CloseElement();

        builder.CloseElement();
    }

    /// <summary>
    /// Seeds the draft with the current name so the input opens prefilled.
    /// </summary>
    void StartEdit(LocalAppInfo app)
    {
        _editingAppId = app.Id;
        _editingName = app.Name;
    }

    /// <summary>
    /// Discards the draft without notifying the parent.
    /// </summary>
    void CancelEdit()
    {
        _editingAppId = null;
        _editingName = "";
    }

    async Task SaveEdit()
    {
        // Returns without notifying the parent when no row is in edit mode.
        if (_editingAppId == null) return;
        // The name is sent exactly as typed, with no trimming or empty check in this component,
        // and the rename is awaited before the form closes.
        await OnRenameApp.InvokeAsync((_editingAppId, _editingName));
        // Clearing after the await keeps the form open while the parent handles the rename; if the
        // callback throws, these lines are skipped and the form stays open.
        _editingAppId = null;
        _editingName = "";
    }

    /// <summary>
    /// Enter saves and Escape cancels; all other keys are ignored, leaving normal typing to the
    /// input.
    /// </summary>
    async Task HandleEditKeyDown(KeyboardEventArgs e)
    {
        if (e.Key == "Enter")
            await SaveEdit();
        else if (e.Key == "Escape")
            CancelEdit();
    }
}
