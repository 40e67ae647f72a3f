using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using System.Text;
using ClipXform.Helpers;

namespace ClipXform.Services;

/// <summary>
/// The X11 clipboard of a Linux desktop, through the xclip tool; the paste key through xdotool.
/// Images are read as PNG and also kept in a file in the temporary folder, so history and previews
/// can find them by path.
/// </summary>
public class ClipboardService : IClipboardService
{
    private static readonly string[] TextTargets = ["UTF8_STRING", "text/plain;charset=utf-8", "text/plain", "STRING"];

    public event Action<string, Exception>? ErrorOccurred;

    public ClipboardData? GetClipboardContent()
    {
        try
        {
            var targets = ReadText("TARGETS")?.Split('\n', StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries) ?? [];
            var data = new ClipboardData();
            if (targets.Contains("text/uri-list"))
            {
                data.FilePathsData = ReadText("text/uri-list")!
                    .Split('\n', StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries)
                    .Where(line => !line.StartsWith('#') && line.StartsWith("file:"))
                    .Select(line => new Uri(line).LocalPath)
                    .ToList();
            }
            if (targets.Contains("image/png") && Read("image/png") is { } png)
            {
                data.ImageFilePath = SaveImageFile(png);
                using var stream = new MemoryStream(png);
                using var loaded = new Bitmap(stream);
                data.ImageData = new Bitmap(loaded);
            }
            if (targets.Contains("text/html"))
            {
                data.HtmlData = ReadText("text/html") is { } html ? HtmlFormatHelper.ExtractHtmlFragment(html) : null;
            }
            if (TextTargets.FirstOrDefault(targets.Contains) is { } textTarget)
            {
                data.TextData = ReadText(textTarget);
            }
            data.ReInferFormats();
            return data;
        }
        catch (Exception ex)
        {
            ErrorOccurred?.Invoke("クリップボードの読み取りに失敗しました", ex);
            return null;
        }
    }

    public Task<ClipboardData?> GetClipboardContentAsync() => Task.Run(GetClipboardContent);

    public void SetText(string text) => Write(null, Encoding.UTF8.GetBytes(text));

    public void SetHtml(string html) => Write("text/html", Encoding.UTF8.GetBytes(html));

    public void SetImage(Image image)
    {
        using var stream = new MemoryStream();
        image.Save(stream, ImageFormat.Png);
        Write("image/png", stream.ToArray());
    }

    public void SetFilePaths(IEnumerable<string> filePaths)
    {
        var uris = filePaths.Select(path => new Uri(Path.GetFullPath(path)).AbsoluteUri + "\r\n");
        Write("text/uri-list", Encoding.UTF8.GetBytes(string.Concat(uris)));
    }

    public void SendPasteKey()
    {
        try
        {
            Run("xdotool", ["key", "--clearmodifiers", "ctrl+v"], null, out _);
        }
        catch (Exception ex)
        {
            ErrorOccurred?.Invoke("貼り付けキーを送れませんでした", ex);
        }
    }

    private byte[]? Read(string target)
    {
        return Run("xclip", ["-selection", "clipboard", "-o", "-t", target], null, out var output) ? output : null;
    }

    private string? ReadText(string target) => Read(target) is { } bytes ? Encoding.UTF8.GetString(bytes) : null;

    /// <summary>
    /// xclip forks a child that owns the selection and answers other programs until another
    /// program takes the clipboard; the command itself ends once it has read the input, before the
    /// child has taken the selection, so the write waits until the clipboard answers with the content.
    /// </summary>
    private void Write(string? target, byte[] content)
    {
        try
        {
            List<string> args = ["-selection", "clipboard", "-i"];
            if (target != null) args.AddRange(["-t", target]);
            if (!Run("xclip", args, content, out _))
            {
                throw new InvalidOperationException("xclip could not take the clipboard.");
            }
            SpinWait.SpinUntil(() => Read(target ?? "UTF8_STRING") is { } held && held.SequenceEqual(content), 2_000);
        }
        catch (Exception ex)
        {
            ErrorOccurred?.Invoke("クリップボードへの書き込みに失敗しました", ex);
        }
    }

    private static bool Run(string fileName, IEnumerable<string> args, byte[]? input, out byte[] output)
    {
        var start = new ProcessStartInfo(fileName)
        {
            RedirectStandardInput = input != null,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        foreach (var arg in args) start.ArgumentList.Add(arg);
        using var process = Process.Start(start)!;
        output = [];
        if (input != null)
        {
            process.StandardInput.BaseStream.Write(input);
            process.StandardInput.Close();
        }
        else
        {
            using var buffer = new MemoryStream();
            process.StandardOutput.BaseStream.CopyTo(buffer);
            output = buffer.ToArray();
        }
        if (!process.WaitForExit(10_000))
        {
            process.Kill();
            return false;
        }
        return process.ExitCode == 0;
    }

    /// <summary>
    /// One file per distinct image, named by its hash, so reading the same image again adds none.
    /// </summary>
    private static string SaveImageFile(byte[] png)
    {
        var folder = Path.Combine(Path.GetTempPath(), "ClipXform");
        Directory.CreateDirectory(folder);
        var path = Path.Combine(folder, Convert.ToHexString(SHA256.HashData(png))[..16] + ".png");
        if (!File.Exists(path)) File.WriteAllBytes(path, png);
        return path;
    }
}
