/*
 * Async clipboard abstraction with two setters: plain text and a separate string payload.
 */
using System.Threading.Tasks;

namespace DataWeaver.Services;

public interface IClipboardService
{
    Task SetTextAsync(string text);
    Task SetQuickerClipboardAsync(string data);
}
