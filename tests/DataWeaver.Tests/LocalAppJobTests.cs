/*
 * Runs a whole local-app cycle against a fake model server. A conversation is answered by
 * streaming and packaged into Python code, which is checked to equal Script. That code is saved as
 * an app, run through the Python service with an input file and output folder, then renamed and
 * deleted. The model stub picks its answer by request path, so each step only has to reach the
 * right route.
 */
using DataWeaver.Services;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using static DataWeaver.Tests.ModelReply;

namespace DataWeaver.Tests;

/// <summary>Local apps: a conversation packaged into an app, run on a file into a folder, renamed, deleted.</summary>
public class LocalAppJobTests
{
    /// <summary>
    /// Placeholders are replaced with the run's paths, and OUTPUT_FILE is used as a folder. For the
    /// input "a\n1\n2\n" the line count is 3, which is printed and written to lines.txt.
    /// </summary>
    private const string Script = """
        import os
        with open("{{INPUT_FILE}}") as f:
            n = len(f.read().splitlines())
        os.makedirs("{{OUTPUT_FILE}}", exist_ok=True)
        open(os.path.join("{{OUTPUT_FILE}}", "lines.txt"), "w").write(str(n))
        print(n)
        """;

    /// <summary>The packaging route writes the script only when the request carries the conversation.</summary>
    private static (int, string) Model(string path, string body)
    {
        // Title requests get a fixed title.
        if (path.Contains("title-generation")) return (200, Completion("Lines"));
        // The script comes back in a fenced python block only if both the question and the earlier
        // reply are in the body, so a passing test proves the conversation was sent.
        if (path.Contains("package-app"))
            return (200, Completion(body.Contains("Count the lines of data.csv") && body.Contains("It has 3 lines.") ? "Here it is:\n```python\n" + Script + "\n```" : "no history"));
        // Any other route is the chat stream: one assistant chunk with a stop reason, then "data:
        // [DONE]".
        return (200, Chunk("{\"role\":\"assistant\",\"content\":\"It has 3 lines.\"}", "stop") + "data: [DONE]\n\n");
    }

    [Fact]
    public async Task A_conversation_is_packaged_into_an_app_that_runs_into_its_output_folder_and_is_renamed_and_deleted()
    {
        using var server = new LocalServer(Model);
        var python = TestPython.Place();
        var services = new ServiceCollection().AddRunner()
            .AddSingleton<IPythonService>(python)
            .AddSingleton<LocalAppService>()
            .BuildServiceProvider();
        var runner = services.GetRequiredService<AiBackgroundRunner>();
        var apps = services.GetRequiredService<LocalAppService>();
        var shared = Path.Combine(Path.GetTempPath(), "dw-apps-" + Guid.NewGuid().ToString("N"));
        var id = await runner.CreateNewSessionAsync(shared);
        await runner.EnqueueUserMessageAsync(new AiRunRequest(id, shared, Path.Combine(shared, "ai-temp"), ["data.csv"])
        {
            RawText = "Count the lines of data.csv", BackendProxyUrl = server.Url, AuthToken = "gk_test"
        });
        // Waits up to 300 × 100 ms, or 30 seconds, for the reply cell to end with "完成".
        for (var i = 0; i < 300 && runner.GetSnapshot(id).Cells.Last().Content != "完成"; i++) await Task.Delay(100);

        // Equality with Script shows the intro text and fences are stripped.
        var code = await runner.GenerateAppCodeAsync(id, "Line counter", "", "gk_test", server.Url);
        Assert.Equal(Script, code);
        // The app records the session and its last cell as its source.
        var app = await apps.CreateAppAsync("Line counter", "📊", "", code, id, runner.GetSnapshot(id).Cells.Last().Id);

        // The runner passes host paths under shared-data; the app reads and writes them as /shared-data/...
        var data = AppPaths.GetSharedDataDir();
        // Names include the app id, so runs don't collide in the shared folder.
        var input = Path.Combine(data, $"in-{app.Id}.csv");
        var outDir = Path.Combine(data, "ai-temp", app.Id);
        Directory.CreateDirectory(data);
        await File.WriteAllTextAsync(input, "a\n1\n2\n");
        var (ok, output, error) = await apps.RunAppAsync(app.Id, new() { ["INPUT_FILE"] = input, ["OUTPUT_FILE"] = outDir });
        // If the run fails, the error text becomes the assertion message.
        Assert.True(ok, error);
        Assert.Equal("3", output.Trim());
        Assert.Equal("3", await File.ReadAllTextAsync(Path.Combine(outDir, "lines.txt")));

        await apps.UpdateAppAsync(app.Id, "Counter");
        Assert.Equal("Counter", Assert.Single(await apps.GetAllAppsAsync(), a => a.Id == app.Id).Name);
        await apps.DeleteAppAsync(app.Id);
        Assert.DoesNotContain(await apps.GetAllAppsAsync(), a => a.Id == app.Id);
        // Deleting the app also removes its Python file.
        Assert.False(File.Exists(app.PythonFilePath));
    }
}
