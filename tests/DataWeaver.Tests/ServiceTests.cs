/*
 * Tests single DataWeaver services on their own: file storage, renaming a shared file, local apps
 * run through the Python service, Quicker action conversion, translations, and guest usage
 * counting against a local server. Each test builds the services it needs directly, using temp
 * folders or unique names where files are involved. The only state shared between tests is the
 * shared-data folder.
 */
using DataWeaver.Services;
using DataWeaver.Services.qk;
using Microsoft.Extensions.Configuration;

namespace DataWeaver.Tests;

public class ServiceTests
{
    [Fact]
    public async Task Storage_keeps_absolute_linux_paths_and_lists_them_back()
    {
        var storage = new FileSystemStorageService();
        var dir = Path.Combine(Path.GetTempPath(), "dw-storage-" + Guid.NewGuid().ToString("N"));
        // Writing creates the missing "sub" folder.
        await storage.WriteTextAsync(Path.Combine(dir, "sub", "a.csv"), "x,y");

        // Listing the top folder finds the nested file and returns it with its absolute path.
        var listed = Assert.Single(await storage.ListFileInfosAsync(dir));
        Assert.Equal(Path.Combine(dir, "sub", "a.csv"), listed.Path);
        Assert.Equal("x,y", await storage.ReadTextAsync(listed.Path));
        await storage.DeleteDirectoryAsync(dir);
        Assert.False(Directory.Exists(dir));
    }

    [Fact]
    public async Task Renaming_a_shared_file_to_its_own_name_keeps_it()
    {
        var python = new PyodidePythonService(new FileSystemStorageService());
        var name = "same-" + Guid.NewGuid().ToString("N") + ".csv";
        var path = Path.Combine(AppPaths.GetSharedDataDir(), name);
        Directory.CreateDirectory(AppPaths.GetSharedDataDir());
        await File.WriteAllTextAsync(path, "x,y");

        // Renaming to the same name reports success and leaves the file and its content in place.
        Assert.True(await python.RenameSharedFile(name, name));
        Assert.Equal("x,y", await File.ReadAllTextAsync(path));
    }

    [Fact]
    public async Task LocalApp_is_created_listed_and_run_with_its_input_file()
    {
        var python = TestPython.Place();
        // The Python service is initialised before the app is created and run.
        await python.InitAsync();
        var shared = AppPaths.GetSharedDataDir();
        Directory.CreateDirectory(shared);
        File.WriteAllText(Path.Combine(shared, "input.csv"), "a\n1\n2\n");
        var service = new LocalAppService(python, new ConfigurationBuilder().Build(), new FileSystemStorageService());

        // The "# [INPUT_FILE]" line declares the app's parameter. The script sums the words after
        // the header of "a\n1\n2\n": 1 + 2 = 3.
        var app = await service.CreateAppAsync("Sum", "🚀", "", "# [INPUT_FILE]\nprint(sum(int(l) for l in open('{{INPUT_FILE}}').read().split()[1:]))", null, null);
        Assert.Contains(await service.GetAllAppsAsync(), a => a.Id == app.Id);

        var (success, output, error) = await service.RunAppAsync(app.Id, new() { ["INPUT_FILE"] = Path.Combine(shared, "input.csv") });
        Assert.True(success, error);
        Assert.Equal("3", output.Trim());
        // Parameters are read back from the stored code, and there is one: INPUT_FILE.
        var param = Assert.Single(service.ParseAppParameters(await service.GetAppCodeAsync(app.Id)));
        Assert.Equal("INPUT_FILE", param.Name);

        // Run without parameters, the Python exception makes the run fail with its message in the
        // error.
        var failed = await service.RunAppAsync((await service.CreateAppAsync("Bad", "", "", "raise ValueError('boom')", null, null)).Id);
        Assert.False(failed.success);
        Assert.Contains("boom", failed.error);
    }

    [Fact]
    public void Quicker_ai_json_round_trips_through_action_data()
    {
        const string aiJson = """
            {"varList":[{"name":"text","type":"Text","value":"hi"}],
             "subList":[{"call":"sys:if","input":{"condition":{"value":"$= {text} != \"\""}},
                         "IfSteps":[{"call":"sys:notify","input":{"msg":{"VarKey":"text"}}}]}]}
            """;
        // AI-style JSON is converted to action data keyed by StepRunnerKey. ParseQ converts it
        // back so the variable type, the nested IfSteps call and its VarKey can be compared.
        var actionData = Quicker.AiJson2Quicker(aiJson);
        Assert.Contains("\"StepRunnerKey\":\"sys:notify\"", actionData);

        var (result, showText) = Quicker.ParseQ(actionData);
        var back = Newtonsoft.Json.JsonConvert.DeserializeObject<QuickerOpenai.JsonClass.Structure>(result)!;
        Assert.Equal("Text", back.varList![0].type);
        Assert.Equal("sys:notify", back.subList![0].IfSteps[0].call);
        Assert.Equal("text", back.subList[0].IfSteps[0].input["msg"].VarKey);
        Assert.Contains("1", showText);
        // The table of known steps includes sys:notify.
        Assert.True(Quicker.generateQuickerCode().ContainsKey("sys:notify"));
    }

    /// <summary>
    /// Input that is not JSON, has no subList, or has a step without a call is refused with an
    /// empty string.
    /// </summary>
    [Theory]
    [InlineData("not json")]
    [InlineData("{\"varList\":[]}")]
    [InlineData("{\"subList\":[{\"input\":{}}]}")]
    public void Quicker_refuses_bad_ai_json(string json) => Assert.Equal("", Quicker.AiJson2Quicker(json));

    [Fact]
    public void I18n_translates_formats_and_falls_back_to_the_key()
    {
        var i18n = new I18nService();
        i18n.SetLanguage("ja");
        Assert.Equal("ログイン", i18n.T("login.title"));
        // The argument fills the translation's placeholder, and an unknown key comes back as
        // itself.
        Assert.Equal("作成 2024", i18n.T("localApp.createdAt", "2024"));
        Assert.Equal("no.such.key", i18n.T("no.such.key"));
        // An unknown language is ignored, and the current one, ja, stays.
        i18n.SetLanguage("xx");
        Assert.Equal("ja", i18n.CurrentLang);
    }

    /// <summary>
    /// A refusal body's own error is shown as is. A 200 refusal without one falls back to a default
    /// message. A non-JSON 500 gives a message naming the status. Success reads the used count.
    /// </summary>
    [Theory]
    [InlineData(429, "{\"success\":false,\"error\":\"今日次数已用完\"}", false, "今日次数已用完")]
    [InlineData(200, "{\"success\":false}", false, "使用次数已达上限")]
    [InlineData(500, "oops", false, "请求失败 (InternalServerError)")]
    [InlineData(200, "{\"success\":true,\"used\":3,\"limit\":15}", true, null)]
    public async Task Account_usage_is_refused_when_the_server_says_so(int status, string body, bool ok, string? error)
    {
        // The server answers only the guest increment path, and other paths get 404.
        using var server = new LocalServer((path, _) => path == "/api/usage/guest/increment" ? (status, body) : (404, "{}"));
        var account = new AccountService(new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string?> { ["ApiUrl"] = server.Url + "/api" }).Build());

        var result = await account.TryIncrementUsageAsync();

        Assert.Equal((ok, error), result);
        // UsedToday takes the used count only on success and stays 0 otherwise.
        Assert.Equal(ok ? 3 : 0, account.UsedToday);
    }
}
