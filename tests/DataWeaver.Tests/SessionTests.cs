/*
 * Drives AiBackgroundRunner end to end against a LocalServer whose handler, Model, answers title
 * requests with a plain completion and chat requests with streamed chunks, with the Python service
 * supplied by TestPython. The first test takes one session through a chat turn that calls
 * RunPython. It then checks the title, the saved thread file, a rename, a reload into a second
 * runner built from the same services, the HTML export and a delete. The second test checks that a
 * history file which fails to parse is still byte for byte the same after the loaded session is
 * saved.
 */
using DataWeaver.Services;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using static DataWeaver.Tests.ModelReply;

namespace DataWeaver.Tests;

public class SessionTests
{
    /// <summary>
    /// The stand-in model: the title route gets a title; a chat without a tool result asks for
    /// RunPython; one with a tool result answers with text.
    /// </summary>
    private static (int, string) Model(string path, string body)
    {
        // Title requests are told apart by URL path alone; the title is sent inside curly quotes,
        // and the assert on Title below shows the runner strips them.
        if (path.Contains("title-generation"))
            return (200, Completion("“Sum analysis”"));
        // The first chat request has no tool message in its body, so the reply is a streamed call
        // to RunPython with code print(40+2), closed by a tool_calls finish reason and the [DONE]
        // line.
        if (!body.Contains("\"role\":\"tool\""))
            return (200, Chunk("{\"role\":\"assistant\",\"tool_calls\":[{\"index\":0,\"id\":\"call_1\",\"type\":\"function\",\"function\":{\"name\":\"RunPython\",\"arguments\":\"{\\\"code\\\":\\\"print(40+2)\\\",\\\"purpose\\\":\\\"add\\\"}\"}}]}")
                         + Chunk("{}", "tool_calls") + "data: [DONE]\n\n");
        // The second request carries the tool result; only if the printed 42 is in it does the
        // answer hold the text the later asserts look for.
        var toolResult = body.Contains("42") ? "The answer is 42." : "No result.";
        // Each word and each space comes in a chunk of its own.
        return (200, string.Concat(System.Text.RegularExpressions.Regex.Split(toolResult, "( )").Select(t => Chunk("{\"role\":\"assistant\",\"content\":\"" + t + "\"}")))
                     + Chunk("{}", "stop") + "data: [DONE]\n\n");
    }

    [Fact]
    public async Task Session_chat_runs_python_then_is_titled_renamed_exported_and_deleted()
    {
        using var server = new LocalServer(Model);
        var services = new ServiceCollection().AddRunner()
            .AddSingleton<IPythonService>(TestPython.Place())
            .BuildServiceProvider();
        var runner = services.GetRequiredService<AiBackgroundRunner>();
        // A fresh temp folder for each run keeps other runs' history out of the session list,
        // which is expected to hold exactly one entry.
        var shared = Path.Combine(Path.GetTempPath(), "dw-session-" + Guid.NewGuid().ToString("N"));

        var id = await runner.CreateNewSessionAsync(shared);
        await runner.EnqueueUserMessageAsync(new AiRunRequest(id, shared, Path.Combine(shared, "ai-temp"), ["data.csv"])
        {
            RawText = "What is 40 + 2?", BackendProxyUrl = server.Url, AuthToken = "gk_test"
        });

        // Polls every 100 ms for up to 60 seconds until the last cell shows the finished status,
        // the run has stopped and title generation is over; the asserts after the loop fail if the
        // deadline passed first.
        var deadline = DateTime.UtcNow.AddSeconds(60);
        while ((runner.GetSnapshot(id).Cells.Last().Content != "完成" || runner.GetSnapshot(id).IsRunning || runner.IsTitleGenerating(id))
               && DateTime.UtcNow < deadline)
            await Task.Delay(100);
        var outCell = runner.GetSnapshot(id).Cells.Last();
        Assert.Equal("完成", outCell.Content);
        // The Python output keeps both the code the model sent and the printed 42, and is not
        // marked as an error.
        Assert.Contains(outCell.Outputs, o => o.PyCode == "print(40+2)" && o.Html!.Contains("42") && !o.IsError);
        Assert.Contains(outCell.Outputs, o => o.Html!.Contains("The answer is 42."));
        Assert.Equal("Sum analysis", Assert.Single(await runner.GetSessionListAsync(shared)).Title);
        // The agent's conversation is saved beside the session, so a reload continues it.
        Assert.Contains("The answer is 42.", await File.ReadAllTextAsync(Path.Combine(shared, "history", id + ".thread.json")));

        Assert.True(await runner.RenameSessionAsync(shared, id, " Renamed "));
        // A second runner built from the same services starts with nothing in memory, so the cells
        // and title it shows after LoadSessionAsync are read back from the shared folder.
        var reloaded = new AiBackgroundRunner(services.GetRequiredService<IServiceScopeFactory>(), services.GetRequiredService<IConfiguration>(),
            services.GetRequiredService<AccountService>(), services.GetRequiredService<I18nService>(), services.GetRequiredService<IStorageService>());
        await reloaded.LoadSessionAsync(shared, id);
        Assert.Equal(2, reloaded.GetSnapshot(id).Cells.Count);
        // The rename was given surrounding spaces, and the stored title is trimmed.
        Assert.Equal("Renamed", Assert.Single(await reloaded.GetSessionListAsync(shared)).Title);

        // ExportSessionToHtmlAsync returns the path of the file it wrote under exports-html, which
        // is then read back.
        var html = await File.ReadAllTextAsync(await reloaded.ExportSessionToHtmlAsync(shared, id, Path.Combine(shared, "exports-html")));
        Assert.Contains("Renamed", html);
        Assert.Contains("What is 40 + 2?", html);
        Assert.Contains("The answer is 42.", html);

        await reloaded.DeleteSessionAsync(shared, id);
        Assert.Empty(await reloaded.GetSessionListAsync(shared));
    }

    [Fact]
    public async Task A_history_file_that_cannot_be_read_is_kept_when_the_session_is_saved()
    {
        var runner = new ServiceCollection().AddRunner()
            .AddSingleton<IPythonService>(TestPython.Place())
            .BuildServiceProvider().GetRequiredService<AiBackgroundRunner>();
        var shared = Path.Combine(Path.GetTempPath(), "dw-session-" + Guid.NewGuid().ToString("N"));
        var file = Path.Combine(shared, "history", "s1.json");
        Directory.CreateDirectory(Path.GetDirectoryName(file)!);
        // Truncated JSON that cannot be parsed.
        await File.WriteAllTextAsync(file, "[{\"Tag\":\"In\",");

        await runner.LoadSessionAsync(shared, "s1");
        await runner.SaveSessionAsync("s1");

        // Loading the broken file gives no cells, yet saving that empty session leaves the file as
        // it was instead of overwriting it.
        Assert.Empty(runner.GetSnapshot("s1").Cells);
        Assert.Equal("[{\"Tag\":\"In\",", await File.ReadAllTextAsync(file));
    }
}
