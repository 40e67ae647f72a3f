using System.ComponentModel;
using System.Diagnostics;
using System.IO.Compression;
using System.Text;
using Microsoft.JSInterop;

namespace DataWeaver.Services;

/// <summary>
/// 端侧 embeddable Python 执行服务。
/// The interpreter lives in the folder AppPaths names (python.exe on Windows, python3 elsewhere);
/// each run is a separate process whose working folder is shared-data, and the "/shared-data"
/// paths the AI writes point at that folder.
/// </summary>
public class EmbedPythonService : IPythonService
{
    /// <summary>
    /// The embeddable archive AppPaths names; it is Windows-only, so other systems place their own
    /// python3 in the folder.
    /// </summary>
    private const string ArchiveUrl = "https://www.python.org/ftp/python/3.11.0/python-3.11.0-embed-amd64.zip";

    private readonly string _sharedDataDir;
    private readonly PyodidePythonService _aiService;
    private string? _pythonDirectory;

    public EmbedPythonService(AccountService? accountService = null)
    {
        _sharedDataDir = AppPaths.GetSharedDataDir();
        Directory.CreateDirectory(_sharedDataDir);
        // CallAI goes through the same account-backed chat client as the Pyodide engine.
        _aiService = new PyodidePythonService(null, accountService);
    }

    /// <summary>
    /// True when an earlier download finished (marker written) and the interpreter is in place;
    /// an archive left downloaded but not unpacked is unpacked now.
    /// </summary>
    public async Task<bool> HasExistingEnvironmentAsync(IProgress<double>? progress, CancellationToken ct)
    {
        var dir = AppPaths.GetEmbeddedPythonDir();
        if (await IsAvailableAsync(dir)) return true;
        if (!Directory.Exists(dir) || !File.Exists(AppPaths.GetEmbeddedPythonArchivePath(dir))) return false;

        await UnpackAsync(dir, progress, ct);
        return await IsAvailableAsync(dir);
    }

    public Task<bool> IsAvailableAsync(string? pythonDirectory = null)
    {
        var dir = string.IsNullOrWhiteSpace(pythonDirectory) ? AppPaths.GetEmbeddedPythonDir() : pythonDirectory;
        return Task.FromResult(Directory.Exists(dir)
            && File.Exists(AppPaths.GetEmbeddedPythonExecutablePath(dir))
            && File.Exists(AppPaths.GetEmbeddedPythonDownloadMarkerPath(dir)));
    }

    /// <summary>
    /// Downloads and unpacks the embeddable archive when the folder has no interpreter yet (only
    /// Windows has such an archive), then uses that folder for every run.
    /// </summary>
    public async Task InitAsync(string? pythonDirectory = null)
    {
        var dir = string.IsNullOrWhiteSpace(pythonDirectory) ? AppPaths.GetEmbeddedPythonDir() : pythonDirectory;
        if (!await IsAvailableAsync(dir) && OperatingSystem.IsWindows())
        {
            var archivePath = AppPaths.GetEmbeddedPythonArchivePath(dir);
            if (!File.Exists(archivePath))
            {
                using var http = new HttpClient();
                var bytes = await http.GetByteArrayAsync(ArchiveUrl);
                await File.WriteAllBytesAsync(archivePath, bytes);
            }
            await UnpackAsync(dir, null, CancellationToken.None);
        }
        _pythonDirectory = dir;
    }

    private static async Task UnpackAsync(string dir, IProgress<double>? progress, CancellationToken ct)
    {
        using (var archive = ZipFile.OpenRead(AppPaths.GetEmbeddedPythonArchivePath(dir)))
        {
            var done = 0;
            foreach (var entry in archive.Entries)
            {
                ct.ThrowIfCancellationRequested();
                var target = Path.GetFullPath(Path.Combine(dir, entry.FullName));
                if (entry.Name.Length == 0) Directory.CreateDirectory(target);
                else
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(target)!);
                    entry.ExtractToFile(target, overwrite: true);
                }
                progress?.Report(++done / (double)archive.Entries.Count);
            }
        }
        // Enables site so packages installed later in Lib\site-packages are importable.
        await File.WriteAllTextAsync(AppPaths.GetEmbeddedPythonBootstrapPath(dir),
            "python311.zip\n.\nLib\\site-packages\nimport site\n", ct);
        await File.WriteAllTextAsync(AppPaths.GetEmbeddedPythonDownloadMarkerPath(dir), DateTime.UtcNow.ToString("O"), ct);
    }

    /// <summary>The process engine needs no page; the runtime is ignored.</summary>
    public void SetJSRuntime(IJSRuntime jsRuntime) { }

    public Task<string> CallAIAsync(CallAIRequest request, CancellationToken ct = default)
        => _aiService.CallAIAsync(request, ct);

    [Description("执行Python代码。代码应从数据目录读取@文件名对应文件。")]
    public string RunPython(
        [Description("python代码，建议打印出字符串，方便接收信息")] string code,
        [Description("执行这个代码的目的，需要达成什么效果（必填）")] string purpose,
        [Description("是否打印执行时出现的错误或者警告信息，默认是")] bool isOutError = true)
    {
        if (string.IsNullOrWhiteSpace(code)) return "ERROR: empty code";
        var result = ExecutePythonAsync(code, CancellationToken.None, 60000).GetAwaiter().GetResult();
        if (!result.Success)
            return $"ERROR: {result.ErrorMessage}\n\nSTDOUT:\n{result.Stdout}\n\nSTDERR:\n{result.Stderr}";

        var sb = new StringBuilder(result.Stdout);
        if (!string.IsNullOrEmpty(result.Stderr) && isOutError)
        {
            if (sb.Length > 0) sb.AppendLine();
            sb.Append("STDERR:\n").Append(result.Stderr);
        }
        return sb.Length > 0 ? sb.ToString() : "OK";
    }

    public (bool Success, string Stdout, string ErrorMessage, string Stderr) ExecutePython(string code)
        => ExecutePythonAsync(code, CancellationToken.None, 60000).GetAwaiter().GetResult();

    public async Task<(bool Success, string Stdout, string ErrorMessage, string Stderr)> ExecutePythonAsync(
        string code, CancellationToken ct, int timeoutMs = 30000)
    {
        if (string.IsNullOrWhiteSpace(code)) return (false, "", "empty code", "");

        var executable = AppPaths.GetEmbeddedPythonExecutablePath(_pythonDirectory);
        if (!File.Exists(executable)) return (false, "", "Python not found: " + executable, "");

        // The AI and the local apps address data as "/shared-data/..."; here that is the real folder.
        var dataRoot = Path.GetFullPath(_sharedDataDir).Replace('\\', '/').TrimEnd('/');
        var scriptPath = Path.Combine(Path.GetTempPath(), $"dataweaver_{Guid.NewGuid():N}.py");
        await File.WriteAllTextAsync(scriptPath, code.Replace("/shared-data", dataRoot), new UTF8Encoding(false), CancellationToken.None);

        var psi = new ProcessStartInfo(executable)
        {
            WorkingDirectory = _sharedDataDir,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            UseShellExecute = false,
            CreateNoWindow = true,
            StandardOutputEncoding = Encoding.UTF8,
            StandardErrorEncoding = Encoding.UTF8,
        };
        psi.ArgumentList.Add("-X");
        psi.ArgumentList.Add("utf8");
        psi.ArgumentList.Add(scriptPath);
        psi.Environment["PYTHONIOENCODING"] = "utf-8";

        using var process = new Process { StartInfo = psi };
        try
        {
            process.Start();
            var stdoutTask = process.StandardOutput.ReadToEndAsync();
            var stderrTask = process.StandardError.ReadToEndAsync();

            using var timeoutCts = new CancellationTokenSource(timeoutMs);
            using var linkedCts = CancellationTokenSource.CreateLinkedTokenSource(ct, timeoutCts.Token);
            try
            {
                await process.WaitForExitAsync(linkedCts.Token);
            }
            catch (OperationCanceledException)
            {
                try { process.Kill(entireProcessTree: true); } catch { }
                return (false, "", "Execution cancelled or timed out", "已中断");
            }

            var stdout = await stdoutTask;
            var stderr = await stderrTask;
            return process.ExitCode == 0
                ? (true, stdout, "", stderr)
                : (false, stdout, $"Python exited with code {process.ExitCode}", stderr);
        }
        catch (Exception ex)
        {
            return (false, "", ex.Message, "");
        }
        finally
        {
            try { File.Delete(scriptPath); } catch { }
        }
    }
}
