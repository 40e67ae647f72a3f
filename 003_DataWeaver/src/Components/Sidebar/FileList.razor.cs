/*
 * Renders a sidebar file tree from a FileTreeNode hierarchy, with a header for creating root
 * folders and uploading, a drop zone wired to a browser script after the first render, a
 * right-click context menu, and inline editors for renaming and for creating folders. The
 * component keeps only UI state: menu position and target, the rename path and text, the
 * new-folder parent and text, the upload target folder and a duplicate-name error. File operations
 * are handed to the parent through EventCallback parameters, which receive full paths except file
 * clicks, which receive RelativePath. BuildRenderTree writes the markup by hand, delegating rows
 * to recursive RenderFragment builders and menu and editor pieces to helpers that open their own
 * sequence regions. Folder expansion is stored by mutating the parameter's nodes directly.
 */
using DataWeaver.Components;
using DataWeaver.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace DataWeaver.Components.Sidebar
{
    /// <summary>
    /// Implements IAsyncDisposable so the drop-zone script is told to clean up when the component
    /// is removed.
    /// </summary>
    public class FileList : ComponentBase, IAsyncDisposable
    {
        /// <summary>
        /// Added as a bare attribute on every rendered element, and written into each raw markup
        /// string, so the component's scoped style rules match elements that AddMarkupContent
        /// produces outside the builder's attribute calls.
        /// </summary>
        private const string CssScope = "b-tgbkmbiu3h";

        /// <summary>
        /// Shared by the header upload input and the hidden per-folder upload input, so both
        /// pickers offer the same filter.
        /// </summary>
        private const string AcceptedFileTypes =
            ".xlsx,.xls,.csv,.doc,.docx,.txt,application/vnd.openxmlformats-officedocument.spreadsheetml.sheet,application/vnd.ms-excel,text/csv,application/msword,application/vnd.openxmlformats-officedocument.wordprocessingml.document,text/plain,*/*";

        /// <summary>
        /// Only the children of this root are rendered; the root's own entry never appears. A null
        /// value is rendered the same as a root with no children.
        /// </summary>
        [Parameter]
        public FileTreeNode FileTree { get; set; } = null!;

        /// <summary>
        /// Parent path used when a folder is created at root level. The root-level input is shown,
        /// and FileTree is used as the duplicate-check parent, only when _newFolderParentPath
        /// equals this value by ordinal comparison.
        /// </summary>
        [Parameter]
        public string SharedDataDir { get; set; } = "";

        /// <summary>
        /// While true, the tree area shows only the scanning message, which also hides any pending
        /// root-level new-folder input.
        /// </summary>
        [Parameter]
        public bool IsLoading { get; set; }

        /// <summary>
        /// Receives the clicked file's RelativePath, unlike the other path callbacks, which receive
        /// FullPath.
        /// </summary>
        [Parameter]
        public EventCallback<string> OnFileClick { get; set; }

        /// <summary>
        /// Offered from the header and from the blank-area menu only when _isBrowserEnv is false;
        /// it always receives SharedDataDir.
        /// </summary>
        [Parameter]
        public EventCallback<string> OnOpenFolder { get; set; }

        /// <summary>
        /// Fired by the header's multi-file input with the raw change arguments.
        /// </summary>
        [Parameter]
        public EventCallback<InputFileChangeEventArgs> OnUpload { get; set; }

        [Parameter]
        public EventCallback<string> OnDeleteFile { get; set; }

        /// <summary>
        /// Fired both by a file row's delete button and by the file context menu, with the file's
        /// full path; the parent decides whether and how to delete.
        /// </summary>
        [Parameter]
        public EventCallback<string> OnConfirmDeleteFile { get; set; }

        /// <summary>
        /// Receives Path.Combine(parent path, trimmed name), and only after the local duplicate
        /// check passes.
        /// </summary>
        [Parameter]
        public EventCallback<string> OnCreateFolder { get; set; }

        /// <summary>
        /// Receives the old full path and the trimmed new name, not a new path. It is fired only
        /// when the name actually changed.
        /// </summary>
        [Parameter]
        public EventCallback<(string OldPath, string NewName)> OnRenameNode { get; set; }

        /// <summary>
        /// Fired from the folder context menu with the folder's full path.
        /// </summary>
        [Parameter]
        public EventCallback<string> OnConfirmDeleteFolder { get; set; }

        /// <summary>
        /// Pairs the folder chosen from the context menu with the change arguments of the hidden
        /// input at the bottom of the render tree.
        /// </summary>
        [Parameter]
        public EventCallback<(string FolderPath, InputFileChangeEventArgs FileArgs)> OnUploadToFolder { get; set; }

        /// <summary>
        /// Used for both files and folders; receives the node's full path.
        /// </summary>
        [Parameter]
        public EventCallback<string> OnDownloadNode { get; set; }


        /// <summary>
        /// Used for drop-zone setup and cleanup, and to click the hidden folder upload input.
        /// </summary>
        [Inject] private IJSRuntime JS { get; set; } = null!;
        [Inject] private Services.I18nService I18n { get; set; } = null!;
        /// <summary>
        /// Keeps the drop-zone setup to a single run per component instance.
        /// </summary>
        private bool _jsInitialized;
        /// <summary>
        /// Starts true, so the open-folder button and menu item stay hidden until
        /// OnAfterRenderAsync reads the real platform. No re-render is requested there, so the new
        /// value takes effect at the next render.
        /// </summary>
        private bool _isBrowserEnv = true;

        // Right-click context menu state
        private bool _showContextMenu;
        /// <summary>
        /// Taken from the event's ClientX/ClientY and written as left/top pixel offsets in the
        /// menu's inline style.
        /// </summary>
        private double _contextMenuX;
        private double _contextMenuY;
        private FileTreeNode? _contextMenuTarget; // null = root/blank area

        // Inline rename state
        private string? _renamingNodePath;
        /// <summary>
        /// Bound to the rename input on every keystroke; trimmed only when saved.
        /// </summary>
        private string _renamingNewName = "";

        // New folder inline input state
        private bool _isCreatingFolder;
        /// <summary>
        /// Full path of the folder that receives the new child; SharedDataDir means root level.
        /// </summary>
        private string _newFolderParentPath = "";
        /// <summary>
        /// Bound to the new-folder input on every keystroke.
        /// </summary>
        private string _newFolderName = "";

        // Upload target folder state
        private string _uploadTargetFolder = "";

        // Hidden folder upload input reference
        private InputFile? _folderUploadInput;

        // Duplicate name validation
        private string? _duplicateNameError;

        /// <summary>
        /// The element ids passed to the script match the container and overlay ids written in
        /// BuildRenderTree, which exist only after the first render. That is why setup happens here
        /// and not earlier.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender && !_jsInitialized)
            {
                // Set before the awaited call, so a second first-render pass cannot run the setup
                // again while the first is still pending.
                _jsInitialized = true;
                _isBrowserEnv = OperatingSystem.IsBrowser();
                try
                {
                    // Any exception from the script call is discarded, so the list still works
                    // without drag-and-drop.
                    await JS.InvokeVoidAsync("fileDrop.setupDropZone", "file-drop-zone", "drop-overlay");
                }
                catch { }
            }
        }

        /// <summary>
        /// Any exception from the cleanup call is discarded, so disposal itself does not throw.
        /// </summary>
        public async ValueTask DisposeAsync()
        {
            try
            {
                await JS.InvokeVoidAsync("fileDrop.cleanup");
            }
            catch { }
        }

        private async Task HandleUpload(InputFileChangeEventArgs e)
        {
            // Passes the arguments through unchanged; the parent reads the selected files from
            // them.
            await OnUpload.InvokeAsync(e);
        }

        /// <summary>
        /// Flips the flag on the node object supplied by the parent. The expanded state therefore
        /// lasts only as long as the parent keeps passing the same node instances.
        /// </summary>
        private void ToggleExpand(FileTreeNode node)
        {
            // This is what RenderTreeNode reads to choose the arrow icon and whether to build the
            // children.
            node.IsExpanded = !node.IsExpanded;
            StateHasChanged();
        }

        private string GetFileIcon(string fileName)
        {
            // The extension is lowercased, so "Report.XLSX" yields ".xlsx" and gets the
            // spreadsheet icon. Names with no extension fall to the default branch. The result has
            // no leading "bi" class; RenderTreeNode adds it.
            var ext = Path.GetExtension(fileName).ToLowerInvariant();
            return ext switch
            {
                ".xlsx" or ".xls" => "bi-file-earmark-excel text-success",
                ".csv" => "bi-file-earmark-spreadsheet text-info",
                ".doc" or ".docx" => "bi-file-earmark-word text-primary",
                ".png" or ".jpg" or ".gif" or ".bmp" or ".jpeg" => "bi-file-earmark-image text-danger",
                ".json" => "bi-file-earmark-code text-warning",
                ".html" or ".htm" => "bi-filetype-html text-danger",
                ".txt" => "bi-file-earmark-text text-secondary",
                ".pdf" => "bi-file-earmark-pdf text-danger",
                _ => "bi-file-earmark text-secondary"
            };
        }

        /// <summary>
        /// Uses binary thresholds. 1023 gives "1023 B", 1536 gives "1.5 KB", and 5,242,880 gives
        /// "5.0 MB". There is no larger unit, so 2 GiB shows as "2048.0 MB". The interpolation
        /// follows the current culture, so the decimal separator can be a comma.
        /// </summary>
        private static string FormatSize(long bytes)
        {
            if (bytes < 1024) return $"{bytes} B";
            if (bytes < 1024 * 1024) return $"{(double)bytes / 1024:F1} KB";
            return $"{(double)bytes / (1024 * 1024):F1} MB";
        }

        // ── Context Menu ──

        private void ShowContextMenu(MouseEventArgs e, FileTreeNode? target)
        {
            // A null target means the blank area was right-clicked. RenderContextMenu picks one of
            // its three item sets from this value.
            _contextMenuTarget = target;
            _contextMenuX = e.ClientX;
            _contextMenuY = e.ClientY;
            _showContextMenu = true;
            StateHasChanged();
        }

        private void CloseContextMenu()
        {
            // Only re-renders when the menu is open, because every click inside the container
            // reaches this handler.
            if (_showContextMenu)
            {
                _showContextMenu = false;
                StateHasChanged();
            }
        }

        /// <summary>
        /// The container's handler. Node rows stop propagation of their own contextmenu events, so
        /// only clicks on empty space end up here.
        /// </summary>
        private void OnBlankContextMenu(MouseEventArgs e)
        {
            ShowContextMenu(e, null);
        }

        private void OnNodeContextMenu(MouseEventArgs e, FileTreeNode? node)
        {
            ShowContextMenu(e, node);
        }

        private void ContextMenuNewFolder()
        {
            // Closes the menu directly, since the StateHasChanged in StartCreateFolder re-renders
            // anyway.
            _showContextMenu = false;
            StartCreateFolder(SharedDataDir);
        }

        /// <summary>
        /// Expands the target first, because the new-folder input is rendered inside the folder's
        /// children block, which exists only while the folder is expanded.
        /// </summary>
        private void ContextMenuNewSubFolder()
        {
            _showContextMenu = false;
            if (_contextMenuTarget is not null)
            {
                _contextMenuTarget.IsExpanded = true;
                StartCreateFolder(_contextMenuTarget.FullPath);
            }
        }

        /// <summary>
        /// Stores the target before opening the picker; HandleFolderUpload reads it once the user
        /// has chosen files.
        /// </summary>
        private async Task ContextMenuUploadToFolder()
        {
            _showContextMenu = false;
            if (_contextMenuTarget is not null)
            {
                _uploadTargetFolder = _contextMenuTarget.FullPath;
                try
                {
                    // The id matches the one given to the hidden InputFile in BuildRenderTree. If
                    // this call fails, the exception is discarded and _uploadTargetFolder stays
                    // set.
                    await JS.InvokeVoidAsync("eval", "document.getElementById('folder-upload-input').click()");
                }
                catch { }
            }
        }

        /// <summary>
        /// Rename works for both files and folders; RenderTreeNode shows the editor on the row
        /// whose FullPath equals the stored path.
        /// </summary>
        private void ContextMenuRename()
        {
            _showContextMenu = false;
            if (_contextMenuTarget is not null)
            {
                StartRename(_contextMenuTarget);
            }
        }

        /// <summary>
        /// Only asks the parent to confirm; the row stays in place until the parent changes
        /// FileTree.
        /// </summary>
        private async Task ContextMenuDeleteFile()
        {
            _showContextMenu = false;
            if (_contextMenuTarget is not null)
            {
                await OnConfirmDeleteFile.InvokeAsync(_contextMenuTarget.FullPath);
            }
        }

        /// <summary>
        /// Same flow as file deletion, through the folder-specific callback.
        /// </summary>
        private async Task ContextMenuDeleteFolder()
        {
            _showContextMenu = false;
            if (_contextMenuTarget is not null)
            {
                await OnConfirmDeleteFolder.InvokeAsync(_contextMenuTarget.FullPath);
            }
        }

        /// <summary>
        /// Shared by the folder and file menus.
        /// </summary>
        private async Task ContextMenuDownload()
        {
            _showContextMenu = false;
            if (_contextMenuTarget is not null)
            {
                await OnDownloadNode.InvokeAsync(_contextMenuTarget.FullPath);
            }
        }

        // ── Inline Rename ──

        private void StartRename(FileTreeNode node)
        {
            // Seeds the editor with the current name and clears any earlier error. Starting a
            // rename does not close an open new-folder input.
            _renamingNodePath = node.FullPath;
            _renamingNewName = node.Name;
            _duplicateNameError = null;
            StateHasChanged();
        }

        /// <summary>
        /// Leaves the tree unchanged; no callback fires.
        /// </summary>
        private void CancelRename()
        {
            _renamingNodePath = null;
            _renamingNewName = "";
            _duplicateNameError = null;
            StateHasChanged();
        }

        /// <summary>
        /// The editor stays open without a message when no rename is active or when the text is
        /// empty or only whitespace. A name equal to the old one by ordinal comparison closes the
        /// editor without firing the callback.
        /// </summary>
        private async Task SaveRename()
        {
            if (_renamingNodePath is null || string.IsNullOrWhiteSpace(_renamingNewName))
                return;

            var newName = _renamingNewName.Trim();
            // The old name is taken from the path rather than from the node, so this works without
            // looking the node up.
            var oldName = Path.GetFileName(_renamingNodePath);

            // Validate: no duplicate names in parent
            if (newName != oldName)
            {
                // Returns FileTree itself for top-level nodes. It returns null only when the path
                // is not found, and in that case the duplicate check is skipped.
                var parentNode = FindParentNode(FileTree, _renamingNodePath);
                // The node is excluded from its own siblings, and the comparison ignores case.
                // Renaming "data.csv" to "Data.CSV" therefore passes the check and still fires the
                // callback, because the ordinal test above sees the two as different. Renaming to
                // "notes.txt" next to an existing "Notes.TXT" is rejected.
                if (parentNode is not null && parentNode.Children.Any(c =>
                    c.FullPath != _renamingNodePath &&
                    string.Equals(c.Name, newName, StringComparison.OrdinalIgnoreCase)))
                {
                    // Leaves the editor open with the error class and hint shown, so the user can
                    // correct the name.
                    _duplicateNameError = I18n.T("file.nameDuplicate");
                    StateHasChanged();
                    return;
                }

                // State is cleared only after the parent's handler completes, so the editor stays
                // visible while that handler is awaited.
                await OnRenameNode.InvokeAsync((_renamingNodePath, newName));
            }
            _renamingNodePath = null;
            _renamingNewName = "";
            _duplicateNameError = null;
            StateHasChanged();
        }

        /// <summary>
        /// Other keys do nothing here; the oninput binder already stores the typed text.
        /// </summary>
        private async Task HandleRenameKeyDown(KeyboardEventArgs e)
        {
            if (e.Key == "Enter")
                await SaveRename();
            else if (e.Key == "Escape")
                CancelRename();
        }

        // ── Create Folder (inline) ──

        private void StartCreateFolderAtRoot()
        {
            // Root-level creation uses SharedDataDir as the parent, which the render code
            // recognises by equality.
            StartCreateFolder(SharedDataDir);
        }

        /// <summary>
        /// Only one new-folder input exists at a time: a new call moves it to the new parent and
        /// clears its text.
        /// </summary>
        private void StartCreateFolder(string parentPath)
        {
            _isCreatingFolder = true;
            _newFolderParentPath = parentPath;
            _newFolderName = "";
            _duplicateNameError = null;
            StateHasChanged();
        }

        /// <summary>
        /// The parent path is left as it was; it has no effect while _isCreatingFolder is false.
        /// </summary>
        private void CancelCreateFolder()
        {
            _isCreatingFolder = false;
            _newFolderName = "";
            _duplicateNameError = null;
            StateHasChanged();
        }

        /// <summary>
        /// An empty or whitespace-only name closes the input instead of showing an error.
        /// </summary>
        private async Task SaveCreateFolder()
        {
            if (string.IsNullOrWhiteSpace(_newFolderName))
            {
                CancelCreateFolder();
                return;
            }
            var folderName = _newFolderName.Trim();

            // Validate: no duplicate names in parent
            var parentNode = _newFolderParentPath == SharedDataDir
                ? FileTree
                : FindNode(FileTree, _newFolderParentPath);
            // Compares against every child, files included, ignoring case. A folder "docs" cannot
            // be created next to a file "Docs". When FindNode finds no parent, the check is
            // skipped.
            if (parentNode is not null && parentNode.Children.Any(c =>
                string.Equals(c.Name, folderName, StringComparison.OrdinalIgnoreCase)))
            {
                _duplicateNameError = I18n.T("file.nameDuplicate");
                StateHasChanged();
                return;
            }

            // Path.Combine uses the platform's separator. A name that is itself an absolute path
            // would replace the parent path.
            var fullPath = Path.Combine(_newFolderParentPath, folderName);
            // The input closes only after the parent's handler completes.
            await OnCreateFolder.InvokeAsync(fullPath);
            _isCreatingFolder = false;
            _newFolderName = "";
            _duplicateNameError = null;
            StateHasChanged();
        }

        /// <summary>
        /// Same key scheme as the rename editor.
        /// </summary>
        private async Task HandleNewFolderKeyDown(KeyboardEventArgs e)
        {
            if (e.Key == "Enter")
                await SaveCreateFolder();
            else if (e.Key == "Escape")
                CancelCreateFolder();
        }

        private async Task HandleFolderUpload(InputFileChangeEventArgs e)
        {
            // A selection made without a stored target is ignored. The target is cleared after
            // use, so the next folder upload must go through the context menu again.
            if (!string.IsNullOrEmpty(_uploadTargetFolder))
            {
                await OnUploadToFolder.InvokeAsync((_uploadTargetFolder, e));
                _uploadTargetFolder = "";
            }
        }

        // ── Helpers ──

        /// <summary>
        /// Find a node by its full path in the file tree.
        /// </summary>
        private static FileTreeNode? FindNode(FileTreeNode? root, string fullPath)
        {
            // Depth-first pre-order search, comparing paths without regard to case; the first
            // match wins.
            if (root is null) return null;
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
        /// Find the parent node of a node with the given full path.
        /// </summary>
        private static FileTreeNode? FindParentNode(FileTreeNode? root, string childFullPath)
        {
            // The root itself is never matched. Each child is checked before its subtree is
            // searched, so the nearest parent of the first matching path is returned.
            if (root is null) return null;
            foreach (var child in root.Children)
            {
                if (string.Equals(child.FullPath, childFullPath, StringComparison.OrdinalIgnoreCase))
                    return root;
                var found = FindParentNode(child, childFullPath);
                if (found is not null) return found;
            }
            return null;
        }

        // ── Rendering ──

        private static string Icon(string cssClass) => $"<i class=\"{cssClass}\" {CssScope}></i>";

        /// <summary>
        /// Sequence numbers are fixed per call site, so Blazor's diff can match repeated parts by
        /// position. For example, each top-level child reuses sequence 72. The container holds the
        /// overlay, the header and the tree. The context menu and the hidden folder-upload input
        /// are emitted after the container, as its siblings.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "id", "file-drop-zone");
            builder.AddAttribute(2, "class", "file-list-container");
            // Paired with the preventDefault below, so right-clicking empty space shows this menu
            // instead of the browser's.
            builder.AddAttribute(3, "oncontextmenu", EventCallback.Factory.Create<MouseEventArgs>(this, OnBlankContextMenu));
            builder.AddEventPreventDefaultAttribute(4, "oncontextmenu", true);
            // Any click that bubbles up to the container closes the menu. Edit inputs and buttons
            // stop propagation, so clicking into them does not trigger this.
            builder.AddAttribute(5, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseContextMenu));
            builder.AddAttribute(6, CssScope);

            // Drop overlay, shown by the drop-zone script while dragging files
            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "id", "drop-overlay");
            builder.AddAttribute(9, "class", "drop-overlay");
            builder.AddAttribute(10, "style", "display: none;");
            builder.AddAttribute(11, CssScope);
            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "drop-overlay-content");
            builder.AddAttribute(14, CssScope);
            builder.AddMarkupContent(15, Icon("bi bi-cloud-arrow-up-fill") + "\n");
            builder.OpenElement(16, "span");
            builder.AddAttribute(17, CssScope);
            // The overlay text and hint come from I18n.T with fixed keys.
            builder.AddContent(18, I18n.T("file.dropToUpload"));
            builder.CloseElement();
            builder.AddMarkupContent(19, "\n");
            builder.OpenElement(20, "small");
            builder.AddAttribute(21, CssScope);
            builder.AddContent(22, I18n.T("file.supportedFormats"));
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            // Header with title and actions
            builder.OpenElement(23, "div");
            builder.AddAttribute(24, "class", "file-list-header");
            builder.AddAttribute(25, CssScope);
            builder.OpenElement(26, "div");
            builder.AddAttribute(27, "class", "file-list-header-title");
            builder.AddAttribute(28, CssScope);
            builder.AddContent(29, I18n.T("sidebar.files"));
            builder.CloseElement();
            builder.OpenElement(30, "div");
            builder.AddAttribute(31, "class", "file-list-header-actions");
            builder.AddAttribute(32, CssScope);
            // Hidden in the browser, where a host folder cannot be opened.
            if (!_isBrowserEnv)
            {
                builder.OpenElement(33, "button");
                builder.AddAttribute(34, "class", "btn btn-sm btn-outline-secondary file-list-header-btn");
                builder.AddAttribute(35, "title", I18n.T("file.source"));
                builder.AddAttribute(36, "type", "button");
                builder.AddAttribute(37, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnOpenFolder.InvokeAsync(SharedDataDir)));
                builder.AddAttribute(38, CssScope);
                builder.AddMarkupContent(39, Icon("bi bi-folder2-open"));
                builder.CloseElement();
            }
            builder.OpenElement(40, "button");
            builder.AddAttribute(41, "class", "btn btn-sm btn-outline-secondary file-list-header-btn");
            builder.AddAttribute(42, "title", I18n.T("file.newFolder"));
            builder.AddAttribute(43, "type", "button");
            builder.AddAttribute(44, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, StartCreateFolderAtRoot));
            builder.AddAttribute(45, CssScope);
            builder.AddMarkupContent(46, Icon("bi bi-folder-plus"));
            builder.CloseElement();
            builder.AddMarkupContent(47, "\n");
            // The label wraps a hidden InputFile, so clicking the label opens the file picker.
            builder.OpenElement(48, "label");
            builder.AddAttribute(49, "class", "btn btn-sm btn-outline-secondary file-list-header-btn");
            builder.AddAttribute(50, "title", I18n.T("file.import"));
            builder.AddAttribute(51, CssScope);
            builder.AddMarkupContent(52, Icon("bi bi-upload") + "\n");
            builder.OpenComponent<InputFile>(53);
            builder.AddComponentParameter(54, "OnChange", EventCallback.Factory.Create<InputFileChangeEventArgs>(this, HandleUpload));
            builder.AddComponentParameter(55, "multiple", true);
            builder.AddComponentParameter(56, "accept", AcceptedFileTypes);
            builder.AddComponentParameter(57, "class", "file-upload-input-hidden");
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            // File tree
            builder.OpenElement(58, "div");
            builder.AddAttribute(59, "class", "file-tree-scroll custom-scroll");
            builder.AddAttribute(60, CssScope);
            // The tree area has three states: scanning, empty, and populated.
            if (IsLoading)
            {
                builder.OpenElement(61, "div");
                builder.AddAttribute(62, "class", "text-muted small p-3 fst-italic text-center");
                builder.AddAttribute(63, CssScope);
                builder.AddContent(64, I18n.T("file.scanning"));
                builder.CloseElement();
            }
            else if (FileTree is null || !FileTree.Children.Any())
            {
                // A pending root-level folder input is rendered above the empty message, so a
                // first folder can be created in an empty tree.
                if (_isCreatingFolder && _newFolderParentPath == SharedDataDir)
                {
                    builder.AddContent(65, RenderNewFolderInput(0));
                }
                builder.OpenElement(66, "div");
                builder.AddAttribute(67, "class", "text-muted small p-3 fst-italic text-center");
                builder.AddAttribute(68, CssScope);
                builder.AddMarkupContent(69, Icon("bi bi-inbox d-block mb-2 file-tree-empty-icon") + "\n");
                builder.AddContent(70, I18n.T("file.noFilesTree"));
                builder.CloseElement();
            }
            else
            {
                if (_isCreatingFolder && _newFolderParentPath == SharedDataDir)
                {
                    builder.AddContent(71, RenderNewFolderInput(0));
                }
                // Top-level nodes start at depth 0, and RenderTreeNode recurses from there.
                foreach (var child in FileTree.Children)
                {
                    builder.AddContent(72, RenderTreeNode(child, 0));
                }
            }
            builder.CloseElement();
            builder.CloseElement();

            // Rendered outside the scrolling container, positioned by the stored client
            // coordinates.
            if (_showContextMenu)
            {
                RenderContextMenu(builder, 73);
            }

            // Has a fixed id so ContextMenuUploadToFolder can click it, and a separate handler so
            // its uploads go to the stored folder and not to the root upload.
            builder.OpenComponent<InputFile>(74);
            builder.AddComponentParameter(75, "OnChange", EventCallback.Factory.Create<InputFileChangeEventArgs>(this, HandleFolderUpload));
            builder.AddComponentParameter(76, "multiple", true);
            builder.AddComponentParameter(77, "accept", AcceptedFileTypes);
            builder.AddComponentParameter(78, "class", "folder-upload-input-hidden");
            builder.AddComponentParameter(79, "id", "folder-upload-input");
            // Keeps a reference to the rendered hidden InputFile component.
            builder.AddComponentReferenceCapture(80, value => _folderUploadInput = (InputFile)value);
            builder.CloseComponent();
        }

        /// <summary>
        /// The region lets the inner sequence numbers start again at 0 without clashing with the
        /// caller's.
        /// </summary>
        private void RenderContextMenu(RenderTreeBuilder builder, int sequence)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "tree-context-menu");
            // The invariant culture keeps a dot as the decimal separator, so a coordinate such as
            // 12.5 is written as "12.5px" even in cultures that use commas.
            builder.AddAttribute(2, "style", FormattableString.Invariant($"left: {_contextMenuX}px; top: {_contextMenuY}px;"));
            // Stops menu clicks from bubbling to any ancestor click handler.
            builder.AddEventStopPropagationAttribute(3, "onclick", true);
            builder.AddAttribute(4, CssScope);

            var divider = $"<div class=\"tree-context-menu-divider\" {CssScope}></div>";

            // Three item sets are offered. Blank area: open source folder (outside the browser
            // only) and new folder. Folder: subfolder, upload, download, rename and delete. File:
            // download, rename and delete.
            if (_contextMenuTarget is null)
            {
                if (!_isBrowserEnv)
                {
                    RenderContextMenuItem(builder, 5, "tree-context-menu-item",
                        EventCallback.Factory.Create<MouseEventArgs>(this, () => OnOpenFolder.InvokeAsync(SharedDataDir)),
                        "bi bi-folder2-open me-2", I18n.T("file.source"));
                    builder.AddMarkupContent(6, divider);
                }
                RenderContextMenuItem(builder, 7, "tree-context-menu-item",
                    EventCallback.Factory.Create<MouseEventArgs>(this, ContextMenuNewFolder),
                    "bi bi-folder-plus me-2", I18n.T("file.newFolder"));
            }
            else if (_contextMenuTarget.IsDirectory)
            {
                RenderContextMenuItem(builder, 8, "tree-context-menu-item",
                    EventCallback.Factory.Create<MouseEventArgs>(this, ContextMenuNewSubFolder),
                    "bi bi-folder-plus me-2", I18n.T("file.newSubFolder"));
                RenderContextMenuItem(builder, 9, "tree-context-menu-item",
                    EventCallback.Factory.Create<MouseEventArgs>(this, ContextMenuUploadToFolder),
                    "bi bi-upload me-2", I18n.T("file.uploadToFolder"));
                RenderContextMenuItem(builder, 10, "tree-context-menu-item",
                    EventCallback.Factory.Create<MouseEventArgs>(this, ContextMenuDownload),
                    "bi bi-download me-2", I18n.T("file.download"));
                builder.AddMarkupContent(11, divider);
                RenderContextMenuItem(builder, 12, "tree-context-menu-item",
                    EventCallback.Factory.Create<MouseEventArgs>(this, ContextMenuRename),
                    "bi bi-pencil me-2", I18n.T("file.rename"));
                RenderContextMenuItem(builder, 13, "tree-context-menu-item tree-context-menu-item-danger",
                    EventCallback.Factory.Create<MouseEventArgs>(this, ContextMenuDeleteFolder),
                    "bi bi-trash me-2", I18n.T("file.deleteFolder"));
            }
            else
            {
                RenderContextMenuItem(builder, 14, "tree-context-menu-item",
                    EventCallback.Factory.Create<MouseEventArgs>(this, ContextMenuDownload),
                    "bi bi-download me-2", I18n.T("file.download"));
                RenderContextMenuItem(builder, 15, "tree-context-menu-item",
                    EventCallback.Factory.Create<MouseEventArgs>(this, ContextMenuRename),
                    "bi bi-pencil me-2", I18n.T("file.rename"));
                RenderContextMenuItem(builder, 16, "tree-context-menu-item tree-context-menu-item-danger",
                    EventCallback.Factory.Create<MouseEventArgs>(this, ContextMenuDeleteFile),
                    "bi bi-trash me-2", I18n.T("file.deleteFile"));
            }
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Each item opens its own region, so callers pass only one distinct outer sequence number
        /// per item.
        /// </summary>
        private static void RenderContextMenuItem(RenderTreeBuilder builder, int sequence, string cssClass,
            EventCallback<MouseEventArgs> onClick, string iconClass, string text)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", cssClass);
            builder.AddAttribute(2, "onclick", onClick);
            builder.AddAttribute(3, CssScope);
            builder.AddMarkupContent(4, Icon(iconClass));
            builder.AddContent(5, text);
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Width is in pixels; callers pass depth × 16, plus offsets for rows that have no arrow.
        /// </summary>
        private static void RenderIndent(RenderTreeBuilder builder, int sequence, int width)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "span");
            builder.AddAttribute(1, "class", "tree-node-indent");
            builder.AddAttribute(2, "style", $"width: {width}px;");
            builder.AddAttribute(3, CssScope);
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Reads _duplicateNameError at render time. Callers show it only while a rename or create
        /// is active.
        /// </summary>
        private void RenderErrorHint(RenderTreeBuilder builder, int sequence, int indentWidth)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "tree-node");
            builder.AddAttribute(2, CssScope);
            RenderIndent(builder, 3, indentWidth);
            builder.AddMarkupContent(4, "\n");
            builder.OpenElement(5, "span");
            builder.AddAttribute(6, "class", "tree-error-hint");
            builder.AddAttribute(7, CssScope);
            builder.AddContent(8, _duplicateNameError);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Stops click propagation, so confirming or cancelling does not also toggle the folder row
        /// or open the file row.
        /// </summary>
        private static void RenderEditButton(RenderTreeBuilder builder, int sequence, string colorClass,
            EventCallback<MouseEventArgs> onClick, string iconClass, string? title)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "button");
            builder.AddAttribute(1, "class", "btn btn-sm tree-edit-btn " + colorClass);
            builder.AddAttribute(2, "onclick", onClick);
            builder.AddEventStopPropagationAttribute(3, "onclick", true);
            builder.AddAttribute(4, "title", title);
            builder.AddAttribute(5, CssScope);
            builder.AddMarkupContent(6, Icon(iconClass));
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// The input value is refreshed on each render from _renamingNewName, and oninput writes
        /// every keystroke back to it. SetUpdatesAttributeName tells the renderer that this event
        /// updates "value".
        /// </summary>
        private void RenderRenameEditor(RenderTreeBuilder builder, int sequence)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "input");
            builder.AddAttribute(1, "type", "text");
            builder.AddAttribute(2, "class", "tree-rename-input " + (_duplicateNameError != null ? "tree-rename-input-error" : ""));
            builder.AddAttribute(3, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, HandleRenameKeyDown));
            // Clicking into the text box must not toggle the folder or open the file that owns the
            // row.
            builder.AddEventStopPropagationAttribute(4, "onclick", true);
            builder.AddAttribute(5, "value", BindConverter.FormatValue(_renamingNewName));
            builder.AddAttribute(6, "oninput", EventCallback.Factory.CreateBinder(this, (string? value) => _renamingNewName = value!, _renamingNewName));
            builder.SetUpdatesAttributeName("value");
            builder.AddAttribute(7, CssScope);
            builder.CloseElement();
            builder.AddMarkupContent(8, "\n");
            RenderEditButton(builder, 9, "text-success",
                EventCallback.Factory.Create<MouseEventArgs>(this, SaveRename), "bi bi-check-lg", null);
            builder.AddMarkupContent(10, "\n");
            RenderEditButton(builder, 11, "text-secondary",
                EventCallback.Factory.Create<MouseEventArgs>(this, CancelRename), "bi bi-x-lg", null);
            builder.CloseRegion();
        }

        /// <summary>
        /// The fragment reads the fields when it renders, not when it is created, so it always
        /// shows the current text and error. Depth sets the indent: depth 1 gives 16 px.
        /// </summary>
        private RenderFragment RenderNewFolderInput(int depth)
        {
            return builder =>
            {
                builder.OpenElement(0, "div");
                builder.AddAttribute(1, "class", "tree-node tree-node-editing");
                builder.AddAttribute(2, CssScope);
                RenderIndent(builder, 3, depth * 16);
                builder.AddMarkupContent(4, $"\n<span class=\"tree-icon\" {CssScope}>{Icon("bi bi-folder-plus text-warning")}</span>\n");
                builder.OpenElement(5, "input");
                builder.AddAttribute(6, "type", "text");
                builder.AddAttribute(7, "class", "tree-rename-input " + (_duplicateNameError != null ? "tree-rename-input-error" : ""));
                builder.AddAttribute(8, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, HandleNewFolderKeyDown));
                builder.AddEventStopPropagationAttribute(9, "onclick", true);
                builder.AddAttribute(10, "placeholder", I18n.T("file.newFolderPlaceholder"));
                builder.AddAttribute(11, "value", BindConverter.FormatValue(_newFolderName));
                builder.AddAttribute(12, "oninput", EventCallback.Factory.CreateBinder(this, (string? value) => _newFolderName = value!, _newFolderName));
                builder.SetUpdatesAttributeName("value");
                builder.AddAttribute(13, CssScope);
                builder.CloseElement();
                builder.AddMarkupContent(14, "\n");
                RenderEditButton(builder, 15, "text-success",
                    EventCallback.Factory.Create<MouseEventArgs>(this, SaveCreateFolder), "bi bi-check-lg", I18n.T("history.save"));
                builder.AddMarkupContent(16, "\n");
                RenderEditButton(builder, 17, "text-secondary",
                    EventCallback.Factory.Create<MouseEventArgs>(this, CancelCreateFolder), "bi bi-x-lg", I18n.T("history.cancel"));
                builder.CloseElement();
                // The hint is indented 20 px past the row's indent, so at depth 1 it sits at 36
                // px.
                if (_duplicateNameError is not null && _isCreatingFolder)
                {
                    RenderErrorHint(builder, 18, depth * 16 + 20);
                }
            };
        }

        /// <summary>
        /// Recursive: each expanded folder adds RenderTreeNode(child, depth + 1) for its children.
        /// Folders are indented depth × 16 px. Files get an extra 16 px to line up with folder
        /// names past the arrow, so at depth 2 a folder indents 32 px and a file 48 px.
        /// </summary>
        private RenderFragment RenderTreeNode(FileTreeNode node, int depth)
        {
            return builder =>
            {
                // Ordinal comparison with the stored path, so only the exact node chosen for
                // renaming shows the editor.
                var isRenaming = _renamingNodePath == node.FullPath;

                if (node.IsDirectory)
                {
                    builder.OpenElement(0, "div");
                    builder.AddAttribute(1, "class", "tree-node");
                    // Clicking anywhere on a folder row toggles it; the edit controls stop
                    // propagation so that they do not.
                    builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ToggleExpand(node)));
                    builder.AddAttribute(3, "oncontextmenu", EventCallback.Factory.Create<MouseEventArgs>(this, e => OnNodeContextMenu(e, node)));
                    // Prevents the browser menu and stops the blank-area handler on the container
                    // from replacing this node as the menu target.
                    builder.AddEventPreventDefaultAttribute(4, "oncontextmenu", true);
                    builder.AddEventStopPropagationAttribute(5, "oncontextmenu", true);
                    builder.AddAttribute(6, CssScope);
                    RenderIndent(builder, 7, depth * 16);
                    var arrowClass = "bi " + (node.IsExpanded ? "bi-chevron-down" : "bi-chevron-right");
                    var folderClass = "bi " + (node.IsExpanded ? "bi-folder2-open text-warning" : "bi-folder2 text-warning");
                    builder.AddMarkupContent(8,
                        $"\n<span class=\"tree-arrow\" {CssScope}>{Icon(arrowClass)}</span>\n" +
                        $"<span class=\"tree-icon\" {CssScope}>{Icon(folderClass)}</span>");
                    if (isRenaming)
                    {
                        RenderRenameEditor(builder, 9);
                    }
                    else
                    {
                        builder.OpenElement(10, "span");
                        builder.AddAttribute(11, "class", "tree-name");
                        builder.AddAttribute(12, CssScope);
                        builder.AddContent(13, node.Name);
                        builder.CloseElement();
                    }
                    builder.CloseElement();
                    if (isRenaming && _duplicateNameError != null)
                    {
                        RenderErrorHint(builder, 14, depth * 16 + 20);
                    }
                    // The subtree of a collapsed folder is not built at all, so a deep tree costs
                    // only what is expanded.
                    if (node.IsExpanded)
                    {
                        builder.OpenElement(15, "div");
                        builder.AddAttribute(16, "class", "tree-children");
                        builder.AddAttribute(17, CssScope);
                        if (_isCreatingFolder && _newFolderParentPath == node.FullPath)
                        {
                            builder.AddContent(18, RenderNewFolderInput(depth + 1));
                        }
                        // The empty-folder message is suppressed while a new-folder input is shown
                        // in this folder, so the two never appear together.
                        if (!node.Children.Any() && !(_isCreatingFolder && _newFolderParentPath == node.FullPath))
                        {
                            builder.OpenElement(19, "div");
                            builder.AddAttribute(20, "class", "tree-node");
                            builder.AddAttribute(21, CssScope);
                            RenderIndent(builder, 22, (depth + 1) * 16 + 16);
                            builder.AddMarkupContent(23, "\n");
                            builder.OpenElement(24, "span");
                            builder.AddAttribute(25, "class", "tree-info fst-italic");
                            builder.AddAttribute(26, CssScope);
                            builder.AddContent(27, I18n.T("file.emptyFolder"));
                            builder.CloseElement();
                            builder.CloseElement();
                        }
                        foreach (var child in node.Children)
                        {
                            builder.AddContent(28, RenderTreeNode(child, depth + 1));
                        }
                        builder.CloseElement();
                    }
                }
                else
                {
                    builder.OpenElement(29, "div");
                    builder.AddAttribute(30, "class", "tree-node tree-node-file");
                    // A click on the file being renamed does nothing, so clicking its editor area
                    // does not open the file.
                    builder.AddAttribute(31, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { if (_renamingNodePath != node.FullPath) OnFileClick.InvokeAsync(node.RelativePath); }));
                    builder.AddAttribute(32, "title", I18n.T("file.source") + ": " + node.RelativePath);
                    builder.AddAttribute(33, "oncontextmenu", EventCallback.Factory.Create<MouseEventArgs>(this, e => OnNodeContextMenu(e, node)));
                    builder.AddEventPreventDefaultAttribute(34, "oncontextmenu", true);
                    builder.AddEventStopPropagationAttribute(35, "oncontextmenu", true);
                    builder.AddAttribute(36, CssScope);
                    // An extra 16 px stands in for the arrow column that only folders have.
                    RenderIndent(builder, 37, depth * 16 + 16);
                    builder.AddMarkupContent(38, $"\n<span class=\"tree-icon\" {CssScope}>{Icon("bi " + GetFileIcon(node.Name))}</span>");
                    if (isRenaming)
                    {
                        RenderRenameEditor(builder, 39);
                    }
                    else
                    {
                        builder.OpenElement(40, "span");
                        builder.AddAttribute(41, "class", "tree-name");
                        builder.AddAttribute(42, CssScope);
                        builder.AddContent(43, node.Name);
                        builder.CloseElement();
                        builder.AddMarkupContent(44, "\n");
                        builder.OpenElement(45, "span");
                        builder.AddAttribute(46, "class", "tree-info");
                        builder.AddAttribute(47, CssScope);
                        builder.AddContent(48, FormatSize(node.SizeBytes));
                        builder.CloseElement();
                        builder.AddMarkupContent(49, "\n");
                        builder.OpenElement(50, "button");
                        builder.AddAttribute(51, "class", "btn btn-sm tree-delete");
                        builder.AddAttribute(52, "title", I18n.T("file.deleteFile"));
                        // Stops propagation so deleting does not also trigger the row's open-file
                        // click.
                        builder.AddAttribute(53, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnConfirmDeleteFile.InvokeAsync(node.FullPath)));
                        builder.AddEventStopPropagationAttribute(54, "onclick", true);
                        builder.AddAttribute(55, CssScope);
                        builder.AddMarkupContent(56, Icon("bi bi-x-lg"));
                        builder.CloseElement();
                    }
                    builder.CloseElement();
                    // Rendered as a sibling after the row, at the same hint offset that folder
                    // rows use.
                    if (isRenaming && _duplicateNameError != null)
                    {
                        RenderErrorHint(builder, 57, depth * 16 + 20);
                    }
                }
            };
        }
    }
}
