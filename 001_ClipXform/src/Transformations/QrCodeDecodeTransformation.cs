/*
 * Reads a QR code from a clipboard image and returns its text. ExecuteAsync gets a System.Drawing
 * Bitmap from either a saved image file or the in-memory image data. It hands that Bitmap to a
 * ZXing reader limited to QR codes. Every failure, from loading to decoding, becomes a failed
 * Result with a message.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using Microsoft.FluentUI.AspNetCore.Components;
using static Microsoft.FluentUI.AspNetCore.Components.Icons.Regular.Size24;
using ZXing;
using ZXing.Common;
using ZXing.Windows.Compatibility;
using Icon = Microsoft.FluentUI.AspNetCore.Components.Icon;

namespace ClipXform.Transformations
{
    public class QrCodeDecodeTransformation : ITransformation
    {
        public string Name => "QRコード読み取り";
        public string Description => "画像のQRコードをテキストに変換します";
        public ClipboardDataType ExpectedInputType => ClipboardDataType.Image;
        public ClipboardDataType OutputType => ClipboardDataType.Text;
        public Icon Icon => new ScanQrCode();

        public bool CanExecute(ClipboardData input)
        {
            // Only DataType is checked here, not the Formats flags the other transformations test,
            // and ExecuteAsync does not call this method.
            return input.DataType == ClipboardDataType.Image;
        }

        public async Task<Result<ClipboardData>> ExecuteAsync(ClipboardData input)
        {
            try
            {
                // The bitmap is disposed when the method returns; using accepts a null from the
                // helper, and the null case is handled just below.
                using var bitmap = GetBitmapFromInput(input);
                if (bitmap == null)
                    return Result<ClipboardData>.Fail("画像データの読み込みに失敗しました。");

                // TryInverted also tries light-on-dark codes, and AutoRotate retries rotated
                // images when a plain read finds nothing.
                var reader = new BarcodeReader
                {
                    AutoRotate = true, // Enable post-rotation trials as a fallback
                    Options = new DecodingOptions
                    {
                        PossibleFormats = new[] { BarcodeFormat.QR_CODE },
                        TryInverted = true
                    }
                };
                
                var result = reader.Decode(bitmap);

                // A result with empty text counts the same as no code found.
                if (result != null && !string.IsNullOrEmpty(result.Text))
                {
                    return await Task.FromResult(Result<ClipboardData>.Ok(new ClipboardData(result.Text)));
                }
                else
                {
                    return Result<ClipboardData>.Fail("QRコードが見つかりませんでした。");
                }
            }
            catch (Exception ex)
            {
                return Result<ClipboardData>.Fail("QRコードの読み取りに失敗しました: " + ex.Message);
            }
        }

        /// <summary>
        /// An existing file at ImageFilePath wins over ImageData. Any exception while building the
        /// Bitmap, such as an unreadable image, yields null instead of propagating.
        /// </summary>
        private Bitmap? GetBitmapFromInput(ClipboardData input)
        {
             try 
            {
                if (!string.IsNullOrEmpty(input.ImageFilePath) && System.IO.File.Exists(input.ImageFilePath))
                {
                    return new Bitmap(input.ImageFilePath);
                }
                else if (input.ImageData != null)
                {
                    return new Bitmap(input.ImageData);
                }
            }
            catch 
            {
                 return null;
            }
            return null;
        }
    }
}
