// Stand-in for ZXing.Net.Bindings.Windows.Compatibility's BarcodeReader (not served here): a
// ZXing.Net reader over a System.Drawing Bitmap, fed the bitmap's pixels as 32-bit BGRA.
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace ZXing.Windows.Compatibility;

public class BarcodeReader : BarcodeReader<Bitmap>
{
    public BarcodeReader() : base(ToLuminanceSource)
    {
    }

    private static LuminanceSource ToLuminanceSource(Bitmap bitmap)
    {
        var area = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
        var data = bitmap.LockBits(area, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
        try
        {
            var pixels = new byte[bitmap.Width * bitmap.Height * 4];
            for (var y = 0; y < bitmap.Height; y++)
            {
                Marshal.Copy(data.Scan0 + y * data.Stride, pixels, y * bitmap.Width * 4, bitmap.Width * 4);
            }
            return new RGBLuminanceSource(pixels, bitmap.Width, bitmap.Height, RGBLuminanceSource.BitmapFormat.BGRA32);
        }
        finally
        {
            bitmap.UnlockBits(data);
        }
    }
}
