/*
 * Generates a QR code image from clipboard text. The text is encoded at medium error correction.
 * CreateBitmapFromQr then paints the module grid into a black-on-white System.Drawing Bitmap,
 * which becomes the output ClipboardData.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using Microsoft.FluentUI.AspNetCore.Components;
using Net.Codecrete.QrCodeGenerator;
using Color = System.Drawing.Color;
using Icon = Microsoft.FluentUI.AspNetCore.Components.Icon;

namespace ClipXform.Transformations
{
    public class QrCodeTransformation : ITransformation
    {
        public string Name => "QRコード生成";
        public string Description => "テキストからQRコードを作成します";
        public ClipboardDataType ExpectedInputType => ClipboardDataType.Text;
        public ClipboardDataType OutputType => ClipboardDataType.Image;
        public Icon Icon => new Microsoft.FluentUI.AspNetCore.Components.Icons.Regular.Size24.QrCode();

        public bool CanExecute(ClipboardData input)
        {
            // Only non-empty TextData is required; the Formats flags are not checked.
            return !string.IsNullOrEmpty(input.TextData);
        }

        public async Task<Result<ClipboardData>> ExecuteAsync(ClipboardData input)
        {
            try
            {
                // Any exception from here on, including EncodeText refusing text too long for a QR
                // code, reaches the catch below and becomes a failed Result.
                string text = input.TextData;
                // Data check
                if (string.IsNullOrEmpty(text))
                {
                    return Result<ClipboardData>.Fail("テキストが空です。");
                }

                // QR Code generation
                var qr = QrCode.EncodeText(text, QrCode.Ecc.Medium); // Error correction level M

                // The Bitmap is not disposed here; ownership passes to the new ClipboardData.
                return await Task.FromResult(Result<ClipboardData>.Ok(new ClipboardData(CreateBitmapFromQr(qr, 10, 4)))); // Scale 10, Border 4
            }
            catch (Exception ex)
            {
                return Result<ClipboardData>.Fail("QRコードの生成に失敗しました: " + ex.Message);
            }
        }

        private Bitmap CreateBitmapFromQr(QrCode qr, int scale, int border)
        {
            int size = qr.Size;
            // Border is counted in modules on each side, and everything is multiplied by scale. A
            // 21-module version 1 code with border 4 and scale 10 gives (21 + 8) * 10 = 290 pixels
            // square.
            int imageSize = (size + border * 2) * scale;
            Bitmap bitmap = new Bitmap(imageSize, imageSize);
            
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                // The white fill also forms the quiet zone around the code, since only dark
                // modules are painted afterwards.
                g.Clear(Color.White);
                using (Brush brush = new SolidBrush(Color.Black))
                {
                    for (int y = 0; y < size; y++)
                    {
                        for (int x = 0; x < size; x++)
                        {
                            if (qr.GetModule(x, y))
                            {
                                // Module (x, y) fills a scale-by-scale square shifted by the
                                // border, so with these arguments module (0, 0) starts at pixel
                                // (40, 40).
                                g.FillRectangle(brush, (x + border) * scale, (y + border) * scale, scale, scale);
                            }
                        }
                    }
                }
            }
            return bitmap;
        }
    }
}
