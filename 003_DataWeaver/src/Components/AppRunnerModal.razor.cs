/*
 * Renders a modal dialog for running one local app and showing its result, built by hand in a
 * render tree. When the dialog opens or the app changes, OnParametersSetAsync clears the state and
 * loads the app's Python code. It then scans that code for placeholders to decide whether an input
 * file and an output directory are needed. A chosen browser file is copied into the shared data
 * directory under a free name. RunApp passes the stored path and the output directory to
 * LocalAppService and shows the returned output and error. Closing only reports false through
 * IsVisibleChanged, so the parent must pass IsVisible back for the dialog to disappear.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using DataWeaver.Models;
using DataWeaver.Services;
using Microsoft.Extensions.Configuration;

namespace DataWeaver.Components;

public class AppRunnerModal : ComponentBase
{
    /// <summary>
    /// Passed as the accept parameter of the hidden InputFile. It lists extensions and MIME types
    /// and ends with a wildcard entry.
    /// </summary>
    private const string AcceptedInputTypes =
        ".xlsx,.xls,.csv,.doc,.docx,.txt,application/vnd.openxmlformats-officedocument.spreadsheetml.sheet,application/vnd.ms-excel,text/csv,application/msword,application/vnd.openxmlformats-officedocument.wordprocessingml.document,text/plain,*/*";

    private string _output = "";
    private string _error = "";
    /// <summary>
    /// While true, the body shows only the spinner and both footer buttons are disabled.
    /// </summary>
    private bool _isRunning;
    private string _pythonCode = "";
    private string _inputFilePath = "";
    private string _outputDir = "";
    private bool _showCode;
    /// <summary>
    /// Set from whether the loaded code contains the {{INPUT_FILE}} placeholder; this decides which
    /// form sections appear and which parameters RunApp sends.
    /// </summary>
    private bool _needsInputFile;
    /// <summary>
    /// Set from the {{OUTPUT_FILE}} placeholder in the loaded code.
    /// </summary>
    private bool _needsOutputDir;

    [Inject] private IStorageService _storageService { get; set; } = null!;
    [Inject] private IConfiguration Config { get; set; } = null!;
    [Inject] private LocalAppService LocalAppService { get; set; } = null!;
    [Inject] private I18nService I18n { get; set; } = null!;

    [Parameter]
    public bool IsVisible { get; set; }

    [Parameter]
    public EventCallback<bool> IsVisibleChanged { get; set; }

    [Parameter]
    public LocalAppInfo? App { get; set; }

    /// <summary>
    /// Values seen on the previous parameter pass, used to tell a fresh open or an app switch from
    /// an ordinary re-render.
    /// </summary>
    private bool _lastIsVisible;
    private string? _lastAppId;

    /// <summary>
    /// True when every required path is filled. For example, if only an input file is needed and
    /// _inputFilePath is empty, the first clause is false and Run stays disabled; an app with
    /// neither placeholder can always run.
    /// </summary>
    private bool _canRun =>
        (!_needsInputFile || !string.IsNullOrEmpty(_inputFilePath)) &&
        (!_needsOutputDir || !string.IsNullOrEmpty(_outputDir));

    /// <summary>
    /// Emits nothing at all while hidden. The sequence numbers are fixed literals, one per call
    /// site, so the diffing can match elements across renders even as branches appear and
    /// disappear.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (!IsVisible) return;

        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "modal-overlay");
        // Clicking the dark overlay closes the dialog.
        builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));

        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "modal-content app-runner-modal");
        // Stops clicks inside the content box from bubbling to the overlay, which would otherwise
        // close the dialog on every inner click.
        builder.AddEventStopPropagationAttribute(5, "onclick", true);

        // Header
        builder.OpenElement(6, "div");
        builder.AddAttribute(7, "class", "modal-header");
        builder.OpenElement(8, "h3");
        if (App != null)
        {
            builder.OpenElement(9, "span");
            builder.AddAttribute(10, "class", "app-icon-title");
            builder.AddContent(11, App.Icon);
            builder.CloseElement();
            builder.OpenElement(12, "span");
            builder.AddContent(13, App.Name);
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.OpenElement(14, "button");
        builder.AddAttribute(15, "class", "modal-close");
        builder.AddAttribute(16, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
        builder.AddMarkupContent(17, "<i class=\"bi bi-x-lg\"></i>");
        builder.CloseElement();
        builder.CloseElement();

        // Body
        builder.OpenElement(18, "div");
        builder.AddAttribute(19, "class", "modal-body");
        // The body shows exactly one mode, with this precedence: spinner while running, then the
        // code viewer, then the file settings and results.
        if (_isRunning)
        {
            builder.OpenElement(20, "div");
            builder.AddAttribute(21, "class", "running-state");
            builder.AddMarkupContent(22, "<div class=\"spinner-border text-primary\" role=\"status\"><span class=\"visually-hidden\">Loading...</span></div>");
            builder.OpenElement(23, "p");
            builder.AddContent(24, I18n.T("runner.running"));
            builder.CloseElement();
            builder.CloseElement();
        }
        else if (_showCode)
        {
            builder.OpenElement(25, "div");
            builder.AddAttribute(26, "class", "code-viewer");
            builder.OpenElement(27, "div");
            builder.AddAttribute(28, "class", "code-header");
            builder.OpenElement(29, "span");
            builder.AddAttribute(30, "class", "code-title");
            builder.AddMarkupContent(31, "<i class=\"bi bi-file-code me-1\"></i>");
            builder.AddContent(32, I18n.T("runner.pythonCode"));
            builder.CloseElement();
            builder.OpenElement(33, "button");
            builder.AddAttribute(34, "class", "btn btn-sm btn-outline-primary");
            // Only flips the flag; the EventCallback created for this component re-renders it
            // after the lambda runs.
            builder.AddAttribute(35, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { _showCode = false; }));
            builder.AddMarkupContent(36, "<i class=\"bi bi-arrow-left me-1\"></i>");
            builder.AddContent(37, I18n.T("runner.back"));
            builder.CloseElement();
            builder.CloseElement();
            builder.OpenElement(38, "pre");
            builder.AddAttribute(39, "class", "code-content");
            builder.OpenElement(40, "code");
            builder.AddContent(41, _pythonCode);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
        else
        {
            if (_needsInputFile || _needsOutputDir)
            {
                builder.OpenElement(42, "div");
                builder.AddAttribute(43, "class", "file-config-section");
                if (_needsInputFile)
                {
                    builder.OpenElement(44, "div");
                    builder.AddAttribute(45, "class", "mb-3");
                    builder.OpenElement(46, "label");
                    builder.AddAttribute(47, "class", "form-label fw-bold");
                    builder.AddMarkupContent(48, "<i class=\"bi bi-file-earmark-arrow-up me-1 text-primary\"></i>");
                    builder.AddContent(49, I18n.T("runner.selectInput"));
                    builder.CloseElement();
                    builder.OpenElement(50, "div");
                    builder.AddAttribute(51, "class", "input-group");
                    builder.OpenElement(52, "input");
                    builder.AddAttribute(53, "type", "text");
                    builder.AddAttribute(54, "class", "form-control");
                    builder.AddAttribute(55, "value", _inputFilePath);
                    builder.AddAttribute(56, "placeholder", I18n.T("runner.selectFilePlaceholder"));
                    // Neither text box is editable; their values change only through the file
                    // picker or OnParametersSetAsync.
                    builder.AddAttribute(57, "readonly");
                    builder.CloseElement();
                    // The real file input is hidden with d-none. The label below points at the
                    // same id and opens the picker, so the two id values must stay equal.
                    builder.OpenComponent<InputFile>(58);
                    builder.AddComponentParameter(59, "OnChange", EventCallback.Factory.Create<InputFileChangeEventArgs>(this, OnInputFileSelected));
                    builder.AddComponentParameter(60, "accept", AcceptedInputTypes);
                    builder.AddComponentParameter(61, "class", "d-none");
                    builder.AddComponentParameter(62, "id", "inputFileSelect");
                    builder.CloseComponent();
                    builder.OpenElement(63, "label");
                    builder.AddAttribute(64, "for", "inputFileSelect");
                    builder.AddAttribute(65, "class", "btn btn-outline-primary");
                    builder.AddMarkupContent(66, "<i class=\"bi bi-folder2-open me-1\"></i>");
                    builder.AddContent(67, I18n.T("runner.browse"));
                    builder.CloseElement();
                    builder.CloseElement();
                    // Shown as long as no file has been stored yet, which is also when _canRun is
                    // false for this app.
                    if (string.IsNullOrEmpty(_inputFilePath))
                    {
                        builder.OpenElement(68, "div");
                        builder.AddAttribute(69, "class", "form-text text-warning");
                        builder.AddMarkupContent(70, "<i class=\"bi bi-exclamation-circle me-1\"></i>");
                        builder.AddContent(71, I18n.T("runner.inputRequired"));
                        builder.CloseElement();
                    }
                    builder.CloseElement();
                }
                if (_needsOutputDir)
                {
                    builder.OpenElement(72, "div");
                    builder.AddAttribute(73, "class", "mb-3");
                    builder.OpenElement(74, "label");
                    builder.AddAttribute(75, "class", "form-label fw-bold");
                    builder.AddMarkupContent(76, "<i class=\"bi bi-folder-symlink me-1 text-success\"></i>");
                    builder.AddContent(77, I18n.T("runner.outputDir"));
                    builder.CloseElement();
                    builder.OpenElement(78, "div");
                    builder.AddAttribute(79, "class", "input-group");
                    builder.OpenElement(80, "input");
                    builder.AddAttribute(81, "type", "text");
                    builder.AddAttribute(82, "class", "form-control");
                    builder.AddAttribute(83, "value", _outputDir);
                    builder.AddAttribute(84, "readonly");
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.OpenElement(85, "div");
                    builder.AddAttribute(86, "class", "form-text text-muted");
                    builder.AddMarkupContent(87, "<i class=\"bi bi-info-circle me-1\"></i>");
                    builder.AddContent(88, I18n.T("runner.outputDirHint"));
                    builder.CloseElement();
                    builder.CloseElement();
                }
                builder.CloseElement();
            }

            // Results take priority over the hint messages. After one run, or after a failed file
            // selection that set _error, the output and error panes replace the hints.
            if (!string.IsNullOrEmpty(_output) || !string.IsNullOrEmpty(_error))
            {
                if (!string.IsNullOrEmpty(_output))
                {
                    builder.OpenElement(89, "div");
                    builder.AddAttribute(90, "class", "output-section");
                    builder.OpenElement(91, "div");
                    builder.AddAttribute(92, "class", "output-header text-success");
                    builder.AddMarkupContent(93, "<i class=\"bi bi-check-circle me-1\"></i>");
                    builder.AddContent(94, I18n.T("runner.outputResult"));
                    builder.CloseElement();
                    builder.OpenElement(95, "pre");
                    builder.AddAttribute(96, "class", "output-content");
                    builder.AddContent(97, _output);
                    builder.CloseElement();
                    builder.CloseElement();
                }
                if (!string.IsNullOrEmpty(_error))
                {
                    builder.OpenElement(98, "div");
                    builder.AddAttribute(99, "class", "output-section error");
                    builder.OpenElement(100, "div");
                    builder.AddAttribute(101, "class", "output-header text-danger");
                    builder.AddMarkupContent(102, "<i class=\"bi bi-exclamation-triangle me-1\"></i>");
                    builder.AddContent(103, I18n.T("runner.errorInfo"));
                    builder.CloseElement();
                    builder.OpenElement(104, "pre");
                    builder.AddAttribute(105, "class", "output-content error");
                    builder.AddContent(106, _error);
                    builder.CloseElement();
                    builder.CloseElement();
                }
            }
            else if (!_needsInputFile && !_needsOutputDir)
            {
                builder.OpenElement(107, "div");
                builder.AddAttribute(108, "class", "empty-output");
                builder.AddMarkupContent(109, "<i class=\"bi bi-terminal\"></i>");
                builder.OpenElement(110, "p");
                builder.AddContent(111, I18n.T("runner.clickRun"));
                builder.CloseElement();
                builder.CloseElement();
            }
            else if (_canRun)
            {
                builder.OpenElement(112, "div");
                builder.AddAttribute(113, "class", "ready-to-run");
                builder.AddMarkupContent(114, "<i class=\"bi bi-play-circle text-primary\"></i>");
                builder.OpenElement(115, "p");
                builder.AddContent(116, I18n.T("runner.readyToRun"));
                builder.CloseElement();
                builder.CloseElement();
            }
        }
        builder.CloseElement();

        // Footer
        builder.OpenElement(117, "div");
        builder.AddAttribute(118, "class", "modal-footer");
        // The footer is empty while the code viewer is open; the viewer's own back button returns
        // to the form.
        if (!_showCode)
        {
            builder.OpenElement(119, "button");
            builder.AddAttribute(120, "class", "btn btn-primary");
            builder.AddAttribute(121, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, RunApp));
            // Disabled while a required path is missing or a run is in progress, matching the
            // guard at the top of RunApp.
            builder.AddAttribute(122, "disabled", !_canRun || _isRunning);
            builder.AddMarkupContent(123, "<i class=\"bi bi-play-fill me-1\"></i>");
            builder.AddContent(124, I18n.T("runner.run"));
            builder.CloseElement();
            builder.OpenElement(125, "button");
            builder.AddAttribute(126, "class", "btn btn-outline-secondary");
            builder.AddAttribute(127, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ViewCode));
            builder.AddAttribute(128, "disabled", _isRunning);
            builder.AddMarkupContent(129, "<i class=\"bi bi-file-code me-1\"></i>");
            builder.AddContent(130, I18n.T("runner.pythonCode"));
            builder.CloseElement();
        }
        builder.CloseElement();

        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Resets state only when the dialog goes from hidden to visible or the app Id changes. For
    /// example, reopening the same app clears the last output. A parent re-render while the dialog
    /// stays open on the same app keeps the output and the chosen file.
    /// </summary>
    protected override async Task OnParametersSetAsync()
    {
        if (IsVisible)
        {
            // 仅在 IsVisible 从 false 变 true 或 App 变化时重置状态
            if (!_lastIsVisible || App?.Id != _lastAppId)
            {
                _output = "";
                _error = "";
                _showCode = false;
                _isRunning = false;
                _pythonCode = "";
                _inputFilePath = "";
                // The output directory is always the ai-temp folder under the shared data
                // directory; the user cannot change it.
                var sharedDir = AppPaths.GetSharedDataDir();
                _outputDir = Path.Combine(sharedDir, "ai-temp");

                if (App != null)
                {
                    // The code is loaded here so the placeholder flags are known before the first
                    // visible render. ViewCode can then usually reuse it without another call.
                    _pythonCode = await LocalAppService.GetAppCodeAsync(App.Id);
                    _needsInputFile = _pythonCode.Contains("{{INPUT_FILE}}");
                    _needsOutputDir = _pythonCode.Contains("{{OUTPUT_FILE}}");
                }
            }
        }
        // Recorded on every pass, visible or not, so closing and reopening counts as a new open.
        _lastIsVisible = IsVisible;
        _lastAppId = App?.Id;
    }

    /// <summary>
    /// Copies the picked browser file into the shared data directory and remembers its server-side
    /// path for RunApp. Path.GetFileName keeps only the last segment of the browser-supplied name.
    /// </summary>
    private async Task OnInputFileSelected(InputFileChangeEventArgs e)
    {
        if (e.File == null) return;

        try
        {
            var dataDir = AppPaths.GetSharedDataDir();
            var fileName = Path.GetFileName(e.File.Name);
            // A unique name avoids overwriting an earlier upload that has the same name.
            var targetPath = await GetUniqueFilePath(_storageService, Path.Combine(dataDir, fileName));
            await _storageService.WriteBrowserFileAsync(targetPath, e.File);
            // Assigned only after the write succeeds, so a failed copy leaves any previous path in
            // place.
            _inputFilePath = targetPath;
            StateHasChanged();
        }
        catch (Exception ex)
        {
            // The failure message goes into _error, which the results area then displays in the
            // error pane.
            _error = I18n.T("runner.fileSelectFailed", ex.Message);
            StateHasChanged();
        }
    }

    /// <summary>
    /// Returns the path unchanged if it is free. Otherwise it tries name(1).ext, name(2).ext and so
    /// on up to name(9998).ext, checking each one through the storage service. For example,
    /// report.csv becomes report(1).csv when only report.csv exists. If all of those are taken, it
    /// appends a 32-digit hex GUID instead.
    /// </summary>
    private static async Task<string> GetUniqueFilePath(IStorageService storageService, string path)
    {
        if (!await storageService.FileExistsAsync(path)) return path;
        var dir = Path.GetDirectoryName(path) ?? "";
        var name = Path.GetFileNameWithoutExtension(path);
        var ext = Path.GetExtension(path);
        int counter = 1;
        while (counter < 9999)
        {
            var candidate = Path.Combine(dir, $"{name}({counter}){ext}");
            if (!await storageService.FileExistsAsync(candidate)) return candidate;
            counter++;
        }
        // The N format writes the GUID without hyphens.
        return Path.Combine(dir, $"{name}({Guid.NewGuid():N}){ext}");
    }

    /// <summary>
    /// Runs the app with the collected paths and shows its output and error. The running flag
    /// brackets the call so the UI cannot start a second run meanwhile.
    /// </summary>
    private async Task RunApp()
    {
        if (App == null) return;

        // Backs up the disabled Run button; the event callback re-renders after returning, so the
        // message appears.
        if (_needsInputFile && string.IsNullOrEmpty(_inputFilePath))
        {
            _error = I18n.T("runner.selectInputFirst");
            return;
        }

        _isRunning = true;
        _output = "";
        _error = "";
        // Renders before the await so the spinner shows while the app runs.
        StateHasChanged();

        try
        {
            // Keys are the placeholder names without braces; only the placeholders found in the
            // code are sent.
            var parameters = new Dictionary<string, string>();
            if (_needsInputFile) parameters["INPUT_FILE"] = _inputFilePath;
            if (_needsOutputDir) parameters["OUTPUT_FILE"] = _outputDir;

            var (success, output, error) = await LocalAppService.RunAppAsync(App.Id, parameters);
            // Both the output and error strings from the service are shown as returned, so a run
            // can fill both panes at once.
            _output = output;
            _error = error;
        }
        catch (Exception ex)
        {
            // An exception from the service takes the place of the normal result in the error
            // pane.
            _error = ex.Message;
        }
        finally
        {
            // Cleared in finally so the buttons are re-enabled even after an exception.
            _isRunning = false;
            StateHasChanged();
        }
    }

    /// <summary>
    /// Switches the body to the code viewer. The code is fetched again only if the copy loaded on
    /// open is empty.
    /// </summary>
    private async Task ViewCode()
    {
        if (App == null) return;

        if (string.IsNullOrEmpty(_pythonCode))
        {
            _pythonCode = await LocalAppService.GetAppCodeAsync(App.Id);
        }
        _showCode = true;
    }

    /// <summary>
    /// Does not hide the dialog itself. It raises the two-way binding event, and the parent must
    /// set IsVisible to false for BuildRenderTree to stop rendering.
    /// </summary>
    private async Task Close()
    {
        await IsVisibleChanged.InvokeAsync(false);
    }
}
