/*
 * Backs a timeline entry for one output item with a collapsible code section and two buttons that
 * call browser-side functions, one copying a chart as an image and one saving a PPTX file. Each
 * button handler follows the same cycle: a busy flag drops repeat clicks, a working label is
 * shown, the JS call runs, a success or failure label stays for two seconds, then the label and
 * flag reset. The element ids passed to JS are built by prefixing Output.Id.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using DataWeaver.Models;
using DataWeaver.Services;

namespace DataWeaver.Components.Chat;

public partial class TimelineItem
{
    [Parameter, EditorRequired] public OutputItem Output { get; set; } = null!;
    [Inject] private IJSRuntime JS { get; set; } = null!;

    private bool _isCopying;
    private bool _isDownloadingPpt;

    private void ToggleCodeExpand()
    {
        Output.IsCodeExpanded = !Output.IsCodeExpanded;
    }

    private async Task CopyChartAsImage()
    {
        // A click during the two-second cycle returns at once, so only one copy runs at a time.
        if (_isCopying) return;

        _isCopying = true;
        _copyButtonText = "复制中...";
        // Re-render before the await so the working label shows while JS runs.
        StateHasChanged();

        try
        {
            string containerId = "chart-container-" + Output.Id;
            var success = await JS.InvokeAsync<bool>("copyChartAsImage", containerId);

            if (success)
            {
                _copyButtonText = "已复制!";
            }
            else
            {
                _copyButtonText = "复制失败";
            }
        }
        catch
        {
            // Any JS exception is shown as failure instead of propagating, so the reset below
            // still runs.
            _copyButtonText = "复制失败";
        }

        StateHasChanged();
        // The result label stays for two seconds before the default label returns and the flag
        // clears.
        await Task.Delay(2000);
        _copyButtonText = "复制图片";
        _isCopying = false;
        StateHasChanged();
    }

    private async Task DownloadPpt()
    {
        if (_isDownloadingPpt) return;

        _isDownloadingPpt = true;
        _pptButtonText = "生成中...";
        StateHasChanged();

        try
        {
            string containerId = "ppt-container-" + Output.Id;
            // The timestamp is to the second, so two downloads within one second get the same
            // name.
            string fileName = $"presentation_{DateTime.Now:yyyyMMdd_HHmmss}.pptx";
            var success = await JS.InvokeAsync<bool>("downloadPpt", containerId, fileName);

            if (success)
            {
                _pptButtonText = "已下载!";
            }
            else
            {
                _pptButtonText = "下载失败";
            }
        }
        catch
        {
            _pptButtonText = "下载失败";
        }

        StateHasChanged();
        await Task.Delay(2000);
        _pptButtonText = "下载PPT";
        _isDownloadingPpt = false;
        StateHasChanged();
    }

    [Inject]
    private I18nService I18n { get; set; } = null!;

    private string _copyButtonText = "复制图片";
    private string _pptButtonText = "下载PPT";
}
