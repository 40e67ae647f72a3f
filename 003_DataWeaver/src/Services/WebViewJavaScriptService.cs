using System.Text.Json;
using Microsoft.JSInterop;

namespace DataWeaver.Services;

/// <summary>
/// Runs the AI's JavaScript in the page through the page's IJSRuntime. The output is what the code
/// logs with console.log plus its return value (the code runs as an async function body).
/// </summary>
public class WebViewJavaScriptService : IJavaScriptExecutionService
{
    private IJSRuntime? _jsRuntime;

    public void SetJSRuntime(IJSRuntime jsRuntime) => _jsRuntime = jsRuntime;

    public async Task<(bool Ok, string Result, string Error)> ExecuteJavaScriptAsync(string code, CancellationToken ct, int timeoutMs = 15000)
    {
        if (string.IsNullOrWhiteSpace(code)) return (false, "", "empty code");
        if (_jsRuntime == null) return (false, "", "JSRuntime has not been set. Call SetJSRuntime() first.");

        // The code is passed as a JSON string literal and compiled with AsyncFunction, so it may
        // use await and return; console.log is captured for the duration of the run.
        var script = $$"""
(async () => {
    const logs = [];
    const show = v => typeof v === 'string' ? v : JSON.stringify(v);
    const original = console.log;
    console.log = (...args) => { logs.push(args.map(show).join(' ')); original(...args); };
    try {
        const AsyncFunction = Object.getPrototypeOf(async function () {}).constructor;
        const value = await new AsyncFunction({{JsonSerializer.Serialize(code)}})();
        if (value !== undefined) logs.push(show(value));
        return logs.join('\n');
    } finally {
        console.log = original;
    }
})()
""";
        try
        {
            using var timeoutCts = new CancellationTokenSource(timeoutMs);
            using var linkedCts = CancellationTokenSource.CreateLinkedTokenSource(ct, timeoutCts.Token);
            var output = await _jsRuntime.InvokeAsync<string?>("eval", linkedCts.Token, script);
            return (true, output ?? "", "");
        }
        catch (OperationCanceledException)
        {
            return (false, "", "Execution cancelled or timed out");
        }
        catch (Exception ex)
        {
            return (false, "", ex.Message);
        }
    }
}
