/*
 * Acts as the application's single root page. It lays out a sidebar, a chat area, a message input
 * and a set of modal dialogs by building the render tree by hand. Conversation state is not kept
 * here: it is copied from session snapshots that the background runner supplies, and runner events
 * are moved onto the renderer through InvokeAsync before they touch fields. The shared-data file
 * tree is built once from disk and storage, then patched in place after each upload, rename or
 * delete, and its relative file names are pushed to the input component. Every delete action goes
 * through a pending-target field and a visibility flag. Show sets both fields, and both cancel and
 * confirm clear them again. JavaScript talks back through [JSInvokable] methods, using a
 * DotNetObjectReference that is created on first render and disposed when the component is
 * disposed.
 */
using AgentSkillsDotNet;
using DataWeaver.Components;
using DataWeaver.Components.Chat;
using DataWeaver.Components.Input;
using DataWeaver.Models;
using DataWeaver.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;
using System.Diagnostics;
using System.IO.Compression;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
namespace DataWeaver.Pages;
/// <summary>
/// Served at the site root. IDisposable is implemented so that Dispose can detach the four event
/// handlers that OnInitializedAsync attaches to shared services.
/// </summary>
[Route("/")]
public class Index : ComponentBase, IDisposable
{
    /// <summary>
    /// Provides session snapshots, the SessionUpdated and SessionMetaUpdated events, the message
    /// queue, and session delete, rename, load and export. Every conversation change seen on this
    /// page flows from here.
    /// </summary>
    [Inject] private DataWeaver.Services.AiBackgroundRunner Runner { get; set; } = default!;
    [Inject] private IClipboardService ClipboardService { get; set; } = default!;
    /// <summary>
    /// Handles file reads, writes, moves and existence checks under the shared-data directory.
    /// Directory enumeration, the zip download and FileInfo lookups go straight to System.IO
    /// instead.
    /// </summary>
    [Inject] private IStorageService _storageService { get; set; } = default!;
    [Inject] private LocalAppService LocalAppService { get; set; } = default!;
    [Inject] private AccountService Account { get; set; } = default!;
    /// <summary>
    /// Like the Python service, this one receives the JS runtime through SetJSRuntime on first
    /// render, before the Python InitAsync call.
    /// </summary>
    [Inject] private IJavaScriptExecutionService _javascriptService { get; set; } = default!;
    [Inject] private IPythonService _pythonService { get; set; } = default!;
    [Inject] private IConfiguration Config { get; set; } = default!;
    [Inject] private IJSRuntime JS { get; set; } = default!;
    [Inject] private I18nService I18n { get; set; } = default!;

    /// <summary>
    /// Upload and drop filter, compared case-insensitively, so "Data.CSV" passes. A file name with
    /// no extension gives an empty extension that is not in the set, so that file is skipped
    /// without notice.
    /// </summary>
    private static readonly HashSet<string> AllowedExt = new(StringComparer.OrdinalIgnoreCase)
    {
        ".xlsx", ".xls", ".txt", ".csv", ".doc", ".docx", ".json"
    };

    /// <summary>
    /// The four directory fields stay empty until OnInitializedAsync fills them. The two export and
    /// AI directories can come from configuration, while history always sits under the shared-data
    /// directory.
    /// </summary>
    private string _sharedDataDir = "";
    private string _exportHtmlDir = "";
    private string _aiOutputDir = "";
    private string _historyDir = "";
    /// <summary>
    /// Placeholder root used before the first build and as the fallback when a build throws. It has
    /// no FullPath, so path lookups against it find nothing but the root itself.
    /// </summary>
    private FileTreeNode _fileTree = new FileTreeNode { IsDirectory = true, Name = "shared-data" };
    /// <summary>
    /// Reassigned wholesale from each snapshot in ApplySnapshot, never edited item by item here.
    /// "In" and "Out" tags separate user input from replies.
    /// </summary>
    private List<NotebookCell> Cells = new();
    /// <summary>
    /// Output ids whose charts or slide previews still need a JS render call. They are filled from
    /// snapshots and drained in OnAfterRenderAsync, once the matching elements exist in the DOM.
    /// </summary>
    private List<string> _pendingCharts = new();
    private List<string> _pendingPpts = new();
    /// <summary>
    /// Id of the session shown in the main panel. Runner events for any other id only update the
    /// sidebar's processing flags.
    /// </summary>
    private string _currentSessionId = "";
    /// <summary>
    /// Sidebar tab key. The code here checks or sets "files", "history" and "apps".
    /// </summary>
    private string _sidebarTab = "files";
    private List<ChatSessionInfo> HistorySessions = new();
    private List<AccountService.NoticeInfo> _activeNotices = new();
    private List<LocalAppInfo> _localApps = new();

    private int StepCounter;
    /// <summary>
    /// One-shot flag. ApplySnapshot and the export handlers set it, and OnAfterRenderAsync clears
    /// it after scrolling the notebook container.
    /// </summary>
    private bool _shouldScrollToBottom;
    private bool _isLoadingFiles;
    /// <summary>
    /// Anchor cell for the current round's result. Export messages are appended to it, and it is
    /// cleared when that cell is deleted or a new session starts.
    /// </summary>
    private NotebookCell? resultCell;
    private bool _isAiRunning;
    private bool _showMobileSidebar;
    /// <summary>
    /// Captured by the render tree and null until the first render completes.
    /// SyncFilesToEditorAsync does nothing while it is null.
    /// </summary>
    private ChatInput? _chatInput;
    private bool _showLoginModal;
    private bool _showLimitModal;
    private bool _showAnnouncementModal;
    /// <summary>
    /// Each _showDelete… flag pairs with a _pendingDelete… target. The dialog renders only while
    /// the flag is true, and Execute reads the target before clearing both.
    /// </summary>
    private bool _showDeleteConfirm;
    private string? _pendingDeleteSessionId;
    private bool _showDeleteFileConfirm;
    private string? _pendingDeleteFilePath;
    private bool _showDeleteFolderConfirm;
    private string? _pendingDeleteFolderPath;
    private bool _showDeleteAppConfirm;
    private string? _pendingDeleteAppId;
    private bool _showDeleteCellConfirm;
    private NotebookCell? _pendingDeleteCell;
    private bool _showPackageModal;
    private NotebookCell? _packageTargetCell;
    private bool _showAppRunner;
    private LocalAppInfo? _runningApp;
    /// <summary>
    /// Created on first render and disposed in Dispose. JS uses it to call the [JSInvokable]
    /// methods below.
    /// </summary>
    private DotNetObjectReference<Index>? _dotNetRef;
    /// <summary>
    /// Counters for a drag-and-drop batch. OnDropFilesStart sets them, and each successful
    /// OnDropFileUpload increments the uploaded count.
    /// </summary>
    private int _dropFilesTotal;
    private int _dropFilesUploaded;

    /// <summary>
    /// True once any reply cell exists. The input component receives this value to decide its
    /// new-chat behaviour.
    /// </summary>
    private bool HasConversation => Cells.Any(c => c.Tag == "Out");

    /// <summary>
    /// Sequence numbers are fixed literals per call site, so the diffing algorithm can match frames
    /// between renders. A new element needs its own unused number, or must go inside a region.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        // With the sidebar closed the class keeps a trailing space. Only the "mobile-sidebar-open"
        // token changes the layout.
        builder.AddAttribute(1, "class", "layout-container " + (_showMobileSidebar ? "mobile-sidebar-open" : ""));

        // 移动端顶部栏
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "mobile-top-bar");
        builder.OpenElement(6, "button");
        builder.AddAttribute(7, "class", "mobile-menu-btn");
        builder.AddAttribute(8, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ToggleMobileSidebar));
        builder.AddAttribute(9, "type", "button");
        builder.OpenComponent<Icon>(11);
        builder.AddComponentParameter(12, "Name", "panel-left");
        builder.AddComponentParameter(13, "Size", 16);
        builder.CloseComponent();
        builder.CloseElement();
        builder.OpenElement(15, "div");
        builder.AddAttribute(16, "class", "mobile-top-title");
        builder.AddContent(18, MobileHeaderTitle);
        builder.CloseElement();
        builder.CloseElement();

        // The backdrop exists only while the drawer is open, and a click on it closes the drawer.
        if (_showMobileSidebar)
        {
            builder.OpenElement(19, "div");
            builder.AddAttribute(20, "class", "mobile-sidebar-backdrop");
            builder.AddAttribute(21, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseMobileSidebar));
            builder.CloseElement();
        }

        // 侧边栏
        builder.OpenElement(23, "div");
        builder.AddAttribute(24, "class", "mobile-sidebar-drawer");
        // The sidebar gets all file, history and app state and reports every action back.
        // EventCallback.Factory.Create with this as receiver makes Blazor re-render Index after
        // each handler finishes.
        builder.OpenComponent<DataWeaver.Components.Sidebar.Sidebar>(26);
        builder.AddComponentParameter(27, "ActiveTab", _sidebarTab);
        builder.AddComponentParameter(28, "FileTree", _fileTree);
        builder.AddComponentParameter(29, "IsLoadingFiles", _isLoadingFiles);
        builder.AddComponentParameter(30, "SharedDataDir", _sharedDataDir);
        builder.AddComponentParameter(31, "HistorySessions", HistorySessions);
        builder.AddComponentParameter(32, "CurrentSessionId", _currentSessionId);
        builder.AddComponentParameter(33, "LocalApps", _localApps);
        builder.AddComponentParameter(34, "OnTabChanged", EventCallback.Factory.Create<string>(this, HandleTabChanged));
        builder.AddComponentParameter(35, "OnFileClick", EventCallback.Factory.Create<string>(this, InsertFileRef));
        builder.AddComponentParameter(36, "OnOpenFolder", EventCallback.Factory.Create<string>(this, OpenFolder));
        builder.AddComponentParameter(37, "OnUpload", EventCallback.Factory.Create<InputFileChangeEventArgs>(this, UploadFiles));
        builder.AddComponentParameter(38, "OnDeleteFile", EventCallback.Factory.Create<string>(this, DeleteFileAsync));
        builder.AddComponentParameter(39, "OnConfirmDeleteFile", EventCallback.Factory.Create<string>(this, ShowDeleteFileConfirm));
        builder.AddComponentParameter(40, "OnCreateFolder", EventCallback.Factory.Create<string>(this, CreateFolderAsync));
        // Tuple callbacks carry the node's full path and the new name. RenameNodeAsync
        // destructures them as (FullPath, NewName).
        builder.AddComponentParameter(41, "OnRenameNode", EventCallback.Factory.Create<(string, string)>(this, RenameNodeAsync));
        builder.AddComponentParameter(42, "OnConfirmDeleteFolder", EventCallback.Factory.Create<string>(this, ShowDeleteFolderConfirm));
        builder.AddComponentParameter(43, "OnUploadToFolder", EventCallback.Factory.Create<(string, InputFileChangeEventArgs)>(this, UploadToFolderAsync));
        builder.AddComponentParameter(44, "OnDownloadNode", EventCallback.Factory.Create<string>(this, DownloadNodeAsync));
        builder.AddComponentParameter(45, "OnNewSession", EventCallback.Factory.Create(this, StartNewSessionAsync));
        builder.AddComponentParameter(46, "OnLoadSession", EventCallback.Factory.Create<string>(this, LoadSessionAsync));
        builder.AddComponentParameter(47, "OnConfirmDelete", EventCallback.Factory.Create<string>(this, ShowDeleteConfirm));
        builder.AddComponentParameter(48, "OnRenameSession", EventCallback.Factory.Create<(string, string)>(this, RenameSessionAsync));
        builder.AddComponentParameter(49, "OnExportSession", EventCallback.Factory.Create<string>(this, ExportSessionAsync));
        builder.AddComponentParameter(50, "OnLoginClick", EventCallback.Factory.Create(this, ShowLoginModal));
        builder.AddComponentParameter(51, "OnLogoutComplete", EventCallback.Factory.Create(this, OnLogoutComplete));
        builder.AddComponentParameter(52, "OnRunApp", EventCallback.Factory.Create<string>(this, RunLocalApp));
        builder.AddComponentParameter(53, "OnViewCode", EventCallback.Factory.Create<string>(this, ViewAppCode));
        builder.AddComponentParameter(54, "OnDeleteApp", EventCallback.Factory.Create<string>(this, DeleteLocalAppAsync));
        builder.AddComponentParameter(55, "OnConfirmDeleteApp", EventCallback.Factory.Create<string>(this, ShowDeleteAppConfirm));
        builder.AddComponentParameter(56, "OnRenameApp", EventCallback.Factory.Create<(string, string)>(this, RenameLocalAppAsync));
        builder.CloseComponent();
        builder.CloseElement();

        // 主面板：对话区 + 输入框
        builder.OpenElement(58, "div");
        builder.AddAttribute(59, "class", "main-panel");
        // The chat area renders Cells and highlights the cell whose id matches ResultCellId, which
        // is null when there is no result anchor.
        builder.OpenComponent<ChatContainer>(61);
        builder.AddComponentParameter(62, "Cells", Cells);
        builder.AddComponentParameter(63, "ResultCellId", resultCell?.Id);
        builder.AddComponentParameter(64, "OnExportCell", EventCallback.Factory.Create<NotebookCell>(this, ExportCellToHtml));
        builder.AddComponentParameter(65, "OnDeleteCell", EventCallback.Factory.Create<NotebookCell>(this, DeleteCellAsync));
        builder.AddComponentParameter(66, "OnConfirmDeleteCell", EventCallback.Factory.Create<NotebookCell>(this, ShowDeleteCellConfirm));
        builder.AddComponentParameter(67, "OnStop", EventCallback.Factory.Create(this, StopCurrentRequest));
        builder.CloseComponent();

        builder.OpenComponent<ChatInput>(69);
        builder.AddComponentParameter(70, "OnSend", EventCallback.Factory.Create(this, RunCode));
        builder.AddComponentParameter(71, "OnPackageApp", EventCallback.Factory.Create(this, ShowPackageAppModalFromInput));
        builder.AddComponentParameter(72, "OnNewChat", EventCallback.Factory.Create(this, StartNewSessionAsync));
        builder.AddComponentParameter(73, "HasConversation", HasConversation);
        // Keeps a reference to the input so file names can be pushed into it through
        // UpdateAvailableFiles.
        builder.AddComponentReferenceCapture(74, value => _chatInput = (ChatInput)value);
        builder.CloseComponent();
        builder.CloseElement();

        // Closes the layout container. The modals below are siblings of it, not children.
        builder.CloseElement();

        // 登录弹窗
        builder.OpenComponent<LoginModal>(76);
        builder.AddComponentParameter(77, "OnLoginSuccess", EventCallback.Factory.Create(this, OnLoginSuccess));
        builder.AddComponentParameter(78, "IsVisible", _showLoginModal);
        builder.AddComponentParameter(79, "IsVisibleChanged", EventCallback.Factory.Create<bool>(this, value => { _showLoginModal = value; }));
        builder.CloseComponent();

        // 使用量限制弹窗
        builder.OpenComponent<UsageLimitModal>(81);
        // Registering from the usage-limit modal reuses the login modal.
        builder.AddComponentParameter(82, "OnRegister", EventCallback.Factory.Create(this, ShowLoginModal));
        builder.AddComponentParameter(83, "IsVisible", _showLimitModal);
        builder.AddComponentParameter(84, "IsVisibleChanged", EventCallback.Factory.Create<bool>(this, value => { _showLimitModal = value; }));
        builder.CloseComponent();

        // 公告弹窗
        builder.OpenComponent<AnnouncementModal>(86);
        builder.AddComponentParameter(87, "Notices", _activeNotices);
        builder.AddComponentParameter(88, "IsVisible", _showAnnouncementModal);
        builder.AddComponentParameter(89, "IsVisibleChanged", EventCallback.Factory.Create<bool>(this, value => { _showAnnouncementModal = value; }));
        builder.CloseComponent();

        // 删除确认弹窗
        if (_showDeleteConfirm)
        {
            // Each confirmation starts at its own outer sequence number: 90, 125, 160, 195 and
            // 230. RenderDeleteConfirm wraps its content in a region, so only these outer numbers
            // need to be distinct.
            RenderDeleteConfirm(builder, 90, "bi-exclamation-triangle",
                I18n.T("confirm.deleteTitle"),
                I18n.T("confirm.deleteSession"),
                CancelDeleteConfirm, ExecuteDeleteSession);
        }

        if (_showDeleteFileConfirm)
        {
            RenderDeleteConfirm(builder, 125, "bi-file-earmark-x",
                I18n.T("confirm.deleteFileTitle"),
                I18n.T("confirm.deleteFile", Path.GetFileName(_pendingDeleteFilePath ?? "")),
                CancelDeleteFileConfirm, ExecuteDeleteFile);
        }

        if (_showDeleteFolderConfirm)
        {
            RenderDeleteConfirm(builder, 160, "bi-folder-x",
                I18n.T("confirm.deleteFolderTitle"),
                I18n.T("confirm.deleteFolder", Path.GetFileName(_pendingDeleteFolderPath ?? "")),
                CancelDeleteFolderConfirm, ExecuteDeleteFolder);
        }

        if (_showDeleteAppConfirm)
        {
            RenderDeleteConfirm(builder, 195, "bi-box-seam",
                I18n.T("confirm.deleteAppTitle"),
                I18n.T("confirm.deleteApp"),
                CancelDeleteAppConfirm, ExecuteDeleteApp);
        }

        if (_showDeleteCellConfirm)
        {
            RenderDeleteConfirm(builder, 230, "bi-chat-left-text",
                I18n.T("confirm.deleteMsgTitle"),
                I18n.T("confirm.deleteMsg", _pendingDeleteCell?.Tag == "In" ? I18n.T("confirm.msgInput") : I18n.T("confirm.msgReply")),
                CancelDeleteCellConfirm, ExecuteDeleteCell);
        }

        // 打包 App 弹窗
        builder.OpenComponent<PackageAppModal>(265);
        // The package modal is always rendered. Cell is null until a cell is chosen in
        // ShowPackageAppModalFromInput or ShowPackageAppModal.
        builder.AddComponentParameter(266, "Cell", _packageTargetCell);
        builder.AddComponentParameter(267, "SessionId", _currentSessionId);
        // A missing API key is passed as an empty string rather than null.
        builder.AddComponentParameter(268, "ApiKey", Account.GetAiApiKey() ?? "");
        builder.AddComponentParameter(269, "ApiEndpoint", Account.GetAiProxyBaseUrl());
        builder.AddComponentParameter(270, "OnPackageComplete", EventCallback.Factory.Create<LocalAppInfo>(this, OnPackageComplete));
        builder.AddComponentParameter(271, "IsVisible", _showPackageModal);
        builder.AddComponentParameter(272, "IsVisibleChanged", EventCallback.Factory.Create<bool>(this, value => { _showPackageModal = value; }));
        builder.CloseComponent();

        // 运行 App 弹窗
        builder.OpenComponent<AppRunnerModal>(274);
        builder.AddComponentParameter(275, "App", _runningApp);
        builder.AddComponentParameter(276, "IsVisible", _showAppRunner);
        builder.AddComponentParameter(277, "IsVisibleChanged", EventCallback.Factory.Create<bool>(this, value => { _showAppRunner = value; }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Renders one confirmation dialog. A click on the overlay or the cancel button runs onCancel,
    /// the delete button runs onConfirm, and clicks inside the dialog box are stopped so they never
    /// reach the overlay's cancel handler.
    /// </summary>
    private void RenderDeleteConfirm(RenderTreeBuilder builder, int sequence, string iconClass, string title, string text, Action onCancel, Func<Task> onConfirm)
    {
        // The region gives the inner frames their own sequence scope, so the five dialogs can all
        // reuse the numbers 0 to 24 without clashing with each other or with the outer tree.
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "delete-confirm-overlay");
        builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, onCancel));
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "delete-confirm-dialog");
        // Without stopPropagation, any click inside the dialog, including on the delete button,
        // would bubble up to the overlay and also trigger cancel.
        builder.AddEventStopPropagationAttribute(5, "onclick", true);
        // iconClass is inserted as raw markup. Every caller passes a fixed literal class name.
        builder.AddMarkupContent(6, $"<div class=\"delete-confirm-icon\"><i class=\"bi {iconClass}\"></i></div>");
        builder.OpenElement(7, "h6");
        builder.AddAttribute(8, "class", "delete-confirm-title");
        builder.AddContent(9, title);
        builder.CloseElement();
        builder.OpenElement(10, "p");
        builder.AddAttribute(11, "class", "delete-confirm-text");
        builder.AddContent(12, text);
        builder.AddMarkupContent(13, "<br>");
        builder.AddContent(14, I18n.T("confirm.irreversible"));
        builder.CloseElement();
        builder.OpenElement(15, "div");
        builder.AddAttribute(16, "class", "delete-confirm-actions");
        builder.OpenElement(17, "button");
        builder.AddAttribute(18, "class", "btn-confirm-cancel");
        builder.AddAttribute(19, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, onCancel));
        builder.AddContent(20, I18n.T("confirm.cancel"));
        builder.CloseElement();
        builder.OpenElement(21, "button");
        builder.AddAttribute(22, "class", "btn-confirm-delete");
        builder.AddAttribute(23, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, onConfirm));
        builder.AddContent(24, I18n.T("confirm.delete"));
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// Startup order matters. The paths must be resolved before the snapshot is loaded, because
    /// both the runner and the file tree take _sharedDataDir. Event handlers are attached only
    /// after the first snapshot has been applied.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        _sharedDataDir = AppPaths.GetSharedDataDir();
        // A blank or missing "ExportHtmlDir" setting falls back to exports-html under the
        // shared-data directory. That folder is excluded from the file tree.
        _exportHtmlDir = Config["ExportHtmlDir"];
        if (string.IsNullOrWhiteSpace(_exportHtmlDir))
        {
            _exportHtmlDir = Path.Combine(_sharedDataDir, "exports-html");
        }

        // A blank "AiOutputDir" falls back to ai-temp under the shared-data directory. Unlike
        // history and exports-html, ai-temp is not excluded from the tree.
        _aiOutputDir = Config["AiOutputDir"];
        if (string.IsNullOrWhiteSpace(_aiOutputDir))
        {
            _aiOutputDir = Path.Combine(_sharedDataDir, "ai-temp");
        }

        _historyDir = Path.Combine(_sharedDataDir, "history");

        // ✅ 启动时先加载最近的历史会话；没有则创建新会话
        var snap = await Runner.GetOrCreateLastSessionAsync(_sharedDataDir);
        _currentSessionId = snap.SessionId;
        // Passing false means the first load does not scroll to the bottom.
        ApplySnapshot(snap, false);

        // Dispose detaches these same four handlers. Any new subscription added here needs a
        // matching removal there.
        Runner.SessionUpdated += OnRunnerSessionUpdated;
        Runner.SessionMetaUpdated += OnSessionMetaUpdated;
        LocalAppService.AppsChanged += OnLocalAppsChanged;
        I18n.LanguageChanged += OnLanguageChanged;

        await RefreshHistoryListAsync();

        await RefreshFileTreeAsync();
        // RefreshLocalApps is async void, so this call returns before the app list arrives. The
        // list shows up later through its own StateHasChanged.
        RefreshLocalApps();
    }

    /// <summary>
    /// Asks the announcement modal whether notices should be shown, then fetches the active notices
    /// and opens the modal only if at least one exists. Every exception is swallowed, so a failure
    /// simply leaves the modal closed.
    /// </summary>
    private async Task LoadAndShowAnnouncementsAsync()
    {
        try
        {
            var shouldShow = await AnnouncementModal.ShouldShowAsync(JS);
            if (!shouldShow)
                return;

            _activeNotices = await Account.GetActiveNoticesAsync();
            if (_activeNotices.Any())
            {
                _showAnnouncementModal = true;
                // This method runs from OnAfterRenderAsync, which does not trigger another render
                // by itself, so an explicit StateHasChanged is needed to show the modal.
                StateHasChanged();
            }
        }
        catch (Exception)
        {

        }
    }

    public void Dispose()
    {
        Runner.SessionUpdated -= OnRunnerSessionUpdated;
        Runner.SessionMetaUpdated -= OnSessionMetaUpdated;
        LocalAppService.AppsChanged -= OnLocalAppsChanged;
        I18n.LanguageChanged -= OnLanguageChanged;
        // Releases the JS-side handle created on first render. It is still null if the first
        // render never reached that step.
        _dotNetRef?.Dispose();
    }

    /// <summary>
    /// The event can be raised outside the renderer's context, so the re-render is marshalled
    /// through InvokeAsync.
    /// </summary>
    private void OnLanguageChanged()
    {
        InvokeAsync(() => StateHasChanged());
    }

    /// <summary>
    /// Title or timestamp changes to any session only reload the history list. The main panel is
    /// left untouched.
    /// </summary>
    private void OnSessionMetaUpdated(string sessionId)
    {
        InvokeAsync(async () =>
        {
            await RefreshHistoryListAsync();
            StateHasChanged();
        });
    }

    /// <summary>
    /// Updates from background sessions change only the sidebar's processing flag. Updates for the
    /// displayed session also reapply its cells, refresh usage and reload the history list.
    /// </summary>
    private void OnRunnerSessionUpdated(string sessionId)
    {
        // ✅ 如果事件来自非当前 session，则仅刷新侧边栏，不刷新主界面
        if (sessionId != _currentSessionId)
        {
            // 仅刷新侧边栏（不触发主对话框的渲染）
            InvokeAsync(() =>
            {
                // 更新历史会话列表（侧边栏显示）
                var snap = Runner.GetSnapshot(sessionId);
                // If the session is not in the current history list, nothing is updated apart from
                // the re-render.
                var current = HistorySessions.FirstOrDefault(s => s.Id == sessionId);
                if (current != null)
                {
                    current.IsProcessing = snap.IsRunning;
                }

                StateHasChanged(); // 刷新侧边栏
            });
            return;
        }

        // 只有当 sessionId 等于当前显示的 session 时才刷新主界面
        InvokeAsync(async () =>
        {
            // The snapshot is re-read by the current id inside the callback, so a session switch
            // that happens between the event and this callback shows the newly selected session.
            var snap = Runner.GetSnapshot(_currentSessionId);
            _isAiRunning = snap.IsRunning;

            // ✅ 更新 History 列表中的状态
            var currentSession = HistorySessions.FirstOrDefault(s => s.Id == _currentSessionId);
            if (currentSession != null)
            {
                currentSession.IsProcessing = snap.IsRunning;
            }

            // 运行中自动滚到底
            ApplySnapshot(snap, snap.IsRunning);

            // The first render shows the new cells before the slower account and history calls.
            // The second render after them shows the updated usage and titles.
            StateHasChanged();

            // 每次更新 → 刷新额度 + 刷新历史列表（Title 与 UpdatedAt 在 Runner 里写入）
            await Account.RefreshUsageAsync();
            await RefreshHistoryListAsync();

            StateHasChanged();
        });
    }


    /// <summary>
    /// First render: wires JS and the language services and shows announcements. Every render: runs
    /// any pending scroll and chart or slide initialisation, which needs the DOM produced by the
    /// render that just finished.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            try
            {
                // JS receives this reference through several setup calls below, so it has to exist
                // before any of them.
                _dotNetRef = DotNetObjectReference.Create(this);
                await Task.Delay(100);
                
                // Both services get the JS runtime before the Python InitAsync call.
                _pythonService.SetJSRuntime(JS);
                _javascriptService.SetJSRuntime(JS);
                await _pythonService.InitAsync();

                await JS.InvokeVoidAsync("editor.setupEnterKey", _dotNetRef);
                // Fire-and-forget: the file list reaches the input component without delaying the
                // rest of setup.
                _ = SyncFilesToEditorAsync();
                
                await JS.InvokeVoidAsync("window._setBlazorRef", _dotNetRef);
                await JS.InvokeVoidAsync("fileDrop.init", _dotNetRef);
                await JS.InvokeVoidAsync("setupDebugShortcut", _dotNetRef);
                
                // 初始化 Guest Key
                if (!Account.IsLoggedIn)
                {
                    await Account.InitializeGuestKeyAsync();
                }

                await LoadAndShowAnnouncementsAsync();
            }
            catch (Exception)
            {

            }
        }
        // ✅ 新对话/加载历史后，自动滚到底（只执行一次即可）
        if (_shouldScrollToBottom)
        {
            // The flag is cleared before the await, so a render that happens during the JS call
            // does not scroll a second time.
            _shouldScrollToBottom = false;
            // 需要滚到底时打开
            await JS.InvokeVoidAsync("eval",
                "var el = document.getElementById('notebook-container'); if(el) el.scrollTop = el.scrollHeight;"
            );
        }
        // ✅ 代码执行后，DOM 已经更新：这里安全地触发图表初始化（只会执行一次）
        if (_pendingCharts.Any())
        {
            // The queue is copied and cleared before awaiting. Ids queued while the loop awaits
            // land in the cleared list and are handled after a later render, instead of changing
            // the list being iterated.
            var ids = new List<string>(_pendingCharts);
            _pendingCharts.Clear();

            foreach (var outputId in ids)
            {
                // Outputs are found by id across all cells. The target element id is
                // "chart-container-" followed by the output id.
                var item = Cells.SelectMany(c => c.Outputs).FirstOrDefault(o => o.Id == outputId);
                if (item != null && !string.IsNullOrEmpty(item.ChartOptionJson))
                {
                    try
                    {
                        // A failed chart call is ignored, so one broken chart does not stop the
                        // remaining ids from rendering.
                        await JS.InvokeVoidAsync("renderEChart", "chart-container-" + outputId, item.ChartOptionJson);
                    }
                    catch
                    {
                        // JS 互操作失败时忽略
                    }
                }
            }
        }

        if (_pendingPpts.Any())
        {
            var ids = new List<string>(_pendingPpts);
            _pendingPpts.Clear();

            foreach (var outputId in ids)
            {
                var item = Cells.SelectMany(c => c.Outputs).FirstOrDefault(o => o.Id == outputId);
                if (item != null && !string.IsNullOrEmpty(item.PptOptionJson))
                {
                    try
                    {
                        // Slide previews follow the same pattern as charts, with the element id
                        // "ppt-container-" followed by the output id.
                        await JS.InvokeVoidAsync("renderPptPreview", "ppt-container-" + outputId, item.PptOptionJson);
                    }
                    catch
                    {
                    }
                }
            }
        }

        // ★★★ 用动态生成的 Blazor 引用调用 JS ★★★
        // 注意：只有在 firstRender 时才通知 Host，避免后续渲染干扰
        if (firstRender) // 简单判断
        {
            // Runs only on first render, after all other setup, and then tells the host page that
            // Blazor is ready.
            await JS.InvokeVoidAsync("_setBlazorRef", DotNetObjectReference.Create(this));
            await JS.InvokeVoidAsync("notifyHostBlazorReady");
        }
    }


    // ★ 把 snapshot 应用到当前 Index
    private void ApplySnapshot(SessionSnapshot snap, bool shouldScrollToBottom = true)
    {
        // A snapshot with null Cells becomes an empty list, so the render and the LINQ calls never
        // see null.
        Cells = snap.Cells ?? new();
        StepCounter = snap.StepCounter;
        // The result anchor is reset on every apply. It becomes null when the snapshot has no
        // active id or when that id matches no cell.
        resultCell = null;
        if (!string.IsNullOrWhiteSpace(snap.ActiveResultCellId))
        {
            resultCell = Cells.FirstOrDefault(c => c.Id == snap.ActiveResultCellId);
        }

        // 渲染图表队列
        EnqueueAllChartsAndPptsForRender();

        // ✅ 受参数控制
        _shouldScrollToBottom = shouldScrollToBottom;
    }


    // ★ 推入所有图表队列（下次 render 后 JS init）
    private void EnqueueAllChartsAndPptsForRender()
    {
        // Hidden outputs are skipped, and a null Outputs list counts as empty.
        var outputs = Cells
            .SelectMany(c => c.Outputs ?? new List<OutputItem>())
            .Where(o => !o.IsHide)
            .ToList();

        // Each call replaces the queues instead of appending to them. Example: outputs A (chart),
        // B (hidden chart) and C (slides) give charts [A] and slides [C], and any ids still queued
        // from an earlier snapshot are dropped.
        _pendingCharts = outputs
            .Where(o => !string.IsNullOrWhiteSpace(o.ChartOptionJson))
            .Select(o => o.Id)
            .Distinct()
            .ToList();

        _pendingPpts = outputs
            .Where(o => !string.IsNullOrWhiteSpace(o.PptOptionJson))
            .Select(o => o.Id)
            .Distinct()
            .ToList();
    }


    /// <summary>
    /// Opening the history tab always reloads the list from disk, so it picks up sessions written
    /// since the last refresh.
    /// </summary>
    private async Task HandleTabChanged(string tab)
    {
        _sidebarTab = tab;
        if (tab == "history")
        {
            await RefreshHistoryListAsync(); // ✅ 每次打开历史列表都刷新
        }
    }

    private void ToggleMobileSidebar()
    {
        _showMobileSidebar = !_showMobileSidebar;
    }

    private void CloseMobileSidebar()
    {
        _showMobileSidebar = false;
    }

    /// <summary>
    /// Uses the current session's title from the history list. It falls back to the translated
    /// default when the session is missing or has a blank title.
    /// </summary>
    private string GetCurrentSessionTitle()
    {
        var session = HistorySessions.FirstOrDefault(s => s.Id == _currentSessionId);
        if (session != null && !string.IsNullOrWhiteSpace(session.Title))
        {
            return session.Title;
        }
        return I18n.T("history.newChatDefault", "新聊天");
    }

    private string MobileHeaderTitle => GetCurrentSessionTitle();

    private string DefaultExportTitle => I18n.T("export.title");

    /// <summary>
    /// Builds a standalone HTML report from one cell and writes it to the export directory with a
    /// second-precision timestamp in its name. It then appends a success or error message to that
    /// same cell through the runner, so the message is saved with the session.
    /// </summary>
    private async Task ExportCellToHtml(NotebookCell cell)
    {
        if (cell == null)
            return;

        try
        {
            var html = BuildHtmlFromResultCell(cell, DefaultExportTitle);
            var fileName = $"report_{DateTime.Now:yyyyMMdd_HHmmss}.html";
            var fullPath = Path.Combine(_exportHtmlDir, fileName);

            await _storageService.WriteTextAsync(fullPath, html);
            await Runner.AppendHtmlOutputAsync(
                _currentSessionId,
                cell.Id,
                $"<div class='alert alert-success mb-0'>✅ {I18n.T("export.htmlSuccess")}<span class='font-monospace'>{WebUtility.HtmlEncode(fullPath)}</span></div>",
                title: I18n.T("export.htmlTitle"));

            _shouldScrollToBottom = true;
            StateHasChanged();
        }
        catch (Exception ex)
        {
            await Runner.AppendHtmlOutputAsync(
                _currentSessionId,
                cell.Id,
                $"<div class='alert alert-danger mb-0'>❌ {I18n.T("export.htmlFailed")}{WebUtility.HtmlEncode(ex.Message)}</div>",
                isError: true,
                title: I18n.T("export.htmlTitle"));

            _shouldScrollToBottom = true;
            StateHasChanged();
        }
    }

    /// <summary>
    /// The result anchor is cleared before the runner call, so later exports do not target a
    /// removed cell. Any exception is swallowed and leaves the UI unchanged.
    /// </summary>
    private async Task DeleteCellAsync(NotebookCell cell)
    {
        if (cell == null)
            return;

        try
        {
            if (resultCell?.Id == cell.Id)
                resultCell = null;

            await Runner.DeleteCellAsync(_currentSessionId, cell.Id);
        }
        catch { }
    }

    /// <summary>
    /// Stores the cell and opens the confirmation. Deletion happens only in ExecuteDeleteCell.
    /// </summary>
    private void ShowDeleteCellConfirm(NotebookCell cell)
    {
        _pendingDeleteCell = cell;
        _showDeleteCellConfirm = true;
        StateHasChanged();
    }

    private void CancelDeleteCellConfirm()
    {
        _showDeleteCellConfirm = false;
        _pendingDeleteCell = null;
        StateHasChanged();
    }

    /// <summary>
    /// Both fields are cleared whether or not the delete ran. A null target just closes the dialog.
    /// </summary>
    private async Task ExecuteDeleteCell()
    {
        if (_pendingDeleteCell != null)
        {
            await DeleteCellAsync(_pendingDeleteCell);
        }
        _showDeleteCellConfirm = false;
        _pendingDeleteCell = null;
        StateHasChanged();
    }

    /// <summary>
    /// Only visible, non-error, non-null outputs are exported. Each output may add an HTML block, a
    /// chart block, or both. An empty result gives a single "no content" block.
    /// </summary>
    private string BuildHtmlFromResultCell(NotebookCell cell, string title)
    {
        var exportTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        var outputs = (cell.Outputs ?? new List<OutputItem>())
            .Where(o => o != null && !o.IsHide && !o.IsError)
            .ToList();

        var sb = new StringBuilder();
        sb.AppendLine("<!doctype html>");
        sb.AppendLine("<html lang=\"zh\">");
        sb.AppendLine("<head>");
        sb.AppendLine("  <meta charset=\"utf-8\"/>");
        sb.AppendLine("  <meta name=\"viewport\" content=\"width=device-width,initial-scale=1\"/>");
        sb.AppendLine($"  <title>{WebUtility.HtmlEncode(title)}</title>");
        sb.AppendLine("  <script src=\"https://cdn.jsdelivr.net/npm/echarts@5/dist/echarts.min.js\"></script>");
        sb.AppendLine("  <style>");
        sb.AppendLine("    body{font-family:-apple-system,BlinkMacSystemFont,\"Segoe UI\",Roboto,Helvetica,Arial,\"PingFang SC\",\"Hiragino Sans GB\",\"Microsoft YaHei\",sans-serif;margin:24px;color:#111;}");
        sb.AppendLine("    .title{font-size:22px;font-weight:800;margin:0 0 8px 0;}");
        sb.AppendLine("    .meta{color:#666;font-size:12px;margin-bottom:18px;}");
        sb.AppendLine("    .block{margin:14px 0;padding:12px;border:1px solid #eee;border-radius:10px;background:#fff;}");
        sb.AppendLine("    pre,code{font-family:ui-monospace,SFMono-Regular,Menlo,Monaco,Consolas,\"Liberation Mono\",\"Courier New\",monospace;}");
        sb.AppendLine("    pre{background:#0b1020;color:#e8e8e8;padding:12px;border-radius:10px;overflow:auto;}");
        sb.AppendLine("    table{border-collapse:collapse;width:100%;}");
        sb.AppendLine("    th,td{border:1px solid #e6e6e6;padding:8px;text-align:left;vertical-align:top;}");
        sb.AppendLine("    th{background:#fafafa;}");
        sb.AppendLine("    .chart{width:100%;height:420px;}");
        sb.AppendLine("  </style>");
        sb.AppendLine("</head>");
        sb.AppendLine("<body>");
        sb.AppendLine($"  <div class=\"title\">{WebUtility.HtmlEncode(title)}</div>");
        sb.AppendLine($"  <div class=\"meta\">{I18n.T("export.time")}{WebUtility.HtmlEncode(exportTime)}</div>");

        if (outputs.Count == 0)
        {
            sb.AppendLine($"  <div class=\"block\">{I18n.T("export.noContent")}</div>");
        }
        else
        {
            var chartIndex = 0;
            foreach (var item in outputs)
            {
                if (!string.IsNullOrWhiteSpace(item.Html))
                {
                    sb.AppendLine("  <div class=\"block\">");
                    // Output HTML is written as-is, since it is already markup. Only the title and
                    // the export time are encoded.
                    sb.AppendLine(item.Html);
                    sb.AppendLine("  </div>");
                }

                if (!string.IsNullOrWhiteSpace(item.ChartOptionJson))
                {
                    // The index counts charts only. Example: outputs [html], [chart] and [html and
                    // chart] produce the div ids chart_1 and chart_2.
                    chartIndex++;
                    var divId = $"chart_{chartIndex}";
                    // The option text is serialized a second time, so it becomes a JS string
                    // literal. Example: {"a":1} is emitted as "{\"a\":1}" and JSON.parse turns it
                    // back into the object.
                    var optionJson = JsonSerializer.Serialize(item.ChartOptionJson);
                    sb.AppendLine("  <div class=\"block\">");
                    sb.AppendLine($"    <div id=\"{divId}\" class=\"chart\"></div>");
                    sb.AppendLine("  </div>");
                    sb.AppendLine("  <script>");
                    sb.AppendLine("    (function(){");
                    sb.AppendLine($"      var dom = document.getElementById('{divId}');");
                    // If the ECharts script fails to load, the chart div stays empty instead of
                    // throwing an error.
                    sb.AppendLine("      if(!dom || !window.echarts) return;");
                    sb.AppendLine("      var chart = echarts.init(dom);");
                    sb.AppendLine($"      var option = JSON.parse({optionJson});");
                    sb.AppendLine("      chart.setOption(option);");
                    sb.AppendLine("      window.addEventListener('resize', function(){ chart.resize(); });");
                    sb.AppendLine("    })();");
                    sb.AppendLine("  </script>");
                }
            }
        }

        sb.AppendLine("</body>");
        sb.AppendLine("</html>");
        return sb.ToString();
    }

    /// <summary>
    /// 返回一个新集合，其中只包含那些对象的 Path 位于 targetDirectory 的「根下（最顶层）」。
    /// 如果 targetDirectory 下还有更深的子目录，则这些条目会被排除。
    /// </summary>
    public static List<T> GetTopLevelPaths<T>(
        IEnumerable<T> items,
        Func<T, string> pathSelector,
        string targetDirectory)
    {
        // Null items or a null selector throws. A blank directory throws ArgumentException. Null
        // items or blank paths inside the sequence are skipped.
        if (items == null)
            throw new ArgumentNullException(nameof(items));
        if (pathSelector == null)
            throw new ArgumentNullException(nameof(pathSelector));
        if (string.IsNullOrWhiteSpace(targetDirectory))
            throw new ArgumentException("目标目录不能为空", nameof(targetDirectory));

        // 去掉目录末尾的分隔符，方便后面 Equals 比较
        var normalizedTarget = targetDirectory.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);

        return items
            .Where(item =>
            {
                if (item == null)
                    return false;

                var rawPath = pathSelector(item);
                if (string.IsNullOrWhiteSpace(rawPath))
                    return false;

                // 拿到父目录：如果它正好等于 normalizedTarget，就说明 path 本身就在 targetDirectory 下面
                var parentDir = Path.GetDirectoryName(rawPath);
                // A root path such as "C:\" has no parent directory, so it is excluded.
                if (string.IsNullOrEmpty(parentDir))
                    return false;

                // 去掉末尾分隔符后做一次不区分大小写的比较
                return parentDir
                    .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar)
                    .Equals(normalizedTarget, StringComparison.OrdinalIgnoreCase);
            })
            .ToList();
    }

    /// <summary>
    /// Shows the loading state, rebuilds the whole tree, and falls back to an empty root on
    /// failure. The finally block always clears loading and pushes the file names to the input.
    /// </summary>
    private async Task RefreshFileTreeAsync()
    {
        _isLoadingFiles = true;
        StateHasChanged();
        try
        {
            _fileTree = await BuildFileTreeAsync();
        }
        catch (Exception ex)
        {
            // After a failed build the tree is empty, so later FindNode lookups fall back to the
            // root.
            _fileTree = new FileTreeNode { IsDirectory = true, Name = "shared-data" };
        }
        finally
        {
            _isLoadingFiles = false;
            StateHasChanged();
            // Not awaited, so the file list reaches the input without holding up the render.
            _ = SyncFilesToEditorAsync();
        }
    }

    /// <summary>
    /// Builds the tree in two passes. Directories come from disk so that empty folders appear.
    /// Files come from the storage listing and attach to those directory nodes, creating any
    /// missing ones. The history and exports-html folders are hidden at the top level only.
    /// </summary>
    private async Task<FileTreeNode> BuildFileTreeAsync()
    {
        var root = new FileTreeNode
        {
            Name = "shared-data",
            FullPath = _sharedDataDir,
            RelativePath = "",
            IsDirectory = true
        };

        var storageFiles = await _storageService.ListFileInfosAsync(_sharedDataDir);
        var excludedDirs = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "history", "exports-html" };

        void AddDirectoryRecursive(string parentDir, FileTreeNode parentNode)
        {
            if (!Directory.Exists(parentDir))
                return;
            foreach (var dirPath in Directory.GetDirectories(parentDir))
            {
                var dirName = Path.GetFileName(dirPath);
                // The exclusion applies only directly under the root. A folder named "history"
                // inside a subfolder is still listed.
                if (ReferenceEquals(parentNode, root) && excludedDirs.Contains(dirName))
                    continue;
                // Relative paths always use "/", so "a\b" on Windows becomes "a/b". The same form
                // appears in GetAllFileNames and in the editor's file list.
                var relativePath = Path.GetRelativePath(_sharedDataDir, dirPath).Replace("\\", "/");
                // Reuses an existing directory node with the same name, which keeps repeated scans
                // from creating duplicates.
                var node = parentNode.Children.FirstOrDefault(c => c.IsDirectory && c.Name == dirName);
                if (node is null)
                {
                    node = new FileTreeNode
                    {
                        Name = dirName,
                        FullPath = dirPath,
                        RelativePath = relativePath,
                        IsDirectory = true
                    };
                    parentNode.Children.Add(node);
                }
                AddDirectoryRecursive(dirPath, node);
            }
        }

        AddDirectoryRecursive(_sharedDataDir, root);

        foreach (var fileInfo in storageFiles)
        {
            // A storage path outside the shared-data directory would give a relative path starting
            // with "..". Here it creates a ".." directory node rather than being dropped.
            var relativePath = Path.GetRelativePath(_sharedDataDir, fileInfo.Path).Replace("\\", "/");
            var parts = relativePath.Split('/');
            if (parts.Length > 0 && excludedDirs.Contains(parts[0])) continue;

            var parentNode = root;
            // Example: "reports/q1/a.csv" splits into three parts. Indexes 0 and 1 find or create
            // the reports and reports/q1 directory nodes, and index 2 adds the file node under q1.
            for (int i = 0; i < parts.Length; i++)
            {
                var part = parts[i];
                if (i < parts.Length - 1)
                {
                    var dirNode = parentNode.Children.FirstOrDefault(c => c.IsDirectory && c.Name == part);
                    if (dirNode is null)
                    {
                        // The directory's relative path is the first i+1 parts. In the example
                        // above, i=1 gives "reports/q1".
                        var parentRelative = string.Join("/", parts.Take(i + 1));
                        dirNode = new FileTreeNode
                        {
                            Name = part,
                            FullPath = Path.Combine(_sharedDataDir, parentRelative.Replace("/", Path.DirectorySeparatorChar.ToString())),
                            RelativePath = parentRelative,
                            IsDirectory = true
                        };
                        parentNode.Children.Add(dirNode);
                    }
                    parentNode = dirNode;
                }
                else
                {
                    parentNode.Children.Add(new FileTreeNode
                    {
                        Name = part,
                        FullPath = fileInfo.Path,
                        RelativePath = relativePath,
                        IsDirectory = false,
                        SizeBytes = fileInfo.Length,
                        LastWriteTimeUtc = fileInfo.LastWriteTimeUtc
                    });
                }
            }
        }

        // Sorting happens once at the end. Later single inserts keep this order through
        // InsertNodeSorted.
        SortTreeNode(root);
        return root;
    }

    /// <summary>
    /// Directories come first, because true sorts before false in descending order. Within each
    /// group, names are compared case-insensitively. The method recurses only into directories,
    /// since files have no children.
    /// </summary>
    private static void SortTreeNode(FileTreeNode node)
    {
        node.Children = node.Children
            .OrderByDescending(c => c.IsDirectory)
            .ThenBy(c => c.Name, StringComparer.OrdinalIgnoreCase)
            .ToList();
        foreach (var child in node.Children.Where(c => c.IsDirectory))
            SortTreeNode(child);
    }

    // ===== 辅助方法 =====

    private static FileTreeNode FindNode(FileTreeNode root, string fullPath)
    {
        if (string.Equals(root.FullPath, fullPath, StringComparison.OrdinalIgnoreCase))
            return root;
        foreach (var child in root.Children)
        {
            var found = FindNode(child, fullPath);
            if (found is not null) return found;
        }
        return null;
    }

    /// <summary>
    /// Returns the node whose direct child has fullPath. The root itself is never a match, so
    /// asking for the root's own path returns null.
    /// </summary>
    private static FileTreeNode FindParentNode(FileTreeNode root, string fullPath)
    {
        foreach (var child in root.Children)
        {
            if (string.Equals(child.FullPath, fullPath, StringComparison.OrdinalIgnoreCase))
                return root;
            var found = FindParentNode(child, fullPath);
            if (found is not null) return found;
        }
        return null;
    }

    /// <summary>
    /// Assumes the children are already in SortTreeNode order. Example: for [dirA, dirC, f1.csv,
    /// f3.csv], a new directory "dirB" stops before dirC at index 1, and a new file "f2.csv" walks
    /// past both directories and stops before f3.csv at index 3.
    /// </summary>
    private static void InsertNodeSorted(FileTreeNode parent, FileTreeNode newNode)
    {
        // 保持排序：目录在前，同类按名称排序
        int insertIndex = 0;
        for (; insertIndex < parent.Children.Count; insertIndex++)
        {
            var c = parent.Children[insertIndex];
            if (newNode.IsDirectory && !c.IsDirectory) break;
            if (newNode.IsDirectory == c.IsDirectory &&
                string.Compare(newNode.Name, c.Name, StringComparison.OrdinalIgnoreCase) < 0)
                break;
        }
        parent.Children.Insert(insertIndex, newNode);
    }

    /// <summary>
    /// Swaps the old prefix for the new one in this node and all its descendants. Example: renaming
    /// /d/old to /d/new turns /d/old/x.csv into /d/new/x.csv and recomputes its relative path.
    /// </summary>
    private void UpdateNodePaths(FileTreeNode node, string oldBasePath, string newBasePath)
    {
        if (node.FullPath.StartsWith(oldBasePath, StringComparison.OrdinalIgnoreCase))
        {
            node.FullPath = newBasePath + node.FullPath.Substring(oldBasePath.Length);
            node.RelativePath = Path.GetRelativePath(_sharedDataDir, node.FullPath).Replace("\\", "/");
        }
        foreach (var child in node.Children)
            UpdateNodePaths(child, oldBasePath, newBasePath);
    }

    /// <summary>
    /// Maps a new path to the tree node that should hold it. A path directly under the shared-data
    /// directory maps to the root, and the comparison normalizes both sides. Deeper paths are
    /// looked up without normalizing, and the root is used when no node matches.
    /// </summary>
    private FileTreeNode FindParentForPath(string fullPath)
    {
        var parentDir = Path.GetDirectoryName(fullPath) ?? "";
        if (string.Equals(Path.GetFullPath(parentDir), Path.GetFullPath(_sharedDataDir), StringComparison.OrdinalIgnoreCase))
            return _fileTree;
        return FindNode(_fileTree, parentDir) ?? _fileTree;
    }

    /// <summary>
    /// Collects the relative paths of files only, in depth-first tree order. Directories add
    /// nothing themselves, but their files are included.
    /// </summary>
    private static List<string> GetAllFileNames(FileTreeNode node)
    {
        var names = new List<string>();
        if (!node.IsDirectory)
            names.Add(node.RelativePath);
        foreach (var child in node.Children)
            names.AddRange(GetAllFileNames(child));
        return names;
    }

    /// <summary>
    /// Skipped while the input reference is not yet captured. The next file-tree change calls it
    /// again.
    /// </summary>
    private async Task SyncFilesToEditorAsync()
    {
        if (_chatInput is not null)
        {
            var allFileNames = GetAllFileNames(_fileTree);
            await _chatInput.UpdateAvailableFiles(allFileNames);
        }
    }

    /// <summary>
    /// Opens a folder in the operating system's file browser: explorer on Windows, open on macOS,
    /// xdg-open elsewhere. A missing folder or a failed launch is silently ignored.
    /// </summary>
    private void OpenFolder(string path)
    {
        try
        {
            if (!Directory.Exists(path))
                return;
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                Process.Start(new ProcessStartInfo
                {
                    FileName = "explorer.exe",
                    Arguments = path,
                    UseShellExecute = true
                });
            }
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                Process.Start("open", path);
            }
            else
            {
                Process.Start("xdg-open", path);
            }
        }
        catch { }
    }

    /// <summary>
    /// Writes each allowed file to the shared-data root under a unique name and inserts its node
    /// into the in-memory tree without a full rebuild. A failure on one file skips only that file.
    /// </summary>
    private async Task UploadFiles(InputFileChangeEventArgs e)
    {
        // Blazor's GetMultipleFiles throws if more than the given maximum of 10 files were picked.
        // This call sits outside the per-file try.
        var files = e.GetMultipleFiles(10);

        foreach (var file in files)
        {
            try
            {
                var ext = Path.GetExtension(file.Name);
                if (!AllowedExt.Contains(ext))
                    continue;

                // Only the last path segment of the browser-supplied name is kept.
                var fileName = Path.GetFileName(file.Name);
                // An existing name gets a numbered suffix instead of being overwritten. See
                // GetUniqueFilePath.
                var targetPath = await GetUniqueFilePath(_storageService, Path.Combine(_sharedDataDir, fileName));

                await _storageService.WriteBrowserFileAsync(targetPath, file);
                // Size and time are read back from disk after the write. If the file is not found
                // there, size 0 and the current UTC time are used.
                var fileInfo = new System.IO.FileInfo(targetPath);
                var relativePath = Path.GetRelativePath(_sharedDataDir, targetPath).Replace("\\", "/");
                var newNode = new FileTreeNode
                {
                    Name = Path.GetFileName(targetPath),
                    FullPath = targetPath,
                    RelativePath = relativePath,
                    IsDirectory = false,
                    SizeBytes = fileInfo.Exists ? fileInfo.Length : 0,
                    LastWriteTimeUtc = fileInfo.Exists ? fileInfo.LastWriteTimeUtc : DateTime.UtcNow
                };
                // Uploads always go to the root, so the node is inserted into the root's children
                // in sorted position.
                InsertNodeSorted(_fileTree, newNode);
            }
            catch { }
        }

        StateHasChanged();
        _ = SyncFilesToEditorAsync();
    }

    /// <summary>从右侧文件列表删除文件</summary>
    private async Task DeleteFileAsync(string fullPath)
    {
        try
        {
            var fullPathNorm = Path.GetFullPath(fullPath);
            var baseDirNorm = Path.GetFullPath(_sharedDataDir);
            if (!fullPathNorm.StartsWith(baseDirNorm, StringComparison.OrdinalIgnoreCase))
                return;

            if (await _storageService.FileExistsAsync(fullPath))
                await _storageService.DeleteFileAsync(fullPath);

            // 直接更新内存树
            var parentNode = FindParentNode(_fileTree, fullPath);
            if (parentNode is not null)
                parentNode.Children.RemoveAll(c => string.Equals(c.FullPath, fullPath, StringComparison.OrdinalIgnoreCase));

            StateHasChanged();
            _ = SyncFilesToEditorAsync();
        }
        catch { }
    }

    /// <summary>显示删除文件确认弹窗</summary>
    private void ShowDeleteFileConfirm(string fullPath)
    {
        _pendingDeleteFilePath = fullPath;
        _showDeleteFileConfirm = true;
        StateHasChanged();
    }

    /// <summary>取消删除文件</summary>
    private void CancelDeleteFileConfirm()
    {
        _showDeleteFileConfirm = false;
        _pendingDeleteFilePath = null;
        StateHasChanged();
    }

    /// <summary>确认删除文件</summary>
    private async Task ExecuteDeleteFile()
    {
        // The path is read before clearing, then both fields reset whether or not a delete ran.
        if (_pendingDeleteFilePath is not null)
        {
            await DeleteFileAsync(_pendingDeleteFilePath);
        }
        _showDeleteFileConfirm = false;
        _pendingDeleteFilePath = null;
        StateHasChanged();
    }

    /// <summary>若目标路径已存在同名文件，自动添加(1)、(2)...后缀，直到找到不重复的文件名</summary>
    private static async Task<string> GetUniqueFilePath(IStorageService storageService, string path)
    {
        if (!await storageService.FileExistsAsync(path)) return path;

        var dir = Path.GetDirectoryName(path) ?? "";
        var name = Path.GetFileNameWithoutExtension(path);
        var ext = Path.GetExtension(path);

        for (int i = 1; i < 9999; i++)
        {
            var candidate = Path.Combine(dir, $"{name}({i}){ext}");
            if (!await storageService.FileExistsAsync(candidate)) return candidate;
        }

        // 兜底：使用随机后缀
        return Path.Combine(dir, $"{name}({Guid.NewGuid():N}){ext}");
    }

    /// <summary>创建文件夹</summary>
    private async Task CreateFolderAsync(string folderPath)
    {
        try
        {
            var fullPathNorm = Path.GetFullPath(folderPath);
            var baseDirNorm = Path.GetFullPath(_sharedDataDir);
            if (!fullPathNorm.StartsWith(baseDirNorm, StringComparison.OrdinalIgnoreCase))
                return;

            await _storageService.CreateDirectoryAsync(folderPath);

            // 直接更新内存树
            var parentNode = FindParentForPath(folderPath);
            var relativePath = Path.GetRelativePath(_sharedDataDir, folderPath).Replace("\\", "/");
            var newFolderNode = new FileTreeNode
            {
                Name = Path.GetFileName(folderPath),
                FullPath = folderPath,
                RelativePath = relativePath,
                IsDirectory = true
            };
            InsertNodeSorted(parentNode, newFolderNode);
            StateHasChanged();
        }
        catch { }
    }

    /// <summary>重命名文件或文件夹</summary>
    private async Task RenameNodeAsync((string FullPath, string NewName) args)
    {
        try
        {
            var fullPathNorm = Path.GetFullPath(args.FullPath);
            var baseDirNorm = Path.GetFullPath(_sharedDataDir);
            if (!fullPathNorm.StartsWith(baseDirNorm, StringComparison.OrdinalIgnoreCase))
                return;

            var dir = Path.GetDirectoryName(args.FullPath) ?? "";
            var newPath = Path.Combine(dir, args.NewName);

            // The existence check decides which move to use. A path that is neither a directory
            // nor a file goes to MoveFileAsync.
            if (await _storageService.DirectoryExistsAsync(args.FullPath))
                await _storageService.MoveDirectoryAsync(args.FullPath, newPath);
            else
                await _storageService.MoveFileAsync(args.FullPath, newPath);

            // 直接更新内存树：找到节点，修改名称和路径
            var parentNode = FindParentNode(_fileTree, args.FullPath);
            var node = FindNode(_fileTree, args.FullPath);
            if (parentNode is not null && node is not null)
            {
                // 先从原位置移除
                parentNode.Children.Remove(node);

                // 更新节点属性
                var oldFullPath = node.FullPath;
                node.Name = args.NewName;
                node.FullPath = newPath;
                node.RelativePath = Path.GetRelativePath(_sharedDataDir, newPath).Replace("\\", "/");

                // 如果是目录，递归更新所有子节点的路径
                if (node.IsDirectory)
                    foreach (var child in node.Children)
                        UpdateNodePaths(child, oldFullPath, newPath);

                // 重新插入到正确排序位置
                InsertNodeSorted(parentNode, node);
            }

            StateHasChanged();
            _ = SyncFilesToEditorAsync();
        }
        catch { }
    }

    /// <summary>删除文件夹（含所有内容）</summary>
    private async Task DeleteFolderAsync(string fullPath)
    {
        try
        {
            var fullPathNorm = Path.GetFullPath(fullPath);
            var baseDirNorm = Path.GetFullPath(_sharedDataDir);
            if (!fullPathNorm.StartsWith(baseDirNorm, StringComparison.OrdinalIgnoreCase))
                return;

            await _storageService.DeleteDirectoryAsync(fullPath);

            // 直接更新内存树
            var parentNode = FindParentNode(_fileTree, fullPath);
            if (parentNode is not null)
                parentNode.Children.RemoveAll(c => string.Equals(c.FullPath, fullPath, StringComparison.OrdinalIgnoreCase));

            StateHasChanged();
            _ = SyncFilesToEditorAsync();
        }
        catch { }
    }

    /// <summary>显示删除文件夹确认弹窗</summary>
    private void ShowDeleteFolderConfirm(string fullPath)
    {
        _pendingDeleteFolderPath = fullPath;
        _showDeleteFolderConfirm = true;
        StateHasChanged();
    }

    /// <summary>取消删除文件夹</summary>
    private void CancelDeleteFolderConfirm()
    {
        _showDeleteFolderConfirm = false;
        _pendingDeleteFolderPath = null;
        StateHasChanged();
    }

    /// <summary>确认删除文件夹</summary>
    private async Task ExecuteDeleteFolder()
    {
        if (_pendingDeleteFolderPath is not null)
        {
            await DeleteFolderAsync(_pendingDeleteFolderPath);
        }
        _showDeleteFolderConfirm = false;
        _pendingDeleteFolderPath = null;
        StateHasChanged();
    }

    /// <summary>上传文件到指定目录</summary>
    private async Task UploadToFolderAsync((string FolderPath, InputFileChangeEventArgs Args) data)
    {
        var files = data.Args.GetMultipleFiles(10);

        var folderNode = FindNode(_fileTree, data.FolderPath);

        foreach (var file in files)
        {
            try
            {
                var ext = Path.GetExtension(file.Name);
                if (!AllowedExt.Contains(ext))
                    continue;

                var fileName = Path.GetFileName(file.Name);
                // The unique name is checked inside the target folder, so the same name in a
                // different folder is not counted as a clash.
                var targetPath = await GetUniqueFilePath(_storageService, Path.Combine(data.FolderPath, fileName));

                await _storageService.WriteBrowserFileAsync(targetPath, file);
                var fileInfo = new System.IO.FileInfo(targetPath);
                var relativePath = Path.GetRelativePath(_sharedDataDir, targetPath).Replace("\\", "/");
                var newNode = new FileTreeNode
                {
                    Name = Path.GetFileName(targetPath),
                    FullPath = targetPath,
                    RelativePath = relativePath,
                    IsDirectory = false,
                    SizeBytes = fileInfo.Exists ? fileInfo.Length : 0,
                    LastWriteTimeUtc = fileInfo.Exists ? fileInfo.LastWriteTimeUtc : DateTime.UtcNow
                };
                if (folderNode is not null)
                {
                    InsertNodeSorted(folderNode, newNode);
                    folderNode.IsExpanded = true;
                }
                else
                {
                    InsertNodeSorted(_fileTree, newNode);
                }
            }
            catch { }
        }

        StateHasChanged();
        _ = SyncFilesToEditorAsync();
    }

    /// <summary>下载文件或文件夹（文件夹会打包成 zip）</summary>
    private async Task DownloadNodeAsync(string fullPath)
    {
        try
        {
            var fullPathNorm = Path.GetFullPath(fullPath);
            var baseDirNorm = Path.GetFullPath(_sharedDataDir);
            if (!fullPathNorm.StartsWith(baseDirNorm, StringComparison.OrdinalIgnoreCase))
                return;

            if (Directory.Exists(fullPath))
            {
                // 文件夹：压缩成 zip
                var folderName = Path.GetFileName(fullPath);
                using var memStream = new MemoryStream();
                // leaveOpen=true keeps the memory stream alive after the archive is disposed. The
                // archive must be disposed before ToArray, because disposing it writes the zip's
                // closing directory.
                using (var archive = new ZipArchive(memStream, ZipArchiveMode.Create, true))
                {
                    var files = Directory.GetFiles(fullPath, "*", SearchOption.AllDirectories);
                    foreach (var filePath in files)
                    {
                        // Example: zipping "reports" turns reports\q1\a.csv into the entry
                        // "q1/a.csv". Forward slashes keep the zip portable.
                        var relativeEntryName = Path.GetRelativePath(fullPath, filePath).Replace("\\", "/");
                        var entry = archive.CreateEntry(relativeEntryName);
                        using var entryStream = entry.Open();
                        using var fileStream = File.OpenRead(filePath);
                        fileStream.CopyTo(entryStream);
                    }
                }
                var zipBase64 = Convert.ToBase64String(memStream.ToArray());
                // The whole archive is held in memory and base64-encoded, so its size grows by
                // about a third in transit.
                await JS.InvokeVoidAsync("fileDownload.downloadBytes", folderName + ".zip", zipBase64);
            }
            else if (File.Exists(fullPath))
            {
                var fileName = Path.GetFileName(fullPath);
                var bytes = await _storageService.ReadBytesAsync(fullPath);
                var base64 = Convert.ToBase64String(bytes);
                await JS.InvokeVoidAsync("fileDownload.downloadBytes", fileName, base64);
            }
        }
        catch { }
    }

    /// <summary>
    /// Inserts the value with an "@" prefix into the editor, then closes the mobile drawer.
    /// </summary>
    private async Task InsertFileRef(string fileName)
    {
        await JS.InvokeVoidAsync("editor.insertTag", "@" + fileName);
        CloseMobileSidebar();
    }

    /// <summary>
    /// The editor text is read first. Blank text ends here. Next come the key check and the usage
    /// increment, and the editor is cleared only after both pass, so rejected text stays in place.
    /// The request is queued and the current snapshot applied at once.
    /// </summary>
    private async Task RunCode()
    {
        // 1) 先在浏览器端取 Markdown（保留回车）
        var rawText = await JS.InvokeAsync<string>("editor.getText");
        if (string.IsNullOrWhiteSpace(rawText))
        {
            return;
        }
        // Surrounding whitespace is removed, while line breaks inside the text are kept.
        rawText = rawText.Trim();

        // 获取大模型配置
        if (!Account.HasValidAiKey)
        {
            // 尝试初始化 Guest Key
            var (initSuccess, initError) = await Account.InitializeGuestKeyAsync();
            if (!initSuccess)
            {
                await JS.InvokeVoidAsync("alert", I18n.T("export.noApiKey", initError));
                return;
            }
        }

        // ✅ 使用量限制检测
        var (allowed, _) = await Account.TryIncrementUsageAsync();
        if (!allowed)
        {
            _showLimitModal = true;
            StateHasChanged();
            return;
        }

        await JS.InvokeVoidAsync("editor.clear");

        // 2) 扫描文件名列表
        var fileNames = GetAllFileNames(_fileTree);

        var req = new AiRunRequest(_currentSessionId, _sharedDataDir, _aiOutputDir, fileNames)
        {
            RawText = rawText,
            BackendProxyUrl = Account.GetAiProxyBaseUrl(),
            AuthToken = Account.GetAiApiKey() ?? ""
        };

        // 丢给后台队列：不阻塞 UI
        await Runner.EnqueueUserMessageAsync(req);

        // 马上刷新一次 UI（队列状态/当前UserCell 等也会因 Snapshot 更新）
        ApplySnapshot(Runner.GetSnapshot(_currentSessionId), shouldScrollToBottom: true);
        _shouldScrollToBottom = true;
        StateHasChanged();
    }
    /// <summary>
    /// Cancels only the current session's request. Other sessions running in the background keep
    /// going.
    /// </summary>
    private void StopCurrentRequest()
    {
        Runner.CancelCurrentRequest(_currentSessionId);
    }

    // --- 登录与使用量限制功能 ---
    private void ShowLoginModal()
    {
        _showLoginModal = true;
        StateHasChanged();
    }
    /// <summary>
    /// Reloads usage after login so the limits and counts reflect the signed-in account.
    /// </summary>
    private async Task OnLoginSuccess()
    {
        await Account.RefreshUsageAsync();
        StateHasChanged();    
    }

    /// <summary>
    /// Logout hands control to the host page through JS. A failed call is ignored and the page
    /// re-renders regardless.
    /// </summary>
    private async Task OnLogoutComplete()
    {
        try
        {
            // Logout 要求宿主重置 UI（例如回到未登录状态），把控制权交给宿主
            await JS.InvokeVoidAsync("notifyHostLogoutRequested");
        }
        catch { }
        StateHasChanged();
    }

    // --- JS 互操作方法 ---

    [JSInvokable]
    public async Task<string> JsReadFileBase64(string filePath)
    {
        try
        {
            if (!IsUnderSharedDataDir(filePath))
                return null;

            if (await _storageService.FileExistsAsync(filePath))
            {
                var bytes = await _storageService.ReadBytesAsync(filePath);
                return Convert.ToBase64String(bytes);
            }
        }
        catch
        {
            // ignore
        }
        return null;
    }

    /// <summary>JS互操作：按文件名读取字节（用于拖拽文件预览）</summary>
    [JSInvokable]
    public async Task<byte[]> JsReadFileBytes(string filePath)
    {
        try
        {
            if (!IsUnderSharedDataDir(filePath))
                return null;

            if (await _storageService.FileExistsAsync(filePath))
            {
                return await _storageService.ReadBytesAsync(filePath);
            }
        }
        catch
        {
            // ignore
        }
        return null;
    }

    /// <summary>
    /// Example with shared dir /data/shared: the prefix is /data/shared/. /data/shared/a.csv
    /// passes, while /data/shared2/x and /data/shared itself fail. GetFullPath resolves "..", so
    /// /data/shared/../x becomes /data/x and fails. An empty shared dir resolves to the current
    /// directory.
    /// </summary>
    private bool IsUnderSharedDataDir(string path)
    {
        if (string.IsNullOrWhiteSpace(path))
            return false;
        var baseDir = Path.GetFullPath(string.IsNullOrEmpty(_sharedDataDir) ? "." : _sharedDataDir);
        // The trailing separator makes a sibling folder whose name merely begins the same way fail
        // the match.
        var prefix = Path.EndsInDirectorySeparator(baseDir) ? baseDir : baseDir + Path.DirectorySeparatorChar;
        var full = Path.GetFullPath(path);
        return full.StartsWith(prefix, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Called from the editor's Enter-key handler in JS and sends the message just like the send
    /// button.
    /// </summary>
    [JSInvokable]
    public async Task OnEnterPressed()
    {
        await RunCode();
        StateHasChanged();
    }

    /// <summary>
    /// DebugState.ShowPyCode is static, so the toggle applies to every component instance in the
    /// process. This page re-renders through InvokeAsync because the call arrives from JS.
    /// </summary>
    [JSInvokable]
    public async Task ToggleCodeDisplay()
    {
        DataWeaver.Services.DebugState.ShowPyCode = !DataWeaver.Services.DebugState.ShowPyCode;
        await InvokeAsync(StateHasChanged);
    }

    /// <summary>JS互操作：开始批量上传文件</summary>
    [JSInvokable]
    public void OnDropFilesStart(int filesCount)
    {
        _dropFilesTotal = filesCount;
        _dropFilesUploaded = 0;
        _isLoadingFiles = true;
        InvokeAsync(StateHasChanged);
    }

    /// <summary>JS互操作：上传单个文件（base64编码）</summary>
    [JSInvokable]
    public async Task OnDropFileUpload(string fileName, string base64Content)
    {
        try
        {
            var ext = Path.GetExtension(fileName);
            if (!AllowedExt.Contains(ext)) return;

            var origName = Path.GetFileName(fileName);
            var targetPath = await GetUniqueFilePath(_storageService, Path.Combine(_sharedDataDir, origName));

            var bytes = Convert.FromBase64String(base64Content);
            await _storageService.WriteBytesAsync(targetPath, bytes);

            _dropFilesUploaded++;
        }
        catch { }
    }

    /// <summary>JS互操作：文件上传完成后刷新并隐藏加载层</summary>
    [JSInvokable]
    public async Task OnDropFilesComplete()
    {
        await RefreshFileTreeAsync();
        _isLoadingFiles = false;
        _ = InvokeAsync(StateHasChanged);
    }

    /// <summary>
    /// Passes the string from JS to the clipboard service unchanged.
    /// </summary>
    [JSInvokable]
    public async Task SetQuickerClipboard(string data)
    {
        await ClipboardService.SetQuickerClipboardAsync(data);
    }

    /// <summary>✅ 从磁盘读取所有会话列表</summary>
    private async Task RefreshHistoryListAsync()
    {
        try
        {
            HistorySessions = await Runner.GetSessionListAsync(_sharedDataDir);
        }
        catch
        {
        }
    }

    /// <summary>✅ 显示删除确认弹窗</summary>
    private void ShowDeleteConfirm(string sessionId)
    {
        _pendingDeleteSessionId = sessionId;
        _showDeleteConfirm = true;
        StateHasChanged();
    }

    /// <summary>✅ 取消删除</summary>
    private void CancelDeleteConfirm()
    {
        _showDeleteConfirm = false;
        _pendingDeleteSessionId = null;
        StateHasChanged();
    }

    /// <summary>✅ 确认删除会话</summary>
    private async Task ExecuteDeleteSession()
    {
        if (_pendingDeleteSessionId != null)
        {
            await DeleteSessionAsync(_pendingDeleteSessionId);
        }
        _showDeleteConfirm = false;
        _pendingDeleteSessionId = null;
        StateHasChanged();
    }

    /// <summary>✅ 删除会话</summary>
    private async Task DeleteSessionAsync(string sessionId)
    {
        try
        {
            var wasCurrentSession = sessionId == _currentSessionId;

            await Runner.DeleteSessionAsync(_sharedDataDir, sessionId);
            await RefreshHistoryListAsync();

            // 如果删除的是当前会话，创建新会话或加载最近的会话
            if (wasCurrentSession)
            {
                if (HistorySessions.Any())
                {
                    await LoadSessionAsync(HistorySessions.First().Id);
                }
                else
                {
                    await StartNewSessionAsync();
                }
            }

            StateHasChanged();
        }
        catch { }
    }

    /// <summary>✅ 重命名会话标题</summary>
    private async Task RenameSessionAsync((string SessionId, string NewTitle) args)
    {
        try
        {
            if (await Runner.RenameSessionAsync(_sharedDataDir, args.SessionId, args.NewTitle))
            {
                await RefreshHistoryListAsync();
                StateHasChanged();
            }
        }
        catch { }
    }

    /// <summary>✅ 导出历史会话为 HTML（直接导出文件）</summary>
    private async Task ExportSessionAsync(string sessionId)
    {
        try
        {
            var fullPath = await Runner.ExportSessionToHtmlAsync(_sharedDataDir, sessionId, _exportHtmlDir);

            // 不弹文件夹：输出链接到最近的 ResultCell
            if (resultCell != null)
            {
                await Runner.AppendHtmlOutputAsync(
                    _currentSessionId,
                    resultCell.Id,
                    $"<div class='alert alert-success mb-0'>✅ {I18n.T("export.sessionSuccess")}<span class='font-monospace'>{WebUtility.HtmlEncode(fullPath)}</span></div>",
                    title: I18n.T("export.sessionTitle"));

                _shouldScrollToBottom = true;
                StateHasChanged();
            }
            else
            {
                OpenFolder(_exportHtmlDir);
            }
        }
        catch (Exception ex)
        {
            // 导出失败也输出到 Result
            if (resultCell != null)
            {
                await Runner.AppendHtmlOutputAsync(
                    _currentSessionId,
                    resultCell.Id,
                    $"<div class='alert alert-danger mb-0'>❌ {I18n.T("export.htmlFailed")}{WebUtility.HtmlEncode(ex.Message)}</div>",
                    isError: true,
                    title: I18n.T("export.sessionTitle"));

                _shouldScrollToBottom = true;
                StateHasChanged();
            }
        }
    }

    /// <summary>✅ 开始新会话：如果当前是空会话则不创建，直接继续当前会话</summary>
    private async Task StartNewSessionAsync()
    {
        // 如果当前有会话且包含用户消息（Tag=In 且 Content 非空），则创建新会话
        // 否则（空会话或 ResultCell）不创建，直接继续当前会话
        if (!string.IsNullOrEmpty(_currentSessionId))
        {
            var currentSnap = Runner.GetSnapshot(_currentSessionId);
            var hasUserInput = currentSnap.Cells != null
                && currentSnap.Cells.Any(c => c.Tag == "In" && !string.IsNullOrWhiteSpace(c.Content));

            if (!hasUserInput)
            {
                // 当前会话无用户消息，直接继续 → 只关闭界面
                CloseMobileSidebar();
                return;
            }
        }

        // The runner creates the session under the shared-data directory and returns its id.
        var newSessionId = await Runner.CreateNewSessionAsync(_sharedDataDir);

        // 立刻切过去
        _currentSessionId = newSessionId;
        // No scroll is requested, since a new session starts at the top.
        ApplySnapshot(Runner.GetSnapshot(_currentSessionId), shouldScrollToBottom: false);

        // 侧边栏在顶部即可看到新会话
        await RefreshHistoryListAsync();

        // 清掉"当前轮结果区"的锚点（新轮开始会重新创建）
        resultCell = null;

        CloseMobileSidebar();
        StateHasChanged();
    }

    /// <summary>✅ 加载历史会话（点击时自动加载该 session 的完整历史，并“续聊”）</summary>
    private async Task LoadSessionAsync(string sessionId)
    {
        try
        {
            await Runner.LoadSessionAsync(_sharedDataDir, sessionId);

            _currentSessionId = sessionId;
            var snap = Runner.GetSnapshot(_currentSessionId);

            _isAiRunning = snap.IsRunning;

            ApplySnapshot(snap, shouldScrollToBottom: snap.IsRunning);

            CloseMobileSidebar();
            StateHasChanged();
        }
        catch
        {
        }
    }

    // ==================== 本地 App 包管理 ====================

    private void OnLocalAppsChanged()
    {
        // The apps-changed event is marshalled onto the renderer before the list is reloaded and
        // re-rendered.
        InvokeAsync(() =>
        {
            RefreshLocalApps();
            StateHasChanged();
        });
    }

    /// <summary>
    /// async void, so callers continue before the list arrives. Any exception is caught here, since
    /// none can reach them. The render happens inside the method once the list is loaded.
    /// </summary>
    private async void RefreshLocalApps()
    {
        try
        {
            _localApps = await LocalAppService.GetAllAppsAsync();
            await InvokeAsync(StateHasChanged);
        }
        catch { }
    }

    /// <summary>
    /// Picks the last reply cell with at least one output carrying Python code. The "== true"
    /// comparison treats null Outputs as no match. If nothing qualifies, the modal stays closed.
    /// </summary>
    private void ShowPackageAppModalFromInput()
    {
        var lastOutCell = Cells.LastOrDefault(c => c.Tag == "Out" && c.Outputs?.Any(o => !string.IsNullOrWhiteSpace(o.PyCode)) == true);
        if (lastOutCell != null)
        {
            _packageTargetCell = lastOutCell;
            _showPackageModal = true;
            StateHasChanged();
        }
    }

    /// <summary>
    /// Opens the package modal for a given cell without the Python-code check that
    /// ShowPackageAppModalFromInput applies.
    /// </summary>
    private void ShowPackageAppModal(NotebookCell cell)
    {
        _packageTargetCell = cell;
        _showPackageModal = true;
        StateHasChanged();
    }

    /// <summary>
    /// Reloads the app list and switches the sidebar to the apps tab, so the new package is
    /// visible.
    /// </summary>
    private void OnPackageComplete(LocalAppInfo app)
    {
        RefreshLocalApps();
        _sidebarTab = "apps";
        StateHasChanged();
    }

    /// <summary>
    /// Unknown ids are ignored. A known app is set as the running app and the runner modal opens.
    /// </summary>
    private void RunLocalApp(string appId)
    {
        var app = _localApps.FirstOrDefault(a => a.Id == appId);
        if (app == null) return;

        _runningApp = app;
        _showAppRunner = true;
        StateHasChanged();
    }

    /// <summary>
    /// Looks up the app the same way and opens the same runner modal with it.
    /// </summary>
    private void ViewAppCode(string appId)
    {
        var app = _localApps.FirstOrDefault(a => a.Id == appId);
        if (app == null) return;

        _runningApp = app;
        _showAppRunner = true;
        StateHasChanged();
    }

    /// <summary>
    /// Not wrapped in a try, so a failed delete reaches the callback's caller. On success the list
    /// is reloaded in the background.
    /// </summary>
    private async Task DeleteLocalAppAsync(string appId)
    {
        await LocalAppService.DeleteAppAsync(appId);
        RefreshLocalApps();
        StateHasChanged();
    }

    /// <summary>
    /// Stores the app id and opens the delete-app confirmation.
    /// </summary>
    private void ShowDeleteAppConfirm(string appId)
    {
        _pendingDeleteAppId = appId;
        _showDeleteAppConfirm = true;
        StateHasChanged();
    }

    private void CancelDeleteAppConfirm()
    {
        _showDeleteAppConfirm = false;
        _pendingDeleteAppId = null;
        StateHasChanged();
    }

    /// <summary>
    /// Reads the pending id before clearing both dialog fields, then re-renders.
    /// </summary>
    private async Task ExecuteDeleteApp()
    {
        if (_pendingDeleteAppId != null)
        {
            await DeleteLocalAppAsync(_pendingDeleteAppId);
        }
        _showDeleteAppConfirm = false;
        _pendingDeleteAppId = null;
        StateHasChanged();
    }

    /// <summary>
    /// Only the name is changed here: the last two arguments are passed as null. The sidebar list
    /// then reloads.
    /// </summary>
    private async Task RenameLocalAppAsync((string AppId, string NewName) args)
    {
        await LocalAppService.UpdateAppAsync(args.AppId, args.NewName, null, null);
        RefreshLocalApps();
        StateHasChanged();
    }
}
