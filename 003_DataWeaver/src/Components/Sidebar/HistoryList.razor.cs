/*
 * Renders the sidebar list of chat sessions: a new-chat button, then either an empty-state message
 * or one row per entry in Sessions. Every user action (loading, deleting, exporting, renaming) is
 * passed to the parent through event callbacks, so the component never changes the session list
 * itself. The only state it owns is the inline rename. StartEdit puts one session into edit mode,
 * the text box updates _editingTitle on each keystroke, and SaveEdit or CancelEdit ends it; Enter
 * and Escape in HandleEditKeyDown reach the same two methods. While a rename is open, clicking a
 * row does not load a session.
 */
using DataWeaver.Models;
using DataWeaver.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace DataWeaver.Components.Sidebar;

public class HistoryList : ComponentBase
{
    /// <summary>
    /// Added as a bare attribute to every element and also written inside the inline markup
    /// strings, so scoped style rules keyed on it match this component's elements; it must stay
    /// equal to the value inside those strings.
    /// </summary>
    private const string ScopeId = "b-gtxpl98h33";

    [Inject]
    private I18nService I18n { get; set; } = null!;

    /// <summary>
    /// Rendered in the order given; an empty list shows the no-history message instead of rows.
    /// </summary>
    [Parameter]
    public List<ChatSessionInfo> Sessions { get; set; } = [];
    /// <summary>
    /// Compared by string equality with each session Id to choose the row that gets the active
    /// class.
    /// </summary>
    [Parameter]
    public string CurrentSessionId { get; set; } = "";

    [Parameter]
    public EventCallback OnNewSession { get; set; }
    [Parameter]
    public EventCallback<string> OnLoadSession { get; set; }
    [Parameter]
    public EventCallback<string> OnConfirmDelete { get; set; }
    [Parameter]
    public EventCallback<(string SessionId, string NewTitle)> OnRenameSession { get; set; }
    [Parameter]
    public EventCallback<string> OnExportSession { get; set; }

    /// <summary>
    /// Id of the single session being renamed, or null when no rename is open; because this is one
    /// field, at most one row can be in edit mode.
    /// </summary>
    private string? _editingSessionId;
    private string _editingTitle = "";

    /// <summary>
    /// Sequence numbers are fixed per source position so the renderer can match frames between
    /// renders; every loop pass reuses 23 to 112, so rows are matched by their position in
    /// Sessions.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "history-list-container");
        builder.AddAttribute(2, ScopeId);

        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "history-list-menu");
        builder.AddAttribute(5, ScopeId);
        builder.OpenElement(6, "button");
        builder.AddAttribute(7, "class", "btn btn-primary w-100 btn-sm shadow-sm history-new-btn");
        builder.AddAttribute(8, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnNewSession.InvokeAsync()));
        builder.AddAttribute(9, "type", "button");
        builder.AddAttribute(10, ScopeId);
        builder.OpenComponent<Icon>(11);
        builder.AddComponentParameter(12, "Name", "plus");
        builder.AddComponentParameter(13, "Size", 14);
        builder.CloseComponent();
        builder.AddContent(14, I18n.T("history.newChat"));
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(15, "\r\n\r\n    \r\n    ");

        builder.OpenElement(16, "div");
        builder.AddAttribute(17, "class", "history-list-content custom-scroll");
        builder.AddAttribute(18, ScopeId);
        // Any() on an empty list takes this branch, so the list area never renders as a blank box.
        if (!Sessions.Any())
        {
            builder.OpenElement(19, "div");
            builder.AddAttribute(20, "class", "text-muted small p-4 text-center");
            builder.AddAttribute(21, ScopeId);
            builder.AddContent(22, I18n.T("history.noHistory"));
            builder.CloseElement();
        }
        else
        {
            foreach (var session in Sessions)
            {
                // Exactly one row is marked active when CurrentSessionId equals some session Id;
                // if it matches none, no row is active.
                var isActive = session.Id == CurrentSessionId;
                var isEditing = _editingSessionId == session.Id;

                builder.OpenElement(23, "div");
                // The current session gets "history-item active" and every other row gets
                // "history-item " with a trailing space.
                builder.AddAttribute(24, "class", "history-item " + (isActive ? "active" : ""));
                builder.AddAttribute(25, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleItemClick(session.Id)));
                // Stops the row click from bubbling to enclosing sidebar elements.
                builder.AddEventStopPropagationAttribute(26, "onclick", true);
                builder.AddAttribute(27, ScopeId);

                builder.OpenElement(28, "div");
                builder.AddAttribute(29, "class", "d-flex w-100 justify-content-between align-items-center mb-1");
                builder.AddAttribute(30, ScopeId);
                if (isEditing)
                {
                    builder.OpenElement(31, "div");
                    builder.AddAttribute(32, "class", "d-flex align-items-center flex-grow-1 me-1");
                    builder.AddAttribute(33, ScopeId);
                    builder.OpenElement(34, "input");
                    builder.AddAttribute(35, "type", "text");
                    builder.AddAttribute(36, "class", "form-control form-control-sm");
                    // Key presses go to HandleEditKeyDown, so Enter saves and Escape cancels
                    // without using the buttons.
                    builder.AddAttribute(37, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, HandleEditKeyDown));
                    // Keeps clicks inside the text box from bubbling up to the row's load handler.
                    builder.AddEventStopPropagationAttribute(38, "onclick", true);
                    builder.AddAttribute(39, "placeholder", I18n.T("history.titlePlaceholder"));
                    builder.AddAttribute(40, "value", BindConverter.FormatValue(_editingTitle));
                    // Copies the text into _editingTitle on every input event, so a save triggered
                    // by Enter already sees the latest text.
                    builder.AddAttribute(41, "oninput", EventCallback.Factory.CreateBinder(this, value => _editingTitle = value, _editingTitle));
                    // Tells the renderer that the oninput binder keeps the value attribute
                    // current, so diffing does not overwrite what the user is typing.
                    builder.SetUpdatesAttributeName("value");
                    builder.AddAttribute(42, ScopeId);
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.AddMarkupContent(43, "\r\n                            ");

                    builder.OpenElement(44, "div");
                    builder.AddAttribute(45, "class", "d-flex gap-1");
                    builder.AddAttribute(46, ScopeId);
                    builder.OpenElement(47, "button");
                    builder.AddAttribute(48, "class", "btn btn-sm btn-success px-2 py-0");
                    builder.AddAttribute(49, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, SaveEdit));
                    // Stops the save click from also reaching the row's click handler.
                    builder.AddEventStopPropagationAttribute(50, "onclick", true);
                    builder.AddAttribute(51, "title", I18n.T("history.save"));
                    builder.AddAttribute(52, ScopeId);
                    builder.AddMarkupContent(53, "<i class=\"bi bi-check\" b-gtxpl98h33></i>");
                    builder.CloseElement();
                    builder.AddMarkupContent(54, "\r\n                                ");
                    builder.OpenElement(55, "button");
                    builder.AddAttribute(56, "class", "btn btn-sm btn-secondary px-2 py-0");
                    builder.AddAttribute(57, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CancelEdit));
                    builder.AddEventStopPropagationAttribute(58, "onclick", true);
                    builder.AddAttribute(59, "title", I18n.T("history.cancel"));
                    builder.AddAttribute(60, ScopeId);
                    builder.AddMarkupContent(61, "<i class=\"bi bi-x\" b-gtxpl98h33></i>");
                    builder.CloseElement();
                    builder.CloseElement();
                }
                else
                {
                    builder.OpenElement(62, "div");
                    builder.AddAttribute(63, "class", "history-title-wrapper");
                    builder.AddAttribute(64, ScopeId);
                    builder.OpenElement(65, "div");
                    builder.AddAttribute(66, "class", "history-title-text");
                    builder.AddAttribute(67, ScopeId);
                    // Processing takes priority over title generation; a session with neither flag
                    // shows the plain message icon.
                    if (session.IsProcessing)
                    {
                        builder.OpenElement(68, "span");
                        builder.AddAttribute(69, "class", "processing-indicator me-1");
                        builder.AddAttribute(70, "title", I18n.T("history.processing"));
                        builder.AddAttribute(71, ScopeId);
                        builder.AddMarkupContent(72, "<span class=\"spinner-grow spinner-grow-sm text-primary processing-spinner-dot\" b-gtxpl98h33></span>");
                        builder.CloseElement();
                    }
                    else if (session.IsTitleGenerating)
                    {
                        builder.AddMarkupContent(73, "<span class=\"spinner-border spinner-border-sm me-1 processing-spinner-border\" b-gtxpl98h33></span>");
                    }
                    else
                    {
                        builder.OpenComponent<Icon>(74);
                        builder.AddComponentParameter(75, "Name", "message-square");
                        builder.AddComponentParameter(76, "Size", 13);
                        builder.AddComponentParameter(77, "Class", "history-entry-icon");
                        builder.CloseComponent();
                    }
                    // A null, empty or whitespace-only title, for example one just saved as blank,
                    // is shown as the localized default title.
                    builder.AddContent(78, string.IsNullOrWhiteSpace(session.Title) ? I18n.T("history.newChatDefault") : session.Title);
                    builder.CloseElement();
                    builder.CloseElement();

                    builder.OpenElement(79, "div");
                    builder.AddAttribute(80, "class", "history-item-actions d-flex gap-1");
                    builder.AddAttribute(81, ScopeId);

                    builder.OpenElement(82, "button");
                    builder.AddAttribute(83, "class", "btn btn-sm btn-link p-0 text-primary");
                    builder.AddAttribute(84, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => StartEdit(session)));
                    // Without stopping propagation the click would also reach the row and load the
                    // session; the same applies to the export and delete buttons.
                    builder.AddEventStopPropagationAttribute(85, "onclick", true);
                    // A false value drops the disabled attribute entirely, so the button is
                    // clickable only while no title is being generated.
                    builder.AddAttribute(86, "disabled", session.IsTitleGenerating);
                    builder.AddAttribute(87, "title", session.IsTitleGenerating ? I18n.T("history.titleGenerating") : I18n.T("history.rename"));
                    builder.AddAttribute(88, ScopeId);
                    builder.AddMarkupContent(89, "<i class=\"bi bi-pencil history-action-icon\" b-gtxpl98h33></i>");
                    builder.CloseElement();
                    builder.AddMarkupContent(90, "\r\n                                ");

                    builder.OpenElement(91, "button");
                    builder.AddAttribute(92, "class", "btn btn-sm btn-link p-0 text-success");
                    builder.AddAttribute(93, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnExportSession.InvokeAsync(session.Id)));
                    builder.AddEventStopPropagationAttribute(94, "onclick", true);
                    builder.AddAttribute(95, "title", I18n.T("history.export"));
                    builder.AddAttribute(96, ScopeId);
                    builder.AddMarkupContent(97, "<i class=\"bi bi-download history-action-icon\" b-gtxpl98h33></i>");
                    builder.CloseElement();
                    builder.AddMarkupContent(98, "\r\n                                ");

                    builder.OpenElement(99, "button");
                    builder.AddAttribute(100, "class", "btn btn-sm btn-link p-0 text-danger");
                    // Only passes the session Id to the parent; this component removes nothing
                    // from Sessions.
                    builder.AddAttribute(101, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnConfirmDelete.InvokeAsync(session.Id)));
                    builder.AddEventStopPropagationAttribute(102, "onclick", true);
                    builder.AddAttribute(103, "title", I18n.T("history.delete"));
                    builder.AddAttribute(104, ScopeId);
                    builder.AddMarkupContent(105, "<i class=\"bi bi-trash history-action-icon\" b-gtxpl98h33></i>");
                    builder.CloseElement();
                    builder.CloseElement();
                }
                builder.CloseElement();
                builder.AddMarkupContent(106, "\r\n                    \r\n                    ");

                builder.OpenElement(107, "div");
                builder.AddAttribute(108, "class", "d-flex justify-content-between text-muted history-item-meta");
                builder.AddAttribute(109, ScopeId);
                builder.OpenElement(110, "span");
                builder.AddAttribute(111, ScopeId);
                // Month-day and 24-hour time with no year; 14:07 on 5 March shows as 03-05 14:07.
                builder.AddContent(112, session.LastModified.ToString("MM-dd HH:mm"));
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }
        }
        builder.CloseElement();
        builder.CloseElement();
    }

    private void HandleItemClick(string sessionId)
    {
        // Any open rename, even on a different row, blocks loading until the rename is saved or
        // cancelled.
        if (_editingSessionId != null) return;
        OnLoadSession.InvokeAsync(sessionId);
    }

    private void StartEdit(ChatSessionInfo session)
    {
        // Repeats the disabled-button check so a rename cannot start while a title is being
        // generated.
        if (session.IsTitleGenerating) return;
        _editingSessionId = session.Id;
        // Seeds the text box with the current title so the user edits it rather than typing it
        // from scratch.
        _editingTitle = session.Title;
    }

    private void CancelEdit()
    {
        _editingSessionId = null;
        _editingTitle = "";
    }

    private async Task SaveEdit()
    {
        // Guards against Enter or a save click arriving after the edit state was already cleared.
        if (_editingSessionId == null) return;
        await OnRenameSession.InvokeAsync((_editingSessionId, _editingTitle));
        // Edit state is cleared only after the parent's rename callback completes; if that
        // callback throws, the row stays in edit mode with the typed text.
        _editingSessionId = null;
        _editingTitle = "";
    }

    private async Task HandleEditKeyDown(KeyboardEventArgs e)
    {
        // Other keys fall through with no action and leave the typed text to the input binder.
        if (e.Key == "Enter")
        {
            await SaveEdit();
        }
        else if (e.Key == "Escape")
        {
            CancelEdit();
        }
    }
}
