/*
 * Tests the browser host through WebApplicationFactory and the sidebar components through bUnit.
 * The host test fetches the page, its script, the Blazor server script and files under /_vfs,
 * which maps into the shared data directory. The component tests render FileList and HistoryList
 * with callbacks that record what they are given, then click, open menus, type and press Enter,
 * and check the values passed out. The last test makes AiBackgroundRunner send one request to a
 * TCP listener that never replies, cancels it, and checks that a following message then runs
 * against a server that replies at once.
 */
using System.Net;
using Bunit;
using DataWeaver.Components.Sidebar;
using DataWeaver.Models;
using DataWeaver.Services;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace DataWeaver.Tests;

/// <summary>The browser host (stubs/DataWeaver.WebHost) and the page's jobs in the components.</summary>
public class WebHostTests
{
    [Fact]
    public async Task Host_serves_the_page_its_script_and_shared_data_files_only()
    {
        using var factory = new WebApplicationFactory<Program>();
        var client = factory.CreateClient();
        var shared = AppPaths.GetSharedDataDir();
        Directory.CreateDirectory(Path.Combine(shared, "ai-temp"));
        // The space in the file name checks that a %20-escaped URL maps back to it.
        await File.WriteAllTextAsync(Path.Combine(shared, "ai-temp", "out put.csv"), "a,b\n1,2\n");

        var page = await client.GetStringAsync("/");
        Assert.Contains("_content/DataWeaver/js/app.js", page);
        Assert.Contains("dataweaver-index", page);
        Assert.Contains("window.pyodideBridge", await client.GetStringAsync("/_content/DataWeaver/js/app.js"));
        Assert.Equal(HttpStatusCode.OK, (await client.GetAsync("/_framework/blazor.server.js")).StatusCode);

        // The AI's "/shared-data/..." paths and paths relative to shared-data; nothing outside it.
        Assert.Equal("a,b\n1,2\n", await client.GetStringAsync("/_vfs/shared-data/ai-temp/out%20put.csv"));
        Assert.Equal("a,b\n1,2\n", await client.GetStringAsync("/_vfs/ai-temp/out%20put.csv"));
        Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync("/_vfs/DataWeaver.dll")).StatusCode);
        // Parent-folder steps written as %2F-encoded slashes also get 404, so decoding the path
        // does not let it leave shared-data.
        Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync("/_vfs/..%2F..%2FDataWeaver.dll")).StatusCode);
    }

    private static BunitContext Page()
    {
        var ctx = new BunitContext();
        // Loose mode makes JS interop calls the components make return default values instead of
        // throwing for lack of a setup.
        ctx.JSInterop.Mode = JSRuntimeMode.Loose;
        // The components resolve I18nService; a separate instance is made below to get the same
        // rename label text.
        ctx.Services.AddSingleton<I18nService>();
        return ctx;
    }

    [Fact]
    public void File_tree_click_inserts_the_path_and_rename_reports_the_new_name()
    {
        using var ctx = Page();
        string? clicked = null;
        (string, string)? renamed = null;
        var file = new FileTreeNode { Name = "sales.csv", FullPath = "/data/q1/sales.csv", RelativePath = "q1/sales.csv" };
        var other = new FileTreeNode { Name = "other.csv", FullPath = "/data/q1/other.csv", RelativePath = "q1/other.csv" };
        // Two files share one folder: sales.csv is clicked and renamed, and other.csv supplies a
        // name that is already taken.
        var folder = new FileTreeNode { Name = "q1", IsDirectory = true, IsExpanded = true, FullPath = "/data/q1", RelativePath = "q1", Children = [file, other] };
        var tree = new FileTreeNode { Name = "shared-data", IsDirectory = true, IsExpanded = true, FullPath = "/data", Children = [folder] };
        var cut = ctx.Render<FileList>(p => p
            .Add(x => x.FileTree, tree).Add(x => x.SharedDataDir, "/data")
            .Add(x => x.OnFileClick, (string name) => clicked = name)
            .Add(x => x.OnRenameNode, ((string, string) r) => renamed = r));

        cut.FindAll(".tree-node-file .tree-name").First(n => n.TextContent.Contains("sales.csv")).Click();
        // The path tells this file from a sales.csv in another folder.
        Assert.Equal("q1/sales.csv", clicked);

        // A right-click on the file row opens the context menu, whose rename item is found by its
        // translated label rather than by a fixed string.
        cut.FindAll(".tree-node-file").First(n => n.TextContent.Contains("sales.csv")).ContextMenu();
        cut.FindAll(".tree-context-menu-item").First(n => n.TextContent.Contains(new I18nService().T("file.rename"))).Click();
        // A name another file has is refused; a free one is reported.
        cut.Find(".tree-rename-input").Input("other.csv");
        cut.Find(".tree-rename-input").KeyDown("Enter");
        // Enter with a name that another file in the folder has leaves the callback unfired.
        Assert.Null(renamed);
        cut.Find(".tree-rename-input").Input("q1.csv");
        cut.Find(".tree-rename-input").KeyDown("Enter");
        // The callback gets the renamed file's full path and the bare new name, not a relative
        // path.
        Assert.Equal(("/data/q1/sales.csv", "q1.csv"), renamed);
    }

    [Fact]
    public void History_list_loads_renames_and_asks_to_delete_a_session()
    {
        using var ctx = Page();
        string? loaded = null, deleting = null;
        (string, string)? renamed = null;
        // Both sessions have the same timestamp, and the test expects them to render in list
        // order, index 0 for s1 and index 1 for s2.
        var sessions = new List<ChatSessionInfo> { new() { Id = "s1", Title = "Sales", LastModified = DateTime.Now }, new() { Id = "s2", Title = "Costs", LastModified = DateTime.Now } };
        var cut = ctx.Render<HistoryList>(p => p
            .Add(x => x.Sessions, sessions).Add(x => x.CurrentSessionId, "s1")
            .Add(x => x.OnLoadSession, (string id) => loaded = id)
            .Add(x => x.OnRenameSession, ((string, string) r) => renamed = r)
            .Add(x => x.OnConfirmDelete, (string id) => deleting = id));

        cut.FindAll(".history-item")[1].Click();
        Assert.Equal("s2", loaded);
        // The edit button is reached through its pencil icon's parent; clicking it puts an input
        // into that item.
        cut.FindAll(".history-item")[0].QuerySelector(".bi-pencil")!.ParentElement!.Click();
        cut.Find(".history-item input").Input("Sales 2026");
        cut.Find(".history-item input").KeyDown("Enter");
        Assert.Equal(("s1", "Sales 2026"), renamed);
        // The trash button only reports the id through OnConfirmDelete; it does not delete
        // anything itself.
        cut.FindAll(".history-item")[1].QuerySelector(".bi-trash")!.ParentElement!.Click();
        Assert.Equal("s2", deleting);
    }

    [Fact]
    public async Task Stop_cancels_the_running_reply_and_the_next_message_runs()
    {
        // The first reply goes to a listener that never answers; the next one to a model that answers at once.
        var silent = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
        // Port 0 lets the OS pick a free port; the listener takes connections but the test never
        // reads or writes on them, so the first request hangs until cancelled.
        silent.Start();
        using var server = new LocalServer((_, _) => (200, ModelReply.Chunk("{\"role\":\"assistant\",\"content\":\"Hi.\"}", "stop") + "data: [DONE]\n\n"));
        var services = new ServiceCollection().AddRunner()
            .AddSingleton<IPythonService, PyodidePythonService>()
            .BuildServiceProvider();
        var runner = services.GetRequiredService<AiBackgroundRunner>();
        var shared = Path.Combine(Path.GetTempPath(), "dw-stop-" + Guid.NewGuid().ToString("N"));
        var id = await runner.CreateNewSessionAsync(shared);
        // Ask builds a request for the same session with no attached files and a chosen server
        // URL.
        AiRunRequest Ask(string text, string url) => new(id, shared, Path.Combine(shared, "ai-temp"), []) { RawText = text, BackendProxyUrl = url, AuthToken = "gk_test" };
        async Task Until(Func<SessionSnapshot, bool> done)
        {
            // Polls every 100 ms and gives up silently after 300 tries, about 30 seconds; the
            // asserts that follow catch a timeout.
            for (var i = 0; i < 300 && !done(runner.GetSnapshot(id)); i++) await Task.Delay(100);
        }

        await runner.EnqueueUserMessageAsync(Ask("first", $"http://localhost:{((IPEndPoint)silent.LocalEndpoint).Port}"));
        // Waits until the result cell shows its pending status, so the cancel below hits a request
        // that is still in flight.
        await Until(s => s.IsRunning && s.Cells.Last().Content == "思考中...");
        // While the run is going, the snapshot names the last cell as the active result cell.
        Assert.Equal(runner.GetSnapshot(id).Cells.Last().Id, runner.GetSnapshot(id).ActiveResultCellId);
        runner.CancelCurrentRequest(id);
        await Until(s => !s.IsRunning);
        // The cancelled cell is left with a status text that differs from the one a finished run
        // shows.
        Assert.Equal("已中断", runner.GetSnapshot(id).Cells.Last().Content);

        await runner.EnqueueUserMessageAsync(Ask("second", server.Url));
        // The second message is accepted after the cancel and reaches the finished status, showing
        // the cancel left the session usable.
        await Until(s => !s.IsRunning && s.Cells.Last().Content == "完成");
        Assert.Contains(runner.GetSnapshot(id).Cells.Last().Outputs, o => o.Html.Contains("Hi."));
        // The listener is not in a using, so it is stopped by hand at the end.
        silent.Stop();
    }
}
