/*
 * Encodes clipboard text as UTF-8 bytes and then as Base64 text, returning a failed Result for
 * input that CanExecute rejects.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using Microsoft.FluentUI.AspNetCore.Components;
using static Microsoft.FluentUI.AspNetCore.Components.Icons.Regular.Size20;

namespace ClipXform.Transformations
{
    public class Base64EncodeTransformation : ITransformation
    {
        public string Name => "Base64 エンコード";
        public string Description => "テキストをBase64形式にエンコードします。";
        public ClipboardDataType ExpectedInputType => ClipboardDataType.Text;
        public ClipboardDataType OutputType => ClipboardDataType.Text;
        public Icon Icon => new ArrowUpload();

        public bool CanExecute(ClipboardData input)
        {
            // Unlike the decoder, whitespace-only text is accepted; only null or empty text is
            // refused.
            return input.Formats.HasFlag(ExpectedInputType) && !string.IsNullOrEmpty(input.TextData);
        }

        public Task<Result<ClipboardData>> ExecuteAsync(ClipboardData input)
        {
            if (!CanExecute(input) || input.TextData == null)
                return Task.FromResult(Result<ClipboardData>.Fail("Invalid input"));

            try
            {
                // "hi" gives bytes 0x68 0x69 and then "aGk="; the output length is always a
                // multiple of 4, so the decoder's length check accepts it.
                byte[] bytes = Encoding.UTF8.GetBytes(input.TextData);
                string base64 = Convert.ToBase64String(bytes);
                return Task.FromResult(Result<ClipboardData>.Ok(new ClipboardData(base64)));
            }
            catch (Exception ex)
            {
                return Task.FromResult(Result<ClipboardData>.Fail(ex.Message));
            }
        }
    }
}
