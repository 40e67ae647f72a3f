/*
 * Recognizes a color written as HEX, rgb() or hsl() text and returns one text listing it in all
 * three notations. CanExecute and ExecuteAsync run the same regex checks on the trimmed text, so
 * an offered input reaches exactly one parse branch. Each branch yields a System.Drawing.Color,
 * which is formatted back into HEX and rgb() directly and into hsl() through an RGB-to-HSL
 * conversion.
 */
using System.Drawing;
using System.Text.RegularExpressions;
using Microsoft.FluentUI.AspNetCore.Components;
using Color = System.Drawing.Color;
using Icon = Microsoft.FluentUI.AspNetCore.Components.Icon;

namespace ClipXform.Transformations.DevUtils
{
    public class ColorCodeTransformation : ITransformation
    {
        public string Name => "カラーコード変換";
        public string Description => "HEX / RGB / HSL 形式のカラーコードを相互変換します。";
        public ClipboardDataType ExpectedInputType => ClipboardDataType.Text;
        public ClipboardDataType OutputType => ClipboardDataType.Text;
        public Icon Icon => new Icons.Regular.Size20.Color();

        public bool CanExecute(ClipboardData input)
        {
            // Only HEX, rgb() and hsl() text qualify.
            if (!input.Formats.HasFlag(ExpectedInputType) || string.IsNullOrWhiteSpace(input.TextData))
                return false;
            
            var text = input.TextData.Trim();
            return IsHex(text) || IsRgb(text) || IsHsl(text);
        }

        public Task<Result<ClipboardData>> ExecuteAsync(ClipboardData input)
        {
            if (!CanExecute(input) || input.TextData == null)
                return Task.FromResult(Result<ClipboardData>.Fail("Invalid input"));

            var text = input.TextData.Trim();
            Color? color = null;

            // HEX (#123456 or 123456)
            if (IsHex(text))
            {
                try
                {
                    // Bare digits get a '#' so FromHtml reads them as hex, and a 3-digit form like
                    // #f80 expands to #ff8800; an exception leaves color null, which fails below.
                    color = ColorTranslator.FromHtml(text.StartsWith("#") ? text : "#" + text);
                }
                catch {}
            }
            // RGB
            else if (IsRgb(text))
            {
                 color = ParseRgb(text);
            }
            // HSL
            else if (IsHsl(text))
            {
                // Values above 360 / 100% come back as Color.Empty, caught by the check below.
                color = ParseHsl(text);
            }

            // Black built by FromArgb is not equal to Color.Empty, since Color equality also
            // compares internal state, so #000 still passes.
            if (color == null || color == Color.Empty)
                 return Task.FromResult(Result<ClipboardData>.Fail("Could not parse color"));

            // Convert to all formats
            string hex = $"#{color.Value.R:X2}{color.Value.G:X2}{color.Value.B:X2}";
            string rgb = $"rgb({color.Value.R}, {color.Value.G}, {color.Value.B})";
            
            // HSL Calc
            float r = color.Value.R / 255f, g = color.Value.G / 255f, b = color.Value.B / 255f;
            // Channels are scaled to 0..1. Example rgb(255, 128, 0): max 1, min 0, l 0.5, d 1, s
            // 1, h (0.502 - 0) / 1 = 0.502, which divided by 6 gives 0.084, so the output is
            // hsl(30, 100%, 50%).
            float max = Math.Max(r, Math.Max(g, b)), min = Math.Min(r, Math.Min(g, b));
            float h, s, l = (max + min) / 2;
            if (max == min) h = s = 0; // achromatic
            else
            {
                float d = max - min;
                s = l > 0.5 ? d / (2 - max - min) : d / (max + min);
                // Adding 6 when g < b keeps the red-sector hue non-negative, so h lies in [0, 6)
                // before dividing by 6.
                if (max == r) h = (g - b) / d + (g < b ? 6 : 0);
                else if (max == g) h = (b - r) / d + 2;
                else h = (r - g) / d + 4;
                h /= 6;
            }
            string hsl = $"hsl({Math.Round(h*360)}, {Math.Round(s*100)}%, {Math.Round(l*100)}%)";

            return Task.FromResult(Result<ClipboardData>.Ok(new ClipboardData($"HEX: {hex}\nRGB: {rgb}\nHSL: {hsl}")));
        }

        /// <summary>
        /// Exactly 3 or 6 hex digits; 4- and 8-digit alpha forms are not offered.
        /// </summary>
        private bool IsHex(string text) => Regex.IsMatch(text, @"^#?([0-9a-fA-F]{3}|[0-9a-fA-F]{6})$");
        private bool IsRgb(string text) => Regex.IsMatch(text, @"^rgb\(\s*\d+\s*,\s*\d+\s*,\s*\d+\s*\)$", RegexOptions.IgnoreCase);
        /// <summary>
        /// Hue is a bare integer, while saturation and lightness need '%'; decimals and negatives
        /// never match.
        /// </summary>
        private bool IsHsl(string text) => Regex.IsMatch(text, @"^hsl\(\s*\d+\s*,\s*\d+%\s*,\s*\d+%\s*\)$", RegexOptions.IgnoreCase);

        private Color ParseRgb(string text)
        {
            var matches = Regex.Matches(text, @"\d+");
            if (matches.Count == 3)
            {
                int r = int.Parse(matches[0].Value);
                int g = int.Parse(matches[1].Value);
                int b = int.Parse(matches[2].Value);
                // Values over 255 become Color.Empty instead of reaching FromArgb, which would
                // throw.
                if (r > 255 || g > 255 || b > 255)
                    return Color.Empty;
                return Color.FromArgb(r, g, b);
            }
            return Color.Empty;
        }

        private Color ParseHsl(string text)
        {
            var matches = Regex.Matches(text, @"\d+");
            int hue = int.Parse(matches[0].Value);
            int saturation = int.Parse(matches[1].Value);
            int lightness = int.Parse(matches[2].Value);
            if (hue > 360 || saturation > 100 || lightness > 100)
                return Color.Empty;

            // Chroma c, the second-largest component x and the offset m of the hue's 60° sector.
            float l = lightness / 100f;
            float c = (1 - Math.Abs(2 * l - 1)) * saturation / 100f;
            float x = c * (1 - Math.Abs(hue / 60f % 2 - 1));
            float m = l - c / 2;
            // hue % 360 / 60 picks the 60° sector, with 360 folding into sector 0. Example hsl(30,
            // 100%, 50%): c 1, x 0.5, m 0, and sector 0 gives (1, 0.5, 0), which is rgb(255, 128,
            // 0).
            var (r, g, b) = (hue % 360 / 60) switch
            {
                0 => (c, x, 0f),
                1 => (x, c, 0f),
                2 => (0f, c, x),
                3 => (0f, x, c),
                4 => (x, 0f, c),
                _ => (c, 0f, x),
            };
            // Adds m and scales to 0..255; Math.Round rounds halves to even, so 127.5 becomes 128.
            int Channel(float value) => (int)Math.Round((value + m) * 255);
            return Color.FromArgb(Channel(r), Channel(g), Channel(b));
        }
    }
}
