/*
 * Drives the program's services end to end with the X display's clipboard. The command palette
 * runs a transformation and writes the result back, and the clipboard round-trips each data type.
 * The snippet and settings stores persist, which is shown by building a second provider over the
 * same config folder and reading back through it. The shared "X clipboard" collection keeps these
 * tests from running in parallel with PageTests, which shares the stored settings file.
 */
using System.Drawing;
using Bunit;
using ClipXform.Services;
using ClipXform.Shared;
using Microsoft.Extensions.DependencyInjection;
using Color = System.Drawing.Color;

namespace ClipXform.Tests;

/// <summary>The jobs, through the services as Program joins them; the clipboard is the X display's.</summary>
[Collection("X clipboard")]
public class JobTests
{
    [Fact]
    public async Task Palette_runs_a_transformation_on_the_clipboard_and_writes_the_result_back()
    {
        // Loose JS interop lets the palette's script calls return defaults instead of failing,
        // since no interop is set up.
        await using var context = new BunitContext();
        context.JSInterop.Mode = JSRuntimeMode.Loose;
        context.Services.AddProgramServices();
        var clipboard = context.Services.GetRequiredService<IClipboardService>();
        clipboard.SetText("hello world example");

        var palette = context.Render<CommandPalette>();
        // Opening goes through the navigation service inside InvokeAsync, so the palette's state
        // change runs on the renderer's dispatcher.
        await palette.InvokeAsync(context.Services.GetRequiredService<INavigationService>().RequestCommandPaletteAsync);
        // Typing "snake" filters the commands, and the next check proves the snake_case conversion
        // is the one selected.
        palette.Find("fluent-text-field").Input("snake");
        Assert.Equal("snake_case に変換", palette.Find(".result-item.selected .command-name").TextContent);
        // Confirming runs the selected transformation on the current clipboard text and writes the
        // result back.
        await palette.InvokeAsync(palette.Instance.ConfirmSelection);

        // "hello world example" becomes "hello_world_example", and the run is recorded as the
        // first history entry under the command's name.
        Assert.Equal("hello_world_example", clipboard.GetClipboardContent()!.TextData);
        Assert.Equal("snake_case に変換", context.Services.GetRequiredService<IHistoryService>().GetHistory()[0].TransformationName);
        // Confirming also closes the palette, so no palette markup remains rendered.
        Assert.Empty(palette.FindAll(".command-palette"));

        clipboard.SetText("# Title");
        await palette.InvokeAsync(context.Services.GetRequiredService<INavigationService>().RequestCommandPaletteAsync);
        // Typing the full command name selects the conversion from Markdown to HTML.
        palette.Find("fluent-text-field").Input("HTMLに変換");
        await palette.InvokeAsync(palette.Instance.ConfirmSelection);
        var html = clipboard.GetClipboardContent()!;
        // The result is stored as HTML rather than text, and the heading gains an id taken from
        // its text.
        Assert.Equal((ClipboardDataType.Html, "<h1 id=\"title\">Title</h1>\n"), (html.DataType, html.HtmlData));
    }

    [Fact]
    public void Clipboard_round_trip_of_text_file_paths_and_image()
    {
        // A fresh provider for this test, whose clipboard is the X display's.
        var clipboard = TestData.Services().GetRequiredService<IClipboardService>();

        clipboard.SetText("héllo ✓\nline 2");
        var text = clipboard.GetClipboardContent()!;
        Assert.Equal((ClipboardDataType.Text, "héllo ✓\nline 2"), (text.DataType, text.TextData));

        // A path containing a space checks that paths survive intact.
        clipboard.SetFilePaths(["/tmp/a b.txt", "/tmp/c.png"]);
        var files = clipboard.GetClipboardContent()!;
        Assert.Equal(ClipboardDataType.FilePaths, files.DataType);
        Assert.Equal(["/tmp/a b.txt", "/tmp/c.png"], files.FilePathsData!);

        using var bitmap = new Bitmap(3, 2);
        bitmap.SetPixel(1, 1, Color.Red);
        // One red pixel at (1, 1) in a 3×2 bitmap checks that pixels survive the round trip.
        // Reading back also yields a file path for the image, which must exist.
        clipboard.SetImage(bitmap);
        var image = clipboard.GetClipboardContent()!;
        Assert.Equal(ClipboardDataType.Image, image.DataType);
        Assert.Equal(Color.Red.ToArgb(), ((Bitmap)image.ImageData!).GetPixel(1, 1).ToArgb());
        Assert.True(File.Exists(image.ImageFilePath));
    }

    [Fact]
    public void Snippets_added_edited_deleted_and_restored_are_there_after_a_reload()
    {
        var snippets = TestData.Services().GetRequiredService<ISnippetService>();
        // Counts change notifications. Add, update, remove and the one successful undo give 4, and
        // the failed second undo adds none.
        var changes = 0;
        snippets.SnippetsChanged += () => changes++;
        var snippet = snippets.AddSnippet(new ClipboardData("Hi {input:name}"), "Greeting", "Mail", "memo");
        snippets.UpdateSnippet(new SnippetItem { Id = snippet.Id, Title = "Hello", Group = "Mail", Content = new ClipboardData("Hello!") });
        snippets.RemoveSnippet(snippet.Id);
        Assert.Empty(snippets.GetSnippets());
        // Only the single removal can be undone.
        Assert.True(snippets.UndoDelete());
        Assert.False(snippets.UndoDelete());
        Assert.Equal(4, changes);

        // A second provider reads the snippet back from the config folder that the module
        // initializer set.
        var reloaded = TestData.Services().GetRequiredService<ISnippetService>();
        var stored = Assert.Single(reloaded.GetSnippets());
        Assert.Equal((snippet.Id, "Hello", "Hello!", ClipboardDataType.Text), (stored.Id, stored.Title, stored.Content.TextData, stored.Content.DataType));
        // Groups come from the stored snippets, so one snippet in "Mail" yields one group.
        Assert.Equal(["Mail"], reloaded.GetGroups());
    }

    [Fact]
    public async Task Settings_are_null_until_saved_then_reload()
    {
        var settings = TestData.Services().GetRequiredService<IAppSettingsService>();
        // LoadSettings gives null while no settings file exists, yet Settings still holds defaults
        // such as ThemeMode "System". This relies on PageTests deleting the file it writes.
        Assert.Null(settings.LoadSettings());
        Assert.Equal("System", settings.Settings.ThemeMode);

        await settings.SaveSettingsAsync(new AppSettings { ThemeMode = "Dark", EnableCompactMode = true, AutoPasteEnabled = true });

        // A new provider proves the saved values came from disk.
        var reloaded = TestData.Services().GetRequiredService<IAppSettingsService>();
        Assert.Equal(("Dark", true, true), (reloaded.Settings.ThemeMode, reloaded.Settings.EnableCompactMode, reloaded.Settings.AutoPasteEnabled));
    }
}
