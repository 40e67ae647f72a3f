using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json.Nodes;
using ClipXform.Services;
using ClipXform.Transformations;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.FluentUI.AspNetCore.Components;

namespace ClipXform.Tests;

/// <summary>
/// Custom AI commands through AIService and GeminiClient, the recommendation rules, and the QR
/// transformations, with the services as the program joins them.
/// </summary>
public class AiAndImageTests
{
    private static ServiceProvider Services(string endpoint = "http://localhost:9/") => new ServiceCollection()
        .AddSingleton<IConfiguration>(new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string?> { ["Gemini:Endpoint"] = endpoint, ["Gemini:ApiKey"] = "config-key" }).Build())
        .AddFluentUIComponents()
        .AddClipXformServices()
        .BuildServiceProvider();

    [Fact]
    public async Task CustomCommandRunsThroughGeminiWithTheSettingsKeyAndModel()
    {
        using var listener = new HttpListener();
        var port = new TcpListener(IPAddress.Loopback, 0);
        port.Start();
        var uri = $"http://localhost:{((IPEndPoint)port.LocalEndpoint).Port}/";
        port.Stop();
        listener.Prefixes.Add(uri);
        listener.Start();
        var request = Task.Run(async () =>
        {
            var context = await listener.GetContextAsync();
            var body = JsonNode.Parse(await new StreamReader(context.Request.InputStream).ReadToEndAsync())!;
            var reply = """{"candidates":[{"content":{"role":"model","parts":[{"text":"OSAKA STYLE"}]}}]}""";
            await context.Response.OutputStream.WriteAsync(Encoding.UTF8.GetBytes(reply));
            context.Response.Close();
            return (context.Request.Url!.AbsolutePath, context.Request.Headers["x-goog-api-key"], (string?)body["contents"]![0]!["parts"]![0]!["text"]);
        });

        using var services = Services(uri);
        var settings = services.GetRequiredService<IAppSettingsService>().Settings;
        settings.GeminiApiKey = "user-key";
        settings.GeminiModel = "my-model";
        settings.CustomAICommands = [new CustomAICommand { Id = "1", Name = "関西弁", PromptTemplate = "関西弁にして: {0}" }];
        var command = services.GetRequiredService<ITransformationService>().GetAvailableTransformations().Single(t => t.Name == "関西弁");

        var result = await command.ExecuteAsync(new ClipboardData("こんにちは"));

        Assert.Equal("OSAKA STYLE", result.Value?.TextData);
        Assert.Equal(("/v1beta/models/my-model:generateContent", "user-key", "関西弁にして: こんにちは"), await request);
    }

    public static TheoryData<ClipboardData, string[]> Kinds => new()
    {
        { new ClipboardData("""{"a": [1, 2]}"""), ["JSON整形"] },
        { new ClipboardData("https://example.com/a?b=1"), ["ブラウザで開く"] },
        { new ClipboardData("aGVsbG8gd29ybGQ="), ["Base64 デコード"] },
        { new ClipboardData(ClipboardDataType.FilePaths, filePaths: ["/tmp/a/report.txt"]), ["ファイル名のみコピー", "拡張子のみコピー", "パスを引用符で囲む"] },
        { new ClipboardData(ClipboardDataType.Text | ClipboardDataType.Html, "x", "<p>x</p>"), ["プレーンテキスト (整形済み)"] },
        { new ClipboardData(new System.Drawing.Bitmap(8, 8)), ["QRコード読み取り"] },
        { new ClipboardData("just some words"), [] },
    };

    [Theory]
    [MemberData(nameof(Kinds))]
    public void RecommendationsFollowTheKindOfContent(ClipboardData content, string[] expected)
    {
        using var services = Services();
        var candidates = services.GetRequiredService<ITransformationService>().GetAvailableTransformations().Where(t => t.CanExecute(content));

        var names = services.GetRequiredService<RecommendationService>().GetRecommendations(content, candidates).Select(r => r.Transformation.Name);

        Assert.Equal(expected, names);
    }

    [Fact]
    public async Task QrCodeMadeFromTextReadsBackAsTheText()
    {
        var image = await new QrCodeTransformation().ExecuteAsync(new ClipboardData("https://example.com/クリップ"));

        var text = await new QrCodeDecodeTransformation().ExecuteAsync(image.Value!);

        Assert.Equal("https://example.com/クリップ", text.Value?.TextData);
    }
}
