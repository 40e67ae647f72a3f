using System.Runtime.InteropServices;
using System.Windows;

namespace DataWeaver.Services;

/// <summary>
/// The Windows clipboard, written on the UI thread. Failures, such as the clipboard being held by
/// another program, are swallowed, as in the browser's clipboard service.
/// </summary>
public class WpfClipboardService : IClipboardService
{
    /// <summary>The clipboard format that carries Quicker action data beside the plain text.</summary>
    private const string QuickerFormat = "Quicker";

    public Task SetTextAsync(string text)
    {
        return SetDataObjectAsync(new DataObject(DataFormats.UnicodeText, text));
    }

    public Task SetQuickerClipboardAsync(string data)
    {
        var dataObject = new DataObject(DataFormats.UnicodeText, data);
        dataObject.SetData(QuickerFormat, data);
        return SetDataObjectAsync(dataObject);
    }

    private static async Task SetDataObjectAsync(DataObject dataObject)
    {
        await Application.Current.Dispatcher.InvokeAsync(() =>
        {
            try
            {
                Clipboard.SetDataObject(dataObject, true);
            }
            catch (COMException) { }
        });
    }
}
