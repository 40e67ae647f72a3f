/*
 * Copies text to the clipboard by calling navigator.clipboard.writeText through JS interop.
 */
using Microsoft.JSInterop;

namespace DataWeaver.Services;

public class BrowserClipboardService : IClipboardService
{
    private readonly IJSRuntime _js;

    public BrowserClipboardService(IJSRuntime js)
    {
        _js = js;
    }

    public async Task SetTextAsync(string text)
    {
        // Interop errors are swallowed, so callers never learn whether the copy failed.
        try
        {
            await _js.InvokeVoidAsync("navigator.clipboard.writeText", text);
        }
        catch { }
    }

    public async Task SetQuickerClipboardAsync(string data)
    {
        await SetTextAsync(data);
    }
}
