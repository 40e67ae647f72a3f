/*
 * Declares asynchronous JavaScript execution that returns a success flag, result text and error
 * text. SetJSRuntime defaults to a no-op.
 */
using Microsoft.JSInterop;

namespace DataWeaver.Services;

public interface IJavaScriptExecutionService
{
    public void SetJSRuntime(IJSRuntime jsRuntime) { }
    Task<(bool Ok, string Result, string Error)> ExecuteJavaScriptAsync(string code, CancellationToken ct, int timeoutMs = 15000);
}
