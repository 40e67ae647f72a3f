/*
 * Renders the notebook page over a session written to disk beforehand, then drives two toolbar
 * jobs on it: exporting the reply to an HTML file and deleting the question after confirmation.
 * The page opens the session that _last_session.txt names. So the test writes a history file under
 * shared-data and points that file at it. The account server answers 404 to every path, so no
 * account call succeeds.
 */
using System.Text.Json;
using Bunit;
using DataWeaver.Models;
using DataWeaver.Services;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace DataWeaver.Tests;

/// <summary>The page's jobs on one reply: export it to HTML, delete a message after confirming.</summary>
public class ReplyJobTests
{
    /// <summary>
    /// A fixed version for the page's software info.
    /// </summary>
    private sealed class SoftwareInfo : ISoftwareInfoService { public string Version => "1.0.0"; }

    [Fact]
    public async Task A_reply_is_exported_to_html_and_a_message_deleted_after_confirming()
    {
        using var accountServer = new LocalServer((_, _) => (404, "{}"));
        var exportDir = Path.Combine(Path.GetTempPath(), "dw-export-" + Guid.NewGuid().ToString("N"));
        // ExportHtmlDir points exports at a fresh folder, so a single report there can be
        // asserted.
        var config = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string?>
        {
            ["ApiUrl"] = accountServer.Url + "/api", ["ExportHtmlDir"] = exportDir
        }).Build();
        // The page opens the last session: a question and its reply with text, a chart and a failed step.
        var historyDir = Path.Combine(AppPaths.GetSharedDataDir(), "history");
        Directory.CreateDirectory(historyDir);
        var id = Guid.NewGuid().ToString("N");
        // The failed step carries IsError, and the export must leave it out.
        var cells = new List<NotebookCell>
        {
            new() { Index = 1, Tag = "In", Content = "Show sales" },
            new() { Index = 2, Tag = "Out", Content = "完成", Outputs =
            [
                new() { Html = "<p>Paris leads</p>", EndTime = DateTime.Now },
                new() { ChartOptionJson = "{\"series\":[{\"type\":\"bar\",\"data\":[17,7]}]}", EndTime = DateTime.Now },
                new() { Html = "<pre>Traceback</pre>", IsError = true, Status = "error" }
            ] }
        };
        // Cells are stored as a JSON list in <id>.json.
        await File.WriteAllTextAsync(Path.Combine(historyDir, id + ".json"), JsonSerializer.Serialize(cells));
        await File.WriteAllTextAsync(Path.Combine(historyDir, "_last_session.txt"), id);

        using var ctx = new BunitContext();
        ctx.JSInterop.Mode = JSRuntimeMode.Loose;
        // Every service the page resolves is registered by hand.
        ctx.Services.AddSingleton<IConfiguration>(config)
            .AddSingleton<IStorageService, FileSystemStorageService>()
            .AddSingleton<IPythonService, PyodidePythonService>()
            .AddSingleton<IJavaScriptExecutionService, WebViewJavaScriptService>()
            .AddSingleton<IClipboardService, BrowserClipboardService>()
            .AddSingleton<ISoftwareInfoService, SoftwareInfo>()
            .AddSingleton(new AccountService(config))
            .AddSingleton<I18nService>()
            .AddSingleton<AiBackgroundRunner>()
            .AddSingleton<LocalAppService>();
        var cut = ctx.Render<DataWeaver.Pages.Index>();
        // Allows up to 10 seconds for the session to load into the bubbles.
        cut.WaitForAssertion(() => Assert.Contains("Show sales", cut.Find(".user-bubble").TextContent), TimeSpan.FromSeconds(10));
        // The page has finished its first-render setup (the host is told it is ready last).
        for (var i = 0; i < 200 && !await cut.InvokeAsync(() => ctx.JSInterop.Invocations.Any(c => c.Identifier == "notifyHostBlazorReady")); i++) await Task.Delay(50);

        // The first toolbar button of the reply exports it, and the bubble then shows the export
        // folder.
        await cut.Find(".ai-bubble .toolbar-actions button").ClickAsync(new());
        cut.WaitForAssertion(() => Assert.Contains(exportDir, cut.Find(".ai-bubble").TextContent), TimeSpan.FromSeconds(10));
        var html = await File.ReadAllTextAsync(Assert.Single(Directory.GetFiles(exportDir, "report_*.html")));
        Assert.Contains("<p>Paris leads</p>", html);
        Assert.Contains("JSON.parse(\"{\\u0022series\\u0022", html);
        Assert.DoesNotContain("Traceback", html);

        // The user bubble's toolbar button opens the confirmation dialog, and only confirming
        // deletes.
        await cut.Find(".user-bubble .bubble-toolbar button").ClickAsync(new());
        await cut.Find(".delete-confirm-dialog .btn-confirm-delete").ClickAsync(new());
        // Both the question bubble and the dialog must be gone.
        cut.WaitForAssertion(() => Assert.Empty(cut.FindAll(".user-bubble, .delete-confirm-dialog")), TimeSpan.FromSeconds(10));
        // The deletion is also saved to the history file.
        Assert.DoesNotContain("Show sales", await File.ReadAllTextAsync(Path.Combine(historyDir, id + ".json")));
    }
}
