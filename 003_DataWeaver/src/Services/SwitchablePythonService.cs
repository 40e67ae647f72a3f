/*
 * Forwards every IPythonService call to the implementation held in _currentService, which starts
 * as the Pyodide service. Once InitAsync completes, a background task checks whether the embedded
 * Python service is available; if it is, the task initializes that service and swaps it in. A
 * preference flag can instead select the embedded service up front. _switchLock serializes swaps,
 * and the volatile field lets later calls see the new service while calls already running finish
 * on the old one.
 */
using Microsoft.JSInterop;

namespace DataWeaver.Services;

/// <summary>
/// 可切换的 Python 服务包装器。
/// 默认使用 PyodideService，若后台检测到端侧 embeddable Python 可用，
/// 则在不影响首屏加载的前提下切换到 EmbedPythonService。
/// </summary>
public class SwitchablePythonService : IPythonService
{
    private readonly PyodidePythonService _pyodideService;
    private readonly EmbedPythonService _embedPythonService;
    /// <summary>
    /// Each forwarding method reads this field once, so a swap never splits a single call across
    /// two services.
    /// </summary>
    private volatile IPythonService _currentService;
    private IJSRuntime? _jsRuntime;
    /// <summary>
    /// A SemaphoreSlim instead of a lock because the switch awaits the availability check and
    /// initialization while holding it.
    /// </summary>
    private readonly SemaphoreSlim _switchLock = new(1, 1);
    /// <summary>
    /// Never reset, so StartBackgroundDetection launches the check at most once per instance.
    /// </summary>
    private bool _backgroundDetectionStarted;
    private volatile bool _preferEmbeddedPython;
    private string? _pythonDirectory;
    private volatile bool _initialized;

    public SwitchablePythonService(
        PyodidePythonService pyodideService,
        EmbedPythonService embedPythonService)
    {
        _pyodideService = pyodideService;
        _embedPythonService = embedPythonService;
        _currentService = pyodideService;
    }

    public void SetPreferEmbeddedPython(bool preferEmbeddedPython)
    {
        _preferEmbeddedPython = preferEmbeddedPython;
        if (preferEmbeddedPython && _initialized)
        {
            // After initialization the embedded service is initialized before it is selected.
            _ = Task.Run(() => TrySwitchToEmbeddedAsync(_pythonDirectory));
            return;
        }
        // Reached before initialization, or when the preference is turned off, in which case the
        // Pyodide service is selected at once.
        _currentService = preferEmbeddedPython ? _embedPythonService : _pyodideService;

        if (_jsRuntime != null)
        {
            _currentService.SetJSRuntime(_jsRuntime);
        }
    }

    /// <summary>
    /// JS Runtime 总是设置到 Pyodide（无论当前使用哪个服务，后台切换都需要它）
    /// </summary>
    public void SetJSRuntime(IJSRuntime jsRuntime)
    {
        _jsRuntime = jsRuntime;
        // The Pyodide service may receive the runtime twice; its SetJSRuntime keeps its state when
        // given the same instance.
        _pyodideService.SetJSRuntime(jsRuntime);
        _currentService.SetJSRuntime(jsRuntime);
        if (!_preferEmbeddedPython && _initialized)
        {
            StartBackgroundDetection(_pythonDirectory);
        }
    }

    public async Task InitAsync(string? pythonDirectory = null)
    {
        if (_preferEmbeddedPython)
        {
            _currentService = _embedPythonService;
        }

        // _initialized is set only after this await succeeds, so a failed initialization leaves
        // background detection unstarted.
        await _currentService.InitAsync(pythonDirectory);
        _pythonDirectory = pythonDirectory;
        _initialized = true;
        if (!_preferEmbeddedPython)
        {
            StartBackgroundDetection(pythonDirectory);
        }
    }

    public Task<string> CallAIAsync(CallAIRequest request, CancellationToken ct = default)
    {
        return _currentService.CallAIAsync(request, ct);
    }

    public string RunPython(string code, string purpose, bool isOutError = true)
    {
        return _currentService.RunPython(code, purpose, isOutError);
    }

    public (bool Success, string Stdout, string ErrorMessage, string Stderr) ExecutePython(string code)
    {
        return _currentService.ExecutePython(code);
    }

    public Task<(bool Success, string Stdout, string ErrorMessage, string Stderr)> ExecutePythonAsync(
        string code, CancellationToken ct, int timeoutMs = 30000)
    {
        return _currentService.ExecutePythonAsync(code, ct, timeoutMs);
    }

    private void StartBackgroundDetection(string? pythonDirectory = null)
    {
        if (_preferEmbeddedPython || _backgroundDetectionStarted)
        {
            return;
        }

        // 使用 lock 确保只启动一次
        lock (this)
        {
            if (_backgroundDetectionStarted)
            {
                return;
            }
            _backgroundDetectionStarted = true;
        }

        _ = Task.Run(() => TrySwitchToEmbeddedAsync(pythonDirectory));
    }

    private async Task TrySwitchToEmbeddedAsync(string? pythonDirectory)
    {
        await _switchLock.WaitAsync();
        try
        {
            // Checked under the semaphore, so triggers from SetPreferEmbeddedPython and from
            // background detection switch only once between them.
            if (ReferenceEquals(_currentService, _embedPythonService))
            {
                return;
            }

            if (!await _embedPythonService.IsAvailableAsync(pythonDirectory))
            {
                return;
            }

            // 触发 EmbedPythonService 初始化
            if (_jsRuntime != null)
            {
                _embedPythonService.SetJSRuntime(_jsRuntime);
            }
            await _embedPythonService.InitAsync(pythonDirectory);

            // embed 可用，原子切换
            _currentService = _embedPythonService;
        }
        finally
        {
            _switchLock.Release();
        }
    }
}
