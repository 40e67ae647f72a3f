/*
 * Decodes Base64 text from the clipboard into a UTF-8 string, with CanExecute used as a cheap gate
 * before ExecuteAsync does the conversion. ExecuteAsync repeats that check, so unsuitable input
 * gets a failed Result instead of an exception.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using Microsoft.FluentUI.AspNetCore.Components;
using static Microsoft.FluentUI.AspNetCore.Components.Icons.Regular.Size20;

namespace ClipXform.Transformations
{
    public class Base64DecodeTransformation : ITransformation
    {
        public string Name => "Base64 デコード";
        public string Description => "Base64文字列をテキストにデコードします。";
        public ClipboardDataType ExpectedInputType => ClipboardDataType.Text;
        public ClipboardDataType OutputType => ClipboardDataType.Text;
        public Icon Icon => new ArrowDownload();

        public bool CanExecute(ClipboardData input)
        {
            if (!input.Formats.HasFlag(ExpectedInputType) || string.IsNullOrWhiteSpace(input.TextData))
                return false;

            // Basic Base64 validation (roughly)
            string text = input.TextData.Trim();
            if (text.Length == 0) return false;
            // Surrounding whitespace was trimmed first, so "aGk=" (length 4) goes on to decoding
            // while "aGk" (length 3) stops here.
            if (text.Length % 4 != 0) return false; // Base64 always has length multiple of 4
            
            // Decoded bytes are always fewer than the Base64 characters, so a buffer of
            // text.Length bytes always fits; the bytes are thrown away.
            byte[] buffer = new byte[text.Length];
            return Convert.TryFromBase64String(text, buffer, out _);
        }

        public Task<Result<ClipboardData>> ExecuteAsync(ClipboardData input)
        {
            if (!CanExecute(input) || input.TextData == null)
                return Task.FromResult(Result<ClipboardData>.Fail("Invalid input"));

            try
            {
                byte[] bytes = Convert.FromBase64String(input.TextData.Trim());
                // "aGk=" gives bytes 0x68 0x69 and so "hi"; bytes that are not valid UTF-8 become
                // replacement characters instead of an error.
                string decoded = Encoding.UTF8.GetString(bytes);
                return Task.FromResult(Result<ClipboardData>.Ok(new ClipboardData(decoded)));
            }
            catch (Exception ex)
            {
                return Task.FromResult(Result<ClipboardData>.Fail(ex.Message));
            }
        }
    }
}
