/*
 * Declares the Python execution service together with the request record for AI calls.
 * CallAIRequest carries a prompt, an optional purpose and system instruction, and a default
 * 30-second timeout. SetJSRuntime has an empty default body, so implementers need not supply it.
 * The Description attributes attach Chinese text to RunPython and its parameters, which reflection
 * can read.
 */
using Microsoft.JSInterop;

namespace DataWeaver.Services;

public record CallAIRequest(
    string Prompt,
    string? Purpose = null,
    string? SystemInstruction = null,
    int TimeoutMs = 30000
);

public interface IPythonService
{
    Task<string> CallAIAsync(CallAIRequest request, CancellationToken ct = default);
    Task InitAsync(string? pythonDirectory = null);
    public void SetJSRuntime(IJSRuntime jsRuntime) { }
    [System.ComponentModel.Description("执行Python代码。代码应从数据目录读取@文件名对应文件。")]
    string RunPython(
        [System.ComponentModel.Description("python代码，建议打印出字符串，方便接收信息")] string code,
        [System.ComponentModel.Description("执行这个代码的目的，需要达成什么效果（必填）")] string purpose,
        [System.ComponentModel.Description("是否打印执行时出现的错误或者警告信息，默认是")]
        bool isOutError = true
    );

    /// <summary>执行Python代码</summary>
    /// <param name="code">python代码，打印字符串。数据文件用 @文件名 引用 </param>
    /// <returns>成功与否、执行后的数据、执行后的Error信息数据</returns>
    public (bool Success, string Stdout, string ErrorMessage, string Stderr) ExecutePython(string code);

    /// <summary>异步执行 Python 代码</summary>
    Task<(bool Success, string Stdout, string ErrorMessage, string Stderr)> ExecutePythonAsync(string code, CancellationToken ct, int timeoutMs = 30000);
}
