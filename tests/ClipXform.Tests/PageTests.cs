/*
 * Renders the transform, history and settings pages with the program's services, but with the
 * clipboard swapped for an in-memory one, so tests set and read its content directly. A
 * transformation run from the transform page must reach both the clipboard and the history, and
 * the history list can then copy it back. The settings page must save a recorded hotkey and show
 * it again.
 */
using System.Drawing;
using Bunit;
using ClipXform.Pages;
using ClipXform.Services;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.DependencyInjection;

namespace ClipXform.Tests;

/// <summary>
/// The transform, history and settings pages rendered with the program's services; the clipboard
/// is held in memory. They share the stored settings with JobTests, so they run in its collection.
/// </summary>
[Collection("X clipboard")]
public class PageTests : BunitContext
{
    /// <summary>
    /// Registered after AddProgramServices, so resolving IClipboardService yields this instance
    /// instead of the program's.
    /// </summary>
    private readonly MemoryClipboard _clipboard = new();

    /// <summary>
    /// xUnit makes a new instance for each test, so each test has its own context and clipboard.
    /// </summary>
    public PageTests()
    {
        JSInterop.Mode = JSRuntimeMode.Loose;
        Services.AddProgramServices().AddSingleton<IClipboardService>(_clipboard);
    }

    [Fact]
    public async Task TransformationRunFromTheTransformPageIsRecordedAndCopiedBackFromHistory()
    {
        // Set before the page is rendered, and the page's transform buttons are then waited for.
        _clipboard.Content = new ClipboardData("hello world");
        var page = Render<ClipXform.Pages.Index>();
        page.WaitForElement("fluent-button.transform-action-button");
        // Single fails unless exactly one button carries this label.
        page.FindAll("fluent-button.transform-action-button").Single(b => b.TextContent.Contains("Base64 エンコード")).Click();

        // The click handler runs asynchronously, so the result is waited for. "hello world"
        // encodes to this value.
        page.WaitForAssertion(() => Assert.Equal("aGVsbG8gd29ybGQ=", _clipboard.Content.TextData));
        // The history entry keeps the clipboard data from before the run.
        var entry = Services.GetRequiredService<IHistoryService>().GetHistory()[0];
        Assert.Equal(("Base64 エンコード", "hello world"), (entry.TransformationName, entry.OriginalClipboardData.TextData));

        _clipboard.Content = new ClipboardData("# Title");
        var markdown = Render<ClipXform.Pages.Index>();
        markdown.WaitForElement("fluent-button.transform-action-button");
        markdown.FindAll("fluent-button.transform-action-button").Single(b => b.TextContent.Contains("HTMLに変換")).Click();
        markdown.WaitForAssertion(() => Assert.Equal("<h1 id=\"title\">Title</h1>\n", _clipboard.Content.HtmlData));

        // The clipboard is set to something else, so copying back from history is visible.
        _clipboard.Content = new ClipboardData("something else");
        var history = Render<HistoryList>();
        // Enter copies the selected entry, here the latest run (the HTML one). One arrow step down
        // then selects the earlier Base64 run.
        await history.InvokeAsync(history.Instance.HandleEnterKey);
        Assert.Equal("<h1 id=\"title\">Title</h1>\n", _clipboard.Content.HtmlData);
        await history.InvokeAsync(() => history.Instance.HandleArrowKey(1));
        await history.InvokeAsync(history.Instance.HandleEnterKey);
        Assert.Equal("aGVsbG8gd29ybGQ=", _clipboard.Content.TextData);
    }

    [Fact]
    public void HotkeyRecordedOnTheSettingsPageIsSavedAndShownAgain()
    {
        var page = Render<SettingsPage>();
        page.Find(".hotkey-input-container").Click();
        // A click starts recording. Ctrl+Alt+K is then saved as "Ctrl + Alt + K", read back
        // through a new AppSettingsService, and shown split into three badges.
        page.Find(".hotkey-input-container").KeyDown(new KeyboardEventArgs { Key = "k", Code = "KeyK", CtrlKey = true, AltKey = true });

        Assert.Equal("Ctrl + Alt + K", new AppSettingsService().Settings.ShowWindowHotkey);
        var shown = Render<SettingsPage>().FindAll(".hotkey-key-badge").Select(b => b.TextContent);
        Assert.Equal(["Ctrl", "Alt", "K"], shown);
        // JobTests start from no stored settings.
        File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ClipXform", "settings.json"));
    }

    /// <summary>
    /// Each setter replaces Content with a new ClipboardData of the matching type. SetImage copies
    /// the image into a new Bitmap, so the caller may dispose its own.
    /// </summary>
    private sealed class MemoryClipboard : IClipboardService
    {
        /// <summary>
        /// Holds unknown data until a test sets content.
        /// </summary>
        public ClipboardData Content { get; set; } = ClipboardData.CreateUnknown();

        public event Action<string, Exception>? ErrorOccurred;

        public ClipboardData? GetClipboardContent() => Content;

        public Task<ClipboardData?> GetClipboardContentAsync() => Task.FromResult<ClipboardData?>(Content);

        public void SetText(string text) => Content = new ClipboardData(text);

        public void SetHtml(string html) => Content = new ClipboardData(ClipboardDataType.Html, html: html);

        public void SetImage(Image image) => Content = new ClipboardData(new Bitmap(image));

        public void SetFilePaths(IEnumerable<string> filePaths) => Content = new ClipboardData(ClipboardDataType.FilePaths, filePaths: filePaths.ToList());

        /// <summary>
        /// No paste key can be sent here, so the attempt is reported through ErrorOccurred.
        /// </summary>
        public void SendPasteKey() => ErrorOccurred?.Invoke("no paste in tests", new NotSupportedException());
    }
}
