/*
 * Runs Python in the browser through a JavaScript object, pyodideBridge, and gives that bridge
 * callbacks into .NET. Before any code runs, InitPyodideAsync hands the bridge a
 * DotNetObjectReference to this instance and defines CallAI in both JavaScript and Python. That
 * CallAI routes prompts back to CallAIAsync and on to a chat client built by CreateChatClient. The
 * JSInvokable file methods let the bridge list, read, write, delete and rename files in the shared
 * data directory through IStorageService, with each path resolved by SafeResolvePath. SetJSRuntime
 * must be called before execution, and the synchronous entry points block on ExecutePythonAsync.
 */
using System.ComponentModel;
using System.Text;
using System.Text.Json.Serialization;
using Microsoft.Extensions.AI;
using Microsoft.JSInterop;
using OpenAI;
using Anthropic;
using System.ClientModel;
using GeminiDotnet;
using GeminiDotnet.Extensions.AI;

namespace DataWeaver.Services;

/// <summary>
/// Pyodide WebAssembly 版 Python 执行服务
/// 必须通过 JSRuntime 初始化
/// </summary>
public class PyodidePythonService : IPythonService, IDisposable
{
    /// <summary>
    /// Page runtime used for every interop call; a different instance resets _initialized and
    /// _dotNetRef so the bridge is set up again.
    /// </summary>
    private IJSRuntime? _jsRuntime;
    private bool _initialized;
    /// <summary>
    /// Root directory for every shared-file callback and the boundary that SafeResolvePath checks
    /// paths against.
    /// </summary>
    private readonly string _sharedDataDir;
    /// <summary>
    /// Optional; when null, every shared-file callback returns its empty result at once: an empty
    /// array, null, false or nothing.
    /// </summary>
    private readonly IStorageService? _storage;
    /// <summary>
    /// Optional; CallAIAsync throws InvalidOperationException when it is null, and CallAI turns
    /// that into an error string.
    /// </summary>
    private readonly AccountService? _accountService;
    /// <summary>
    /// Handle that JavaScript uses to call the JSInvokable methods; it is created on first
    /// initialization and disposed in Dispose.
    /// </summary>
    private DotNetObjectReference<PyodidePythonService>? _dotNetRef;

    public PyodidePythonService(IStorageService? storage = null, AccountService? accountService = null)
    {
        _sharedDataDir = AppPaths.GetSharedDataDir();
        _storage = storage;
        _accountService = accountService;

        if (_storage != null)
        {
            // The directory-creation task is started but not awaited, so the constructor returns
            // before it completes.
            _storage.CreateDirectoryAsync(_sharedDataDir);
        }
    }

    public void Dispose()
    {
        // After disposal, JavaScript calls made through this reference no longer reach this
        // instance.
        _dotNetRef?.Dispose();
    }

    /// <summary>
    /// 设置 JSRuntime，必须在使用前调用（通常在 Blazor 组件渲染后调用）
    /// </summary>
    public void SetJSRuntime(IJSRuntime jsRuntime)
    {
        // A new page (a reloaded or reopened window) has a runtime and a bridge of its own to set up.
        if (!ReferenceEquals(_jsRuntime, jsRuntime))
        {
            _initialized = false;
            _dotNetRef = null;
        }
        _jsRuntime = jsRuntime;
    }

    /// <summary>
    /// 等待 Pyodide 初始化完成
    /// </summary>
    public async Task InitAsync(string? pythonDirectory = null)
    {
        // Without a runtime, initialization is only deferred: EnsureInitializedAsync performs it
        // on the first execution, or throws if the runtime is still missing then.
        if (_jsRuntime == null)
        {
            return;
        }

        await InitPyodideAsync();
    }

    /// <summary>
    /// Runs at most once per page runtime: _initialized is set only after every bridge step succeeds,
    /// so a failure leaves it false and the next call retries the whole sequence.
    /// </summary>
    private async Task InitPyodideAsync()
    {
        if (_initialized || _jsRuntime == null)
        {
            return;
        }

        try
        {
            // ??= keeps the same reference across retries; SetJSRuntime clears it so that a new
            // page receives a fresh one.
            _dotNetRef ??= DotNetObjectReference.Create(this);
            // Must run before the two scripts below, which return early when window.pyodideBridge
            // or its pyodide instance is absent.
            await _jsRuntime.InvokeVoidAsync("pyodideBridge.init", _dotNetRef);

            // Defines dotNetRef on the bridge as an accessor that falls back to whichever of
            // _dotnetRef or _dotNetRef the bridge stored. It also installs window.CallAI, which
            // forwards its four arguments to the JSInvokable CallAI and throws in JavaScript when
            // no reference is present.
            await _jsRuntime.InvokeVoidAsync("eval", """
(function() {
    if (!window.pyodideBridge) {
        return;
    }

    if (!Object.getOwnPropertyDescriptor(window.pyodideBridge, 'dotNetRef')) {
        Object.defineProperty(window.pyodideBridge, 'dotNetRef', {
            configurable: true,
            enumerable: false,
            get() {
                return this._dotnetRef ?? this._dotNetRef ?? null;
            },
            set(value) {
                this._dotnetRef = value;
            }
        });
    }

    if (!window.pyodideBridge.dotNetRef && (window.pyodideBridge._dotnetRef || window.pyodideBridge._dotNetRef)) {
        window.pyodideBridge.dotNetRef = window.pyodideBridge._dotnetRef ?? window.pyodideBridge._dotNetRef;
    }
})();

window.CallAI = async function(prompt, purpose = null, systemInstruction = null, timeoutMs = 30000) {
    const dotNetRef = window.pyodideBridge?.dotNetRef ?? window.pyodideBridge?._dotnetRef ?? window.pyodideBridge?._dotNetRef;
    if (!dotNetRef) {
        throw new Error('pyodideBridge dotNetRef is not initialized');
    }
    return await dotNetRef.invokeMethodAsync('CallAI', prompt, purpose, systemInstruction, timeoutMs);
};
""");
            // Imports window.CallAI into Pyodide and wraps it as an async Python CallAI with the
            // same defaults. If Pyodide is not loaded yet this does nothing, and the prelude in
            // ExecutePythonAsync defines CallAI instead.
            await _jsRuntime.InvokeVoidAsync("eval", """
(async function() {
    if (!window.pyodideBridge?.pyodide) {
        return;
    }
    await window.pyodideBridge.pyodide.runPythonAsync(`
from js import CallAI as __js_CallAI

async def CallAI(prompt, purpose=None, system_instruction=None, timeout_ms=30000):
    return await __js_CallAI(prompt, purpose, system_instruction, timeout_ms)
`);
})();
""");

            _initialized = true;
        }
        catch (Exception)
        {
#pragma warning disable CA2200 // 保留堆栈跟踪以便调试
            throw;
#pragma warning restore CA2200
        }
    }

    /// <summary>
    /// Unlike InitAsync, this throws when no runtime has been set; once initialized it costs only a
    /// flag check.
    /// </summary>
    private async Task EnsureInitializedAsync()
    {
        if (!_initialized)
        {
            if (_jsRuntime == null)
            {
                throw new InvalidOperationException("JSRuntime has not been set. Call SetJSRuntime() first.");
            }

            await InitPyodideAsync();
        }
    }

    /// <summary>
    /// 执行Python代码。代码应从数据目录读取@文件名对应文件。
    /// </summary>
    /// <param name="code">python代码，建议打印出字符串，方便接收信息</param>
    /// <param name="purpose">执行这个代码的目的，需要达成什么效果（必填）</param>
    /// <param name="isOutError">是否打印执行时出现的错误或者警告信息，默认是</param>
    [Description("执行Python代码。代码应从数据目录读取@文件名对应文件。")]
    public string RunPython(
        [Description("python代码，建议打印出字符串，方便接收信息")] string code,
        [Description("执行这个代码的目的，需要达成什么效果（必填）")] string purpose,
        [Description("是否打印执行时出现的错误或者警告信息，默认是")] bool isOutError = true)
    {
        // Null, empty or whitespace-only code is rejected before the bridge is touched, as in
        // ExecutePython and ExecutePythonAsync.
        if (string.IsNullOrWhiteSpace(code))
        {
            return "ERROR: empty code";
        }

        // Blocks the calling thread until the async run finishes, with a 60-second limit instead
        // of the 30-second default of ExecutePythonAsync.
        var result = ExecutePythonAsync(code, CancellationToken.None, 60000).GetAwaiter().GetResult();

        if (result.Success)
        {
            var sb = new StringBuilder();
            if (!string.IsNullOrEmpty(result.Stdout))
            {
                sb.Append(result.Stdout);
            }

            // Example: stdout a and stderr w with isOutError true give a, a line break, STDERR: on
            // its own line, then w; with isOutError false the result is just a.
            if (!string.IsNullOrEmpty(result.Stderr) && isOutError)
            {
                if (sb.Length > 0)
                {
                    sb.AppendLine();
                }

                sb.Append("STDERR:\n").Append(result.Stderr);
            }

            // A successful run with no output, or with only stderr that isOutError suppresses,
            // returns OK so the caller always receives text.
            return sb.Length > 0 ? sb.ToString() : "OK";
        }
        else
        {
            // On failure both streams are included whatever isOutError is.
            return $"ERROR: {result.ErrorMessage}\n\nSTDOUT:\n{result.Stdout}\n\nSTDERR:\n{result.Stderr}";
        }
    }

    /// <summary>
    /// 执行Python代码（同步，内部使用 async 版实现）
    /// </summary>
    public (bool Success, string Stdout, string ErrorMessage, string Stderr) ExecutePython(string code)
    {
        if (string.IsNullOrWhiteSpace(code))
        {
            return (false, "", "empty code", "");
        }

        return ExecutePythonAsync(code, CancellationToken.None, 60000).GetAwaiter().GetResult();
    }

    /// <summary>
    /// 使用 AI 完成任务
    /// </summary>
    public async Task<string> CallAIAsync(CallAIRequest request, CancellationToken ct = default)
    {
        // Checks run in order (request, prompt, account service, API key, proxy URL), and each
        // failure throws before any client is built.
        if (request == null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        if (string.IsNullOrWhiteSpace(request.Prompt))
        {
            throw new ArgumentException("Prompt cannot be empty.", nameof(request));
        }

        if (_accountService == null)
        {
            throw new InvalidOperationException("AccountService is not available.");
        }

        var apiKey = _accountService.GetAiApiKey();
        if (string.IsNullOrWhiteSpace(apiKey))
        {
            throw new InvalidOperationException("未获取到有效的 API 密钥，无法使用 AI 服务。");
        }

        var baseEndpoint = _accountService.GetAiProxyBaseUrl();
        if (string.IsNullOrWhiteSpace(baseEndpoint))
        {
            throw new InvalidOperationException("后端代理 URL 未配置。");
        }

        // Model and provider are read from the account service on every call, so changes there
        // apply to the next request.
        var modelId = _accountService.ChatModel;
        var provider = _accountService.ChatModelProvider;

        var chatClient = CreateChatClient(baseEndpoint, apiKey, modelId, provider);
        var finalClient = new ChatClientBuilder(chatClient).Build();

        // A TimeoutMs of zero or less means no timeout, and the linked source then follows only
        // the caller's token; with 30000 the request is cancelled after 30 seconds even if ct
        // never fires.
        using var timeoutCts = request.TimeoutMs > 0
            ? new CancellationTokenSource(request.TimeoutMs)
            : null;
        using var linkedCts = timeoutCts != null
            ? CancellationTokenSource.CreateLinkedTokenSource(ct, timeoutCts.Token)
            : CancellationTokenSource.CreateLinkedTokenSource(ct);

        var messages = new List<ChatMessage>();
        // The optional system instruction goes before the user prompt, giving one or two messages.
        if (!string.IsNullOrWhiteSpace(request.SystemInstruction))
        {
            messages.Add(new ChatMessage(ChatRole.System, request.SystemInstruction));
        }
        messages.Add(new ChatMessage(ChatRole.User, request.Prompt));

        var response = await finalClient.GetResponseAsync(messages, cancellationToken: linkedCts.Token);

        return response?.Text ?? string.Empty;
    }

    /// <summary>
    /// 执行Python代码（异步，支持取消）
    /// </summary>
    public async Task<(bool Success, string Stdout, string ErrorMessage, string Stderr)> ExecutePythonAsync(
        string code, CancellationToken ct, int timeoutMs = 30000)
    {
        if (string.IsNullOrWhiteSpace(code))
        {
            return (false, "", "empty code", "");
        }

        // Prelude added before every run. It defines CallAI only when that global is missing and
        // sets __file__ to a placeholder so that code reading it does not raise NameError.
        var wrappedCode = """
try:
    CallAI
except NameError:
    from js import CallAI as __js_CallAI

    async def CallAI(prompt, purpose=None, system_instruction=None, timeout_ms=30000):
        return await __js_CallAI(prompt, purpose, system_instruction, timeout_ms)

try:
    __file__
except NameError:
    __file__ = '<pyodide>'

""" + code;

        try
        {
            // Initialization sits inside the try, so a missing runtime or a failed bridge setup
            // comes back as a failed tuple carrying the exception message.
            await EnsureInitializedAsync();

            // The linked token fires on whichever comes first, the caller's cancellation or
            // timeoutMs, and is passed to the interop call.
            using var timeoutCts = new CancellationTokenSource(timeoutMs);
            using var linkedCts = CancellationTokenSource.CreateLinkedTokenSource(ct, timeoutCts.Token);

            var result = await _jsRuntime!.InvokeAsync<PyodideResult>(
                "pyodideBridge.runPython", linkedCts.Token, wrappedCode);

            // Null fields from the bridge result become empty strings.
            return (result.Success, result.Stdout ?? "", result.Error ?? "", result.Stderr ?? "");
        }
        catch (OperationCanceledException)
        {
            // Cancellation and timeout are reported the same way, and any stdout is dropped.
            return (false, "", "Execution cancelled or timed out", "已中断");
        }
        catch (Exception ex)
        {
            return (false, "", ex.Message, "");
        }
    }

    /// <summary>
    /// 将相对路径解析并验证为数据目录内的安全绝对路径，阻止路径穿越攻击。
    /// 返回 null 如果路径无效或尝试穿越。
    /// </summary>
    /// <param name="relativePath">相对于数据目录的路径，如 "file.txt" 或 "subdir/file.txt"</param>
    private string? SafeResolvePath(string? relativePath)
    {
        if (string.IsNullOrWhiteSpace(relativePath))
            return null;

        // 标准化路径分隔符
        var normalized = relativePath.Replace("\\", "/").TrimStart('/');

        // 查找任何尝试穿越父目录的模式
        if (normalized.Contains(".."))
            return null;

        // Example: sub\file.txt is normalized to sub/file.txt and /a.csv to a.csv before joining.
        // The '..' test also rejects any name with two consecutive dots, such as a..b.csv.
        var fullPath = Path.GetFullPath(Path.Combine(_sharedDataDir, normalized));

        // 确保解析后的路径确实在数据目录内
        var resolvedDir = Path.GetFullPath(_sharedDataDir + Path.DirectorySeparatorChar);
        // Because a separator is appended to the root, a sibling whose name merely starts with the
        // data directory's name fails the prefix test; case is ignored.
        if (!fullPath.StartsWith(resolvedDir, StringComparison.OrdinalIgnoreCase))
            return null;

        return fullPath;
    }

    /// <summary>
    /// 供 Pyodide JS 互操作使用
    /// </summary>
    [JSInvokable]
    public async Task<string> CallAI(
        string prompt,
        string? purpose = null,
        string? systemInstruction = null,
        int timeoutMs = 30000)
    {
        try
        {
            // No caller token is supplied, so only timeoutMs can cancel the request.
            return await CallAIAsync(new CallAIRequest(prompt, purpose, systemInstruction, timeoutMs));
        }
        catch (OperationCanceledException)
        {
            // Failures come back as text beginning with ERROR: instead of being thrown, so
            // JavaScript and Python callers always receive a string.
            return "ERROR: AI request cancelled or timed out";
        }
        catch (Exception ex)
        {
            return "ERROR: " + ex.Message;
        }
    }

    /// <summary>
    /// 列出共享存储目录内的文件信息
    /// </summary>
    [JSInvokable]
    public async Task<FileInfoDTO[]> GetSharedFiles()
    {
        if (_storage == null)
        {
            return Array.Empty<FileInfoDTO>();
        }

        try
        {
            var files = await _storage.ListFileInfosAsync(_sharedDataDir);
            // Paths are made relative to the data directory with forward slashes, and the write
            // time is sent as DateTime ticks (100-nanosecond units).
            return files.Select(f => new FileInfoDTO
            {
                Path = Path.GetRelativePath(_sharedDataDir, f.Path).Replace("\\", "/"),
                LastWriteTimeUtc = f.LastWriteTimeUtc.Ticks,
                Length = f.Length,
            }).ToArray();
        }
        catch
        {
            // A storage failure gives the same empty array as an empty directory.
            return Array.Empty<FileInfoDTO>();
        }
    }

    public class FileInfoDTO
    {
        [JsonPropertyName("path")]
        public string Path { get; set; } = "";

        [JsonPropertyName("lastWriteTimeUtc")]
        public long LastWriteTimeUtc { get; set; }

        [JsonPropertyName("length")]
        public long Length { get; set; }
    }

    /// <summary>
    /// 共享文件操作：读取文件
    /// </summary>
    [JSInvokable]
    public async Task<byte[]?> ReadSharedFile(string relativePath)
    {
        // Null means no storage, a rejected path, a missing file or an exception, without saying
        // which.
        if (_storage == null)
            return null;

        try
        {
            var fullPath = SafeResolvePath(relativePath);
            if (fullPath == null)
                return null;

            if (!await _storage.FileExistsAsync(fullPath))
                return null;

            return await _storage.ReadBytesAsync(fullPath);
        }
        catch
        {
            return null;
        }
    }

    /// <summary>
    /// 共享文件操作：写入文件
    /// </summary>
    [JSInvokable]
    public async Task WriteSharedFile(string relativePath, byte[] data)
    {
        // Every failure, including a rejected path, returns silently, so the caller cannot tell
        // whether anything was written.
        if (_storage == null)
            return;

        try
        {
            var fullPath = SafeResolvePath(relativePath);
            if (fullPath == null)
                return;

            await _storage.WriteBytesAsync(fullPath, data);
        }
        catch { }
    }

    /// <summary>
    /// 共享文件操作：删除文件
    /// </summary>
    [JSInvokable]
    public async Task<bool> DeleteSharedFile(string relativePath)
    {
        // Returns true only when the file existed and the delete call completed.
        if (_storage == null)
            return false;

        try
        {
            var fullPath = SafeResolvePath(relativePath);
            if (fullPath == null)
                return false;

            if (!await _storage.FileExistsAsync(fullPath))
                return false;

            await _storage.DeleteFileAsync(fullPath);
            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// 共享文件操作：检查文件是否存在
    /// </summary>
    [JSInvokable]
    public async Task<bool> FileExistsInShared(string relativePath)
    {
        if (_storage == null)
            return false;

        try
        {
            var fullPath = SafeResolvePath(relativePath);
            if (fullPath == null)
                return false;

            return await _storage.FileExistsAsync(fullPath);
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// 共享文件操作：移动/重命名文件
    /// </summary>
    [JSInvokable]
    public async Task<bool> RenameSharedFile(string fromRelativePath, string toRelativePath)
    {
        if (_storage == null)
            return false;

        try
        {
            // Both the source and the target go through SafeResolvePath, so neither can resolve
            // outside the data directory.
            var fromFull = SafeResolvePath(fromRelativePath);
            var toFull = SafeResolvePath(toRelativePath);

            if (fromFull == null || toFull == null)
                return false;

            if (!await _storage.FileExistsAsync(fromFull))
                return false;

            // Identical resolved paths count as success without touching storage.
            if (string.Equals(fromFull, toFull, StringComparison.Ordinal))
                return true;

            // The move is a byte copy through storage, so the whole file is held in memory.
            var data = await _storage.ReadBytesAsync(fromFull);
            // A name that differs only in case may be the same file, so it is deleted before the
            // write rather than after.
            if (string.Equals(fromFull, toFull, StringComparison.OrdinalIgnoreCase))
            {
                await _storage.DeleteFileAsync(fromFull);
                await _storage.WriteBytesAsync(toFull, data);
                return true;
            }

            // Writing before deleting means a failed write leaves the source in place and the
            // method returns false.
            await _storage.WriteBytesAsync(toFull, data);
            await _storage.DeleteFileAsync(fromFull);
            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Shape of the object that pyodideBridge.runPython returns; JS interop's JSON deserialization
    /// fills the properties.
    /// </summary>
    public class PyodideResult
    {
        public bool Success { get; set; }
        public string? Stdout { get; set; }
        public string? Stderr { get; set; }
        public string? Error { get; set; }
    }

    private static bool IsGeminiProvider(string provider) => provider.Equals("gemini", StringComparison.OrdinalIgnoreCase);

    /// <summary>
    /// The name gemini or anthropic, in any case, selects that client; every other provider goes
    /// through the OpenAI-compatible route. CallAIAsync passes no routePrefix, so the prefix
    /// branches apply only when a caller supplies one.
    /// </summary>
    private static IChatClient CreateChatClient(string baseEndpoint, string apiKey, string modelId, string provider, string? routePrefix = null)
    {
        if (IsGeminiProvider(provider))
        {
            // GeminiModel 路由格式是 GeminiModel/{credit}/{model}
            var fullModelId = routePrefix != null ? $"{routePrefix}/{modelId}" : modelId;
            return new GeminiChatClient(new GeminiClientOptions
            {
                Endpoint = new Uri(baseEndpoint),
                ApiKey = apiKey,
                ModelId = fullModelId,
            });
        }

        if (provider.Equals("anthropic", StringComparison.OrdinalIgnoreCase))
        {
            // Anthropic 路由格式是 AnthropicModel/{credit}/v1/messages
            // baseEndpoint 已包含 /api/AnthropicModel，这里拼上 credit
            var anthroEndpoint = routePrefix != null
                ? $"{baseEndpoint.TrimEnd('/')}/{routePrefix}"
                : baseEndpoint.TrimEnd('/');
            return new AnthropicClient
            {
                AuthToken = apiKey,
                BaseUrl = anthroEndpoint,
            }.AsIChatClient(modelId);
        }

        // OpenAI 兼容路由: {credit}/v1/chat/completions
        var endpoint = routePrefix != null
            ? $"{baseEndpoint.TrimEnd('/')}/{routePrefix}/v1"
            : $"{baseEndpoint.TrimEnd('/')}/v1";
        // Example: a base of x/ becomes x/v1, and x/p/v1 with routePrefix p; TrimEnd prevents a
        // doubled slash.
        var client = new OpenAIClient(new ApiKeyCredential(apiKey), new OpenAIClientOptions
        {
            Endpoint = new Uri(endpoint),
        });
        return client.GetChatClient(modelId).AsIChatClient();
    }
}
