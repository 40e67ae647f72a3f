/*
 * Checks the update endpoint for a newer version, downloads the offered installer into a temp
 * folder while raising progress percentages, verifies its SHA-256 when a hash is given, and
 * launches it. The calls depend on each other in order: CheckForUpdateAsync fills LatestVersion,
 * DownloadUpdateAsync reads that entry's URL, size, version and hash and stores the file path, and
 * InstallUpdate starts a process only once that path is set. StateChanged fires after a check and
 * after a successful download, so a UI can re-read LatestVersion, IsForced and DownloadError.
 */
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.Extensions.Configuration;

namespace DataWeaver.Services;

/// <summary>
/// 版本更新服务：checks /system/version/check, downloads the installer with progress, verifies its
/// SHA-256 and starts it, as the desktop startup window does.
/// </summary>
public class UpdateService
{
    /// <summary>
    /// One client serves both the small version check and the installer download, so the 30-minute
    /// timeout is sized for a large installer on a slow link and also applies to the check.
    /// </summary>
    private readonly HttpClient _httpClient = new() { Timeout = TimeSpan.FromMinutes(30) };
    private readonly string _apiBaseUrl;
    /// <summary>
    /// Set only after a download completes and passes any hash check; InstallUpdate does nothing
    /// while it is null.
    /// </summary>
    private string? _downloadedFilePath;

    public string CurrentVersion { get; }
    public VersionInfo? LatestVersion { get; private set; }
    public bool IsForced { get; private set; }
    public string? DownloadError { get; private set; }

    public event Action? StateChanged;
    public event Action<double>? DownloadProgressChanged;

    public UpdateService(IConfiguration config, ISoftwareInfoService softwareInfo)
    {
        // A missing key and an empty value both end in the local default below, so _apiBaseUrl is
        // never empty.
        _apiBaseUrl = config["ApiUrl"] ?? "";
        if (string.IsNullOrEmpty(config["ApiUrl"]))
        {
            _apiBaseUrl = "http://localhost:5000/api";
        }
        CurrentVersion = softwareInfo.Version;
    }

    /// <summary>Asks the server for a newer version; true when one is offered.</summary>
    public async Task<bool> CheckForUpdateAsync(string platform = "windows")
    {
        // Both query values are escaped, so a version such as "1.2.0 beta" is sent as
        // 1.2.0%20beta; a network failure in GetAsync is not caught and reaches the caller.
        var url = $"{_apiBaseUrl}/system/version/check?currentVersion={Uri.EscapeDataString(CurrentVersion)}&platform={Uri.EscapeDataString(platform)}";
        var response = await _httpClient.GetAsync(url);
        // A non-success status returns false without touching LatestVersion or IsForced and
        // without raising StateChanged, so the previous check's result stays in place.
        if (!response.IsSuccessStatusCode) return false;

        var result = JsonSerializer.Deserialize<ApiResult<UpdateCheckResponse>>(await response.Content.ReadAsStringAsync());
        // An update counts only when the envelope's code is 200 and data.hasUpdate is true; a null
        // body, another code or missing data all give false, which also clears LatestVersion and
        // IsForced.
        var hasUpdate = result?.Code == 200 && result.Data?.HasUpdate == true;
        LatestVersion = hasUpdate ? result!.Data!.LatestVersion : null;
        // IsForced can only be true together with an update, so a forced flag from an earlier
        // check never outlives a check that finds none.
        IsForced = hasUpdate && result!.Data!.IsForced;
        StateChanged?.Invoke();
        return hasUpdate;
    }

    /// <summary>
    /// Downloads the installer to the temp folder, reporting progress in percent; false with
    /// DownloadError set when the URL is missing, the download fails or the hash does not match.
    /// Cancellation is thrown to the caller.
    /// </summary>
    public async Task<bool> DownloadUpdateAsync(CancellationToken ct)
    {
        // Cleared first so an error from an earlier attempt does not linger after a retry
        // succeeds.
        DownloadError = null;
        var downloadUrl = LatestVersion?.DownloadUrl;
        if (string.IsNullOrEmpty(downloadUrl))
        {
            DownloadError = "下载地址无效";
            return false;
        }

        // The version is part of the file name, so different versions get different files, while a
        // repeated download of the same version replaces the earlier file through FileMode.Create.
        var tempDir = Path.Combine(Path.GetTempPath(), "DataWeaver_Updates");
        Directory.CreateDirectory(tempDir);
        var filePath = Path.Combine(tempDir, $"DataWeaver_{LatestVersion!.Version}_Setup.exe");
        try
        {
            // ResponseHeadersRead returns once headers arrive, so the body is streamed to disk in
            // 8 KB chunks rather than held whole in memory.
            using (var response = await _httpClient.GetAsync(downloadUrl, HttpCompletionOption.ResponseHeadersRead, ct))
            {
                response.EnsureSuccessStatusCode();
                // The total prefers Content-Length, then the size from the version info; with
                // neither it is 0 and no progress events fire. Example: a 40,000,000-byte total
                // after 10,000,000 bytes read reports 25.
                var totalBytes = response.Content.Headers.ContentLength ?? LatestVersion.FileSize ?? 0;
                await using var contentStream = await response.Content.ReadAsStreamAsync(ct);
                await using var fileStream = new FileStream(filePath, FileMode.Create, FileAccess.Write, FileShare.None, 8192, true);
                var buffer = new byte[8192];
                long totalBytesRead = 0;
                int bytesRead;
                while ((bytesRead = await contentStream.ReadAsync(buffer, ct)) > 0)
                {
                    await fileStream.WriteAsync(buffer.AsMemory(0, bytesRead), ct);
                    totalBytesRead += bytesRead;
                    if (totalBytes > 0) DownloadProgressChanged?.Invoke((double)totalBytesRead / totalBytes * 100);
                }
            }

            // The hash is checked only when the version info supplies one; otherwise any complete
            // download is accepted.
            if (!string.IsNullOrEmpty(LatestVersion.FileHash))
            {
                await using var stream = File.OpenRead(filePath);
                // Convert.ToHexString yields uppercase hex, so the comparison ignores case to
                // accept a lowercase hash from the server.
                var actualHash = Convert.ToHexString(await SHA256.HashDataAsync(stream, ct));
                if (!string.Equals(actualHash, LatestVersion.FileHash, StringComparison.OrdinalIgnoreCase))
                {
                    // The read handle is closed before File.Delete, since an open handle would
                    // keep Windows from deleting the file.
                    stream.Close();
                    File.Delete(filePath);
                    DownloadError = "文件校验失败";
                    return false;
                }
            }

            _downloadedFilePath = filePath;
            StateChanged?.Invoke();
            return true;
        }
        catch (Exception ex) when (ex is not OperationCanceledException)
        {
            DownloadError = "下载失败: " + ex.Message;
            return false;
        }
    }

    /// <summary>Starts the downloaded installer; the installer replaces the running program.</summary>
    public void InstallUpdate()
    {
        if (_downloadedFilePath == null) return;
        // UseShellExecute lets the shell start the .exe as a separate process; the call does not
        // wait for it to finish.
        System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
        {
            FileName = _downloadedFilePath,
            UseShellExecute = true
        });
    }

    /// <summary>
    /// Divides by 1024 until the value is below 1024 or GB is reached, then prints up to two
    /// decimals: 1,572,864 gives "1.5 MB", 512 gives "512 B", and null, 0 or a negative size give
    /// an empty string.
    /// </summary>
    public string FormatFileSize(long? bytes)
    {
        if (bytes == null || bytes <= 0) return "";
        string[] sizes = { "B", "KB", "MB", "GB" };
        var order = 0;
        double size = bytes.Value;
        while (size >= 1024 && order < sizes.Length - 1)
        {
            order++;
            size /= 1024;
        }
        return $"{size:0.##} {sizes[order]}";
    }

    /// <summary>
    /// Envelope of the server's replies; CheckForUpdateAsync also requires Code to be 200, not only
    /// a successful HTTP status.
    /// </summary>
    private class ApiResult<T>
    {
        [JsonPropertyName("code")] public int Code { get; set; }
        [JsonPropertyName("data")] public T? Data { get; set; }
    }

    private class UpdateCheckResponse
    {
        [JsonPropertyName("hasUpdate")] public bool HasUpdate { get; set; }
        [JsonPropertyName("latestVersion")] public VersionInfo? LatestVersion { get; set; }
        [JsonPropertyName("isForced")] public bool IsForced { get; set; }
    }

    public class VersionInfo
    {
        [JsonPropertyName("version")] public string Version { get; set; } = "";
        [JsonPropertyName("releaseNotes")] public string? ReleaseNotes { get; set; }
        [JsonPropertyName("downloadUrl")] public string? DownloadUrl { get; set; }
        [JsonPropertyName("fileSize")] public long? FileSize { get; set; }
        [JsonPropertyName("fileHash")] public string? FileHash { get; set; }
    }
}
