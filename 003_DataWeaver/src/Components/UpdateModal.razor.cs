/*
 * Renders an update dialog showing the current and latest version, release notes, package size and
 * download progress, and downloads and installs the update through the injected UpdateService.
 * OnInitialized subscribes to the service's StateChanged and DownloadProgressChanged events, and
 * Dispose unsubscribes from them. StartUpdate owns a per-download CancellationTokenSource that
 * CancelDownload can signal. IsDownloading switches the footer between the update buttons and the
 * cancel button. IsVisible is a two-way bound parameter that only TryClose clears, and it refuses
 * while a forced update is shown or a download is running.
 */
using DataWeaver.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Net;

namespace DataWeaver.Components;

public class UpdateModal : ComponentBase, IDisposable
{
    [Inject] private UpdateService UpdateService { get; set; } = null!;
    [Inject] private I18nService I18n { get; set; } = null!;

    [Parameter] public bool IsVisible { get; set; }
    [Parameter] public EventCallback<bool> IsVisibleChanged { get; set; }
    [Parameter] public bool IsForced { get; set; }

    private bool IsDownloading { get; set; }
    private bool IsInstalling { get; set; }
    private double DownloadProgress { get; set; }
    private string? ErrorMessage { get; set; }
    /// <summary>
    /// Created anew in each StartUpdate call and disposed and nulled in its finally block, so it is
    /// non-null only while a download is in flight.
    /// </summary>
    private CancellationTokenSource? _downloadCts;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Rendering nothing while hidden removes the overlay and every handler from the DOM.
        // Sequence numbers are fixed per call site and kept in separate ranges (header 10s, body
        // 20–64, footer 70s) so Blazor's diff matches elements across renders.
        if (!IsVisible)
            return;

        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "modal-overlay update-modal-overlay");
        // A click on the backdrop goes through TryClose, which ignores it for forced updates and
        // during downloads.
        builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, TryClose));

        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "modal-content update-modal");
        // Stops clicks inside the dialog from bubbling to the overlay, which would otherwise try
        // to close it.
        builder.AddEventStopPropagationAttribute(5, "onclick", true);

        RenderHeader(builder);
        RenderBody(builder);
        RenderFooter(builder);

        if (IsForced)
        {
            builder.AddMarkupContent(6,
                "<div class=\"forced-notice\"><i class=\"bi bi-exclamation-triangle-fill\"></i> 此版本为强制更新，请更新后继续使用</div>");
        }

        builder.CloseElement();
        builder.CloseElement();
    }

    private void RenderHeader(RenderTreeBuilder builder)
    {
        builder.OpenElement(10, "div");
        builder.AddAttribute(11, "class", "modal-header");
        builder.AddMarkupContent(12, "<div class=\"update-icon\"><i class=\"bi bi-arrow-up-circle-fill\"></i></div>");
        builder.AddMarkupContent(13, "<h3>发现新版本</h3>");

        // Forced updates get no close button, and TryClose also refuses, so there is no way to
        // dismiss the dialog.
        if (!IsForced)
        {
            builder.OpenElement(14, "button");
            builder.AddAttribute(15, "class", "modal-close");
            builder.AddAttribute(16, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, TryClose));
            builder.AddMarkupContent(17, "<i class=\"bi bi-x-lg\"></i>");
            builder.CloseElement();
        }

        builder.CloseElement();
    }

    private void RenderBody(RenderTreeBuilder builder)
    {
        builder.OpenElement(20, "div");
        builder.AddAttribute(21, "class", "modal-body");

        if (!string.IsNullOrEmpty(ErrorMessage))
        {
            builder.OpenElement(22, "div");
            builder.AddAttribute(23, "class", "alert alert-danger");
            builder.AddContent(24, ErrorMessage);
            builder.CloseElement();
        }

        builder.OpenElement(25, "div");
        builder.AddAttribute(26, "class", "version-info");

        builder.OpenElement(27, "div");
        builder.AddAttribute(28, "class", "version-row");
        builder.AddMarkupContent(29, "<span class=\"version-label\">当前版本</span>");
        builder.OpenElement(30, "span");
        builder.AddAttribute(31, "class", "version-value current");
        builder.AddContent(32, "v");
        builder.AddContent(33, UpdateService.CurrentVersion);
        builder.CloseElement();
        builder.CloseElement();

        builder.AddMarkupContent(34, "<div class=\"version-arrow\"><i class=\"bi bi-arrow-down\"></i></div>");

        builder.OpenElement(35, "div");
        builder.AddAttribute(36, "class", "version-row");
        builder.AddMarkupContent(37, "<span class=\"version-label\">最新版本</span>");
        builder.OpenElement(38, "span");
        builder.AddAttribute(39, "class", "version-value latest");
        builder.AddContent(40, "v");
        // Shows "?" until the service has loaded a latest version.
        builder.AddContent(41, UpdateService.LatestVersion?.Version ?? "?");
        builder.CloseElement();
        if (IsForced)
        {
            builder.AddMarkupContent(42, "<span class=\"badge-forced\">强制更新</span>");
        }
        builder.CloseElement();

        builder.CloseElement();

        if (!string.IsNullOrEmpty(UpdateService.LatestVersion?.ReleaseNotes))
        {
            builder.OpenElement(43, "div");
            builder.AddAttribute(44, "class", "release-notes");
            builder.AddMarkupContent(45, "<div class=\"release-notes-header\"><i class=\"bi bi-journal-text\"></i> 更新说明</div>");
            builder.OpenElement(46, "div");
            builder.AddAttribute(47, "class", "release-notes-content");
            // FormatReleaseNotes HTML-encodes every line before adding its own tags. Casting to
            // MarkupString therefore renders only the list or line-break markup it built.
            builder.AddContent(48, (MarkupString)FormatReleaseNotes(UpdateService.LatestVersion.ReleaseNotes));
            builder.CloseElement();
            builder.CloseElement();
        }

        // The lifted comparison is false when LatestVersion is null, so the non-null use of
        // LatestVersion inside this block is reached only with a value.
        if (UpdateService.LatestVersion?.FileSize > 0)
        {
            builder.OpenElement(49, "div");
            builder.AddAttribute(50, "class", "file-size");
            builder.AddMarkupContent(51, "<i class=\"bi bi-file-earmark-arrow-down\"></i> 安装包大小: ");
            builder.AddContent(52, UpdateService.FormatFileSize(UpdateService.LatestVersion.FileSize));
            builder.CloseElement();
        }

        if (IsDownloading)
        {
            builder.OpenElement(53, "div");
            builder.AddAttribute(54, "class", "download-progress");

            builder.OpenElement(55, "div");
            builder.AddAttribute(56, "class", "progress-bar-container");
            builder.OpenElement(57, "div");
            builder.AddAttribute(58, "class", "progress-bar");
            // Progress is treated as a 0–100 percentage. For example, 42.5 gives a bar style of
            // "width: 42.5%" and the text "42.5%".
            builder.AddAttribute(59, "style", "width: " + DownloadProgress.ToString() + "%");
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(60, "div");
            builder.AddAttribute(61, "class", "progress-text");
            builder.AddMarkupContent(62, "下载中... ");
            builder.AddContent(63, DownloadProgress.ToString("F1"));
            builder.AddMarkupContent(64, "%");
            builder.CloseElement();

            builder.CloseElement();
        }

        builder.CloseElement();
    }

    private void RenderFooter(RenderTreeBuilder builder)
    {
        builder.OpenElement(70, "div");
        builder.AddAttribute(71, "class", "modal-footer");

        // While idle the footer offers update and, unless the update is forced, a remind-later
        // button. During a download it offers only cancel.
        if (!IsDownloading)
        {
            builder.OpenElement(72, "button");
            builder.AddAttribute(73, "class", "btn btn-primary btn-update");
            builder.AddAttribute(74, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, StartUpdate));
            builder.AddAttribute(75, "disabled", IsDownloading);
            builder.AddMarkupContent(76, "<i class=\"bi bi-download\"></i> 立即更新");
            builder.CloseElement();

            if (!IsForced)
            {
                builder.OpenElement(77, "button");
                builder.AddAttribute(78, "class", "btn btn-secondary");
                builder.AddAttribute(79, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, TryClose));
                builder.AddContent(80, "稍后提醒");
                builder.CloseElement();
            }
        }
        else
        {
            builder.OpenElement(81, "button");
            builder.AddAttribute(82, "class", "btn btn-secondary");
            builder.AddAttribute(83, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CancelDownload));
            // Cancel is disabled once installation starts.
            builder.AddAttribute(84, "disabled", IsInstalling);
            builder.AddContent(85, "取消下载");
            builder.CloseElement();
        }

        builder.CloseElement();
    }

    protected override void OnInitialized()
    {
        UpdateService.StateChanged += OnUpdateStateChanged;
        UpdateService.DownloadProgressChanged += OnDownloadProgressChanged;
    }

    private void OnUpdateStateChanged()
    {
        // InvokeAsync runs StateHasChanged on the component's dispatcher, so the handler works
        // whichever thread raises the event.
        _ = InvokeAsync(StateHasChanged);
    }

    private void OnDownloadProgressChanged(double progress)
    {
        // The value is stored before the re-render so the bar and the text read the new
        // percentage.
        DownloadProgress = progress;
        _ = InvokeAsync(StateHasChanged);
    }

    private async Task StartUpdate()
    {
        // Resets the state and renders at once, so the progress area and cancel button appear
        // before the awaited download begins.
        ErrorMessage = null;
        IsDownloading = true;
        DownloadProgress = 0;
        StateHasChanged();

        try
        {
            // The token is passed to DownloadUpdateAsync. CancelDownload calls Cancel on this same
            // source.
            _downloadCts = new CancellationTokenSource();
            var success = await UpdateService.DownloadUpdateAsync(_downloadCts.Token);

            if (success)
            {
                // IsInstalling disables the cancel button. The 500 ms delay gives the renderer
                // time to show that state before InstallUpdate is called.
                IsInstalling = true;
                StateHasChanged();
                await Task.Delay(500);
                UpdateService.InstallUpdate();
            }
            else
            {
                // Falls back to a generic failure text when the service supplies no DownloadError.
                // Clearing IsDownloading brings back the update button for a retry.
                ErrorMessage = UpdateService.DownloadError ?? "下载失败";
                IsDownloading = false;
            }
        }
        catch (Exception ex)
        {
            // Exceptions from the download or the install surface as an error message prefixed
            // with a failure label, and the idle footer returns.
            ErrorMessage = "更新失败: " + ex.Message;
            IsDownloading = false;
        }
        finally
        {
            // Runs on success, failure and exception alike. It releases the token source and
            // re-renders to show the final state.
            _downloadCts?.Dispose();
            _downloadCts = null;
            StateHasChanged();
        }
    }

    private void CancelDownload()
    {
        // Signals the token and resets the UI immediately, without waiting for StartUpdate to
        // unwind.
        _downloadCts?.Cancel();
        IsDownloading = false;
        DownloadProgress = 0;
        StateHasChanged();
    }

    private async Task TryClose()
    {
        // A forced update can never be dismissed.
        if (IsForced)
            return;

        // Closing is also blocked while a download is in progress.
        if (IsDownloading)
            return;

        // Updates the local copy, then notifies the parent so a @bind-IsVisible binding stays in
        // sync.
        IsVisible = false;
        await IsVisibleChanged.InvokeAsync(false);
    }

    private static string FormatReleaseNotes(string notes)
    {
        // Returns an empty string for null, empty or whitespace-only notes.
        if (string.IsNullOrWhiteSpace(notes)) return string.Empty;

        // Convert markdown-style list items to list HTML
        var lines = notes.Split('\n', StringSplitOptions.RemoveEmptyEntries);
        // Lines become a list only if every non-empty line starts with -, * or •. For example, "-
        // a\n* b" gives <ul><li>a</li><li>b</li></ul>, but "Fixes\n- a" gives "Fixes<br>- a".
        if (lines.All(l => l.TrimStart().StartsWith("-") || l.TrimStart().StartsWith("*") || l.TrimStart().StartsWith("•")))
        {
            // TrimStart strips only leading marker characters and spaces, so "- a" yields "a" and
            // "-- b" yields "b".
            var items = lines.Select(l => $"<li>{WebUtility.HtmlEncode(l.TrimStart('-', '*', '•', ' '))}</li>");
            return $"<ul>{string.Join("", items)}</ul>";
        }

        return string.Join("<br>", lines.Select(WebUtility.HtmlEncode));
    }

    public void Dispose()
    {
        // Unsubscribing stops the service from calling handlers on a disposed component.
        UpdateService.StateChanged -= OnUpdateStateChanged;
        UpdateService.DownloadProgressChanged -= OnDownloadProgressChanged;
        // Releases the token source of a download that is still running when the component is
        // disposed.
        _downloadCts?.Dispose();
    }
}
