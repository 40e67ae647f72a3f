/*
 * Keeps a registry of Python script apps. Each app's code is a .py file in a local-apps folder
 * under the shared data directory, and its metadata lives in apps-index.json in that folder. Every
 * public method first runs EnsureInitializedAsync, which creates the folder and loads the index
 * once. Changes to the list then save the whole index and raise AppsChanged. Running an app reads
 * its script, fills {{name}} placeholders from the parameters and hands the code to
 * IPythonService.
 */
using System.Text.Json;
using DataWeaver.Models;
using Microsoft.Extensions.Configuration;

namespace DataWeaver.Services;

/// <summary>
/// 本地应用管理服务（单例）
/// 管理从Notebook生成的本地Python脚本应用
/// </summary>
public class LocalAppService
{
    private readonly IPythonService _pythonService;
    private readonly IStorageService _storage;
    private readonly string _appsDir;
    private readonly string _indexFilePath;

    /// <summary>应用列表变更事件</summary>
    public event Action? AppsChanged;

    private LocalAppIndex _index = new();
    private readonly object _lock = new();
    private bool _initialized;
    /// <summary>
    /// Set when the index file exists but cannot be read or parsed. It stays set for the service's
    /// lifetime and stops SaveIndexAsync from writing.
    /// </summary>
    private bool _indexLoadFailed;

    public LocalAppService(IPythonService pythonService, IConfiguration config, IStorageService storage)
    {
        _pythonService = pythonService;
        _storage = storage;
        var sharedDataBaseDir = AppPaths.GetSharedDataDir();
        _appsDir = Path.Combine(sharedDataBaseDir, "local-apps");
        _indexFilePath = Path.Combine(_appsDir, "apps-index.json");
    }

    /// <summary>确保已初始化</summary>
    private async Task EnsureInitializedAsync()
    {
        // If creating the directory throws, _initialized stays false and the next call retries the
        // whole setup.
        if (_initialized) return;
        await _storage.CreateDirectoryAsync(_appsDir);
        await LoadIndexAsync();
        _initialized = true;
    }

    #region 应用CRUD

    /// <summary>获取所有应用列表</summary>
    public async Task<List<LocalAppInfo>> GetAllAppsAsync()
    {
        await EnsureInitializedAsync();
        lock (_lock)
        {
            // Apps that never ran sort by creation time, the others by last run, newest first. The
            // caller gets a copy of the list.
            return _index.Apps.OrderByDescending(a => a.LastRunAt ?? a.CreatedAt).ToList();
        }
    }

    /// <summary>创建新应用</summary>
    public async Task<LocalAppInfo> CreateAppAsync(string name, string icon, string description, string pythonCode, string? sourceSessionId, string? sourceCellId)
    {
        await EnsureInitializedAsync();

        var app = new LocalAppInfo
        {
            Id = Guid.NewGuid().ToString("N"),
            Name = name,
            Icon = icon,
            Description = description,
            SourceSessionId = sourceSessionId,
            SourceCellId = sourceCellId,
            CreatedAt = DateTime.Now
        };

        var safeName = SanitizeFileName(name);
        // Prefixing the 32-hex-digit id keeps file names unique when two apps share a name, e.g.
        // "<id>_Sales Report.py".
        var pythonFilePath = Path.Combine(_appsDir, $"{app.Id}_{safeName}.py");
        await _storage.WriteTextAsync(pythonFilePath, pythonCode);
        app.PythonFilePath = pythonFilePath;

        lock (_lock)
        {
            _index.Apps.Add(app);
        }
        // The script is written before the entry is added, so a failed write leaves the index
        // unchanged.
        await SaveIndexAsync();
        AppsChanged?.Invoke();
        return app;
    }

    /// <summary>更新应用信息</summary>
    public async Task UpdateAppAsync(string appId, string? name = null, string? icon = null, string? description = null)
    {
        await EnsureInitializedAsync();
        LocalAppInfo? app;
        lock (_lock)
        {
            app = _index.Apps.FirstOrDefault(a => a.Id == appId);
        }
        // An unknown id is ignored. A null argument leaves its field unchanged, while an empty
        // string clears it.
        if (app is null) return;

        if (name is not null) app.Name = name;
        if (icon is not null) app.Icon = icon;
        if (description is not null) app.Description = description;

        await SaveIndexAsync();
        AppsChanged?.Invoke();
    }

    /// <summary>删除应用</summary>
    public async Task DeleteAppAsync(string appId)
    {
        await EnsureInitializedAsync();
        LocalAppInfo? app;
        lock (_lock)
        {
            app = _index.Apps.FirstOrDefault(a => a.Id == appId);
            if (app is not null) _index.Apps.Remove(app);
        }
        if (app is not null)
        {
            // A failure to delete the script is ignored, so the entry still leaves the index.
            try { await _storage.DeleteFileAsync(app.PythonFilePath); } catch { }
            await SaveIndexAsync();
            AppsChanged?.Invoke();
        }
    }

    #endregion

    #region 参数解析

    /// <summary>解析Python脚本中的参数声明</summary>
    public List<AppParameter> ParseAppParameters(string code)
    {
        var result = new List<AppParameter>();
        if (string.IsNullOrWhiteSpace(code)) return result;

        // A parameter is a comment block. For example, "# [input_file]" followed by "# 描述: Sales
        // data" and "# 类型: csv" gives Name "input_file", Description "Sales data" and FileType
        // "csv".
        var lines = code.Split(["\r\n", "\n"], StringSplitOptions.None);
        for (var i = 0; i < lines.Length; i++)
        {
            var line = lines[i].Trim();
            if (!line.StartsWith("# [") || !line.EndsWith("]")) continue;

            // Drops the leading "# [" and the trailing "]": "# [x]" has length 5, so Substring(3,
            // 1) gives "x", and "# []" gives an empty name.
            var paramName = line.Substring(3, line.Length - 4);
            var description = "";
            var fileType = "";

            for (var j = i + 1; j < lines.Length; j++)
            {
                var nextLine = lines[j].Trim();
                // Substring(5) skips the label's five characters: "#", a space, two characters and
                // ":". The scan stops at the first line not starting with "#", a blank line
                // included.
                if (nextLine.StartsWith("# 描述:"))
                    description = nextLine.Substring(5).Trim();
                else if (nextLine.StartsWith("# 类型:"))
                    fileType = nextLine.Substring(5).Trim();
                else if (!nextLine.StartsWith("#"))
                    break;
            }

            result.Add(new AppParameter { Name = paramName, Description = description, FileType = fileType });
        }
        return result;
    }

    #endregion

    #region 执行

    /// <summary>执行应用</summary>
    public async Task<(bool success, string output, string error)> RunAppAsync(string appId, Dictionary<string, string>? parameters = null)
    {
        await EnsureInitializedAsync();

        LocalAppInfo? app;
        lock (_lock)
        {
            app = _index.Apps.FirstOrDefault(a => a.Id == appId);
        }
        if (app is null) return (false, "", "应用不存在");
        if (!await _storage.FileExistsAsync(app.PythonFilePath)) return (false, "", "Python文件不存在");

        try
        {
            app.Status = "running";
            app.LastRunAt = DateTime.Now;
            // The status is set before execution so listeners can show "running"; the status is
            // never saved to disk (LocalAppInfo.Status is not serialized).
            AppsChanged?.Invoke();

            var code = await _storage.ReadTextAsync(app.PythonFilePath);

            // 替换文件路径占位符
            if (parameters is not null)
            {
                // Backslashes become "/" so a value inside the shared data directory can be
                // rewritten, e.g. "<shared>/in/a.csv" becomes "/shared-data/in/a.csv". Other
                // values are inserted with "/" separators.
                var sharedDataPath = AppPaths.GetSharedDataDir().Replace("\\", "/");
                foreach (var (key, value) in parameters)
                {
                    var convertedValue = value.Replace("\\", "/");
                    if (convertedValue.StartsWith(sharedDataPath))
                        convertedValue = "/shared-data" + convertedValue.Substring(sharedDataPath.Length);

                    // Each {{key}} is replaced literally, and placeholders with no matching
                    // parameter stay in the code.
                    code = code.Replace("{{" + key + "}}", convertedValue);
                }
            }

            // The script runs with a 60-second timeout, and the caller cannot cancel it.
            var (success, stdout, errorMessage, stderr) = await _pythonService.ExecutePythonAsync(code, CancellationToken.None, timeoutMs: 60000);

            app.Status = success ? "ready" : "error";
            await SaveIndexAsync();
            AppsChanged?.Invoke();
            // Falls back to the error message when the script printed nothing.
            var output = string.IsNullOrEmpty(stdout) ? errorMessage : stdout;
            // Stderr is returned as the error part even when success is true.
            return (success, output, stderr);
        }
        catch (Exception ex)
        {
            // The error status is not saved; after a restart every app starts as "ready".
            app.Status = "error";
            AppsChanged?.Invoke();
            return (false, "", ex.Message);
        }
    }

    /// <summary>获取应用代码</summary>
    public async Task<string> GetAppCodeAsync(string appId)
    {
        await EnsureInitializedAsync();
        LocalAppInfo? app;
        lock (_lock)
        {
            app = _index.Apps.FirstOrDefault(a => a.Id == appId);
        }
        // A missing app and a missing script both yield an empty string.
        if (app is null || !await _storage.FileExistsAsync(app.PythonFilePath)) return "";
        return await _storage.ReadTextAsync(app.PythonFilePath);
    }

    /// <summary>更新应用代码</summary>
    public async Task UpdateAppCodeAsync(string appId, string pythonCode)
    {
        await EnsureInitializedAsync();
        LocalAppInfo? app;
        lock (_lock)
        {
            app = _index.Apps.FirstOrDefault(a => a.Id == appId);
        }
        // Only the script file changes, so the index is not saved.
        if (app is null || string.IsNullOrEmpty(app.PythonFilePath)) return;
        await _storage.WriteTextAsync(app.PythonFilePath, pythonCode);
        AppsChanged?.Invoke();
    }

    #endregion

    #region 持久化

    private async Task LoadIndexAsync()
    {
        try
        {
            if (await _storage.FileExistsAsync(_indexFilePath))
            {
                var text = await _storage.ReadTextAsync(_indexFilePath);
                // A JSON "null" document yields a fresh empty index, and a missing file keeps the
                // initial empty one.
                _index = JsonSerializer.Deserialize<LocalAppIndex>(text) ?? new();
            }
        }
        catch { _index = new(); _indexLoadFailed = true; }
    }

    private async Task SaveIndexAsync()
    {
        // Skipping the write after a failed load keeps the unreadable index file on disk from
        // being replaced by the empty list.
        if (_indexLoadFailed) return;
        // Serialization and write errors are swallowed, so a failed save leaves the in-memory list
        // changed but the file stale.
        try
        {
            var json = JsonSerializer.Serialize(_index, new JsonSerializerOptions { WriteIndented = true });
            await _storage.WriteTextAsync(_indexFilePath, json);
        }
        catch { }
    }

    private static string SanitizeFileName(string name)
    {
        var invalid = Path.GetInvalidFileNameChars();
        var safe = new string(name.Where(c => !invalid.Contains(c)).ToArray());
        // Removes characters invalid in file names and keeps at most 50 characters. A result that
        // is empty or blank becomes "app", and "a/b" becomes "ab".
        return string.IsNullOrWhiteSpace(safe) ? "app" : safe[..Math.Min(safe.Length, 50)];
    }

    #endregion
}
