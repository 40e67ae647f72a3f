using Microsoft.Extensions.Logging;
using System.Text;

namespace ClipXform.Helpers;

/// <summary>
/// Extracts the HTML fragment from the Windows HTML clipboard format (including CF_HTML prefix).
/// </summary>
public static class HtmlFormatHelper
{
    /// <summary>
    /// Extracts the HTML fragment from the Windows HTML clipboard format (including CF_HTML prefix).
    /// </summary>
    /// <remarks>
    /// This reverses the encoding in <see cref="FormatHtmlForClipboard"/>.
    /// If markers are missing, returns the input string unchanged.
    /// </remarks>
    /// <param name="htmlFormat">The string returned by Clipboard.GetData(DataFormats.Html).</param>
    public static string ExtractHtmlFragment(string htmlFormat, ILogger? logger = null)
    {
        int getVal(string name)
        {
            int nameIndex = htmlFormat.IndexOf(name + ":", StringComparison.OrdinalIgnoreCase);
            if (nameIndex < 0) return -1;
            nameIndex += name.Length + 1; // skip name + ":"
            // A line ending in CRLF is tried first, then a bare LF.
            int nextNewlineIndex = htmlFormat.IndexOf("\r\n", nameIndex);
            if (nextNewlineIndex < 0)
                nextNewlineIndex = htmlFormat.IndexOf("\n", nameIndex);

            // A missing name or an unparseable number yields -1, which the caller treats as
            // absent.
            return int.TryParse(htmlFormat[nameIndex..nextNewlineIndex], out int retVal) ? retVal : -1;
        }

        try
        {
            // The comment markers are tried first because they need no offset arithmetic and give
            // a char range directly.
            int startMarkerIndex = htmlFormat.IndexOf("<!--StartFragment-->", StringComparison.Ordinal);
            if (startMarkerIndex >= 0)
            {
                startMarkerIndex += "<!--StartFragment-->".Length;
                int endMarkerIndex = htmlFormat.IndexOf("<!--EndFragment-->", startMarkerIndex, StringComparison.Ordinal);
                // Adjacent markers give an empty range, which falls through to the header offsets.
                if (endMarkerIndex > startMarkerIndex)
                {
                    return htmlFormat[startMarkerIndex..endMarkerIndex];
                }
            }

            // Try extracting with StartFragment and EndFragment in the header
            {
                int startIndex = getVal("StartFragment");
                int endIndex = getVal("EndFragment");
                if (startIndex >= 0 && endIndex > startIndex)
                {
                    // StartFragment and EndFragment are byte offsets into the UTF-8 text, so the
                    // slice is taken on bytes rather than chars; non-ASCII text would shift char
                    // indexes.
                    byte[] fragmentBytes = Encoding.UTF8.GetBytes(htmlFormat)[startIndex..endIndex];
                    return Encoding.UTF8.GetString(fragmentBytes);
                }
            }
        }
        catch (Exception ex)
        {
            // On any parse failure the whole input is returned below.
            logger?.LogWarning(ex, "Failed to parse HTML.");
        }

        // Fallback: assume htmlFormat is just the fragment
        return htmlFormat;
    }

    /// <summary>
    /// Formats a HTML fragment for clipboard, with the required header and markers.
    /// </summary>
    public static string FormatHtmlForClipboard(string htmlFragment)
    {
        // Required markers for HTML clipboard format
        string fragmentHeader = "<html><body>\r\n<!--StartFragment-->";
        string fragmentFooter = "<!--EndFragment-->\r\n</body></html>";
        string content = fragmentHeader + htmlFragment + fragmentFooter;

        // Construct the HTML clipboard header (taken from Windows Clipboard Format)
        var encoding = Encoding.UTF8;

        // First compute the byte counts with zeros as placeholders
        var headerTemplate = "Version:0.9\r\nStartHTML:{0:00000000}\r\nEndHTML:{1:00000000}\r\nStartFragment:{2:00000000}\r\nEndFragment:{3:00000000}\r\n";
        // Every value is padded to eight digits, so the header has the same byte length with zeros
        // as with the real offsets. Here it is 13+20+18+24+22 = 97 bytes, so StartHTML is 97. This
        // holds while offsets stay below 100,000,000.
        int startHtml = encoding.GetByteCount(string.Format(headerTemplate, 0,0,0,0));
        // The fragment header is 34 bytes, so StartFragment is 97 + 34 = 131.
        int startFragment = startHtml + Encoding.UTF8.GetByteCount(fragmentHeader);
        int endFragment = startFragment + Encoding.UTF8.GetByteCount(htmlFragment);
        int endHtml = endFragment + Encoding.UTF8.GetByteCount(fragmentFooter);

        // Re-construct the final string, now replacing the placeholders with numbers.
        string header = string.Format(headerTemplate, startHtml, endHtml, startFragment, endFragment);

        // The header is ASCII, so the offsets counted from its start match the byte positions of
        // the UTF-8 output.
        return header + content;
    }
}
