using System.Diagnostics;
using System.IO;
using System.Net.Http;
using Microsoft.Web.WebView2.Core;

namespace DataWeaver.Desktop.Helpers;

/// <summary>
/// Checks for the WebView2 Runtime the main window needs, and fetches and runs its installer.
/// </summary>
public static class WebView2Helper
{
    private const string BootstrapperUrl = "https://go.microsoft.com/fwlink/p/?LinkId=2124703";

    public static bool IsRuntimeInstalled()
    {
        try
        {
            return !string.IsNullOrEmpty(CoreWebView2Environment.GetAvailableBrowserVersionString());
        }
        catch (WebView2RuntimeNotFoundException)
        {
            return false;
        }
    }

    /// <summary>Downloads the runtime's bootstrapper to the temp folder, reporting 0-100.</summary>
    public static async Task<string> DownloadBootstrapperAsync(IProgress<double> progress)
    {
        var filePath = Path.Combine(Path.GetTempPath(), "MicrosoftEdgeWebview2Setup.exe");

        using var httpClient = new HttpClient();
        using var response = await httpClient.GetAsync(BootstrapperUrl, HttpCompletionOption.ResponseHeadersRead);
        response.EnsureSuccessStatusCode();
        var totalBytes = response.Content.Headers.ContentLength ?? 0;

        await using var contentStream = await response.Content.ReadAsStreamAsync();
        await using var fileStream = File.Create(filePath);
        var buffer = new byte[8192];
        long totalBytesRead = 0;
        int bytesRead;
        while ((bytesRead = await contentStream.ReadAsync(buffer)) > 0)
        {
            await fileStream.WriteAsync(buffer.AsMemory(0, bytesRead));
            totalBytesRead += bytesRead;
            if (totalBytes > 0)
                progress.Report((double)totalBytesRead / totalBytes * 100);
        }

        return filePath;
    }

    /// <summary>Runs the bootstrapper silently and waits for it to finish.</summary>
    public static async Task InstallRuntimeAsync(string bootstrapperPath)
    {
        using var process = Process.Start(new ProcessStartInfo(bootstrapperPath, "/silent /install")
        {
            UseShellExecute = true
        });
        if (process != null)
            await process.WaitForExitAsync();
    }
}
