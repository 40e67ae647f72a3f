using System.Drawing;
using System.Drawing.Imaging;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json.Nodes;
using ClipXform.Services;
using ClipXform.Transformations;
using Microsoft.Extensions.DependencyInjection;

namespace ClipXform.Tests;

/// <summary>
/// Custom AI commands (text, and image in and out) through AIService and GeminiClient, the recommendation rules, and the QR
/// transformations, with the services as the program joins them.
/// </summary>
public class AiAndImageTests
{
    /// <summary>
    /// A local endpoint on a free port that answers one request with the reply, and hands back that
    /// request with its JSON body.
    /// </summary>
    private static (HttpListener Listener, string Uri, Task<(HttpListenerRequest Request, JsonNode Body)> Request) AnswerOnce(string reply)
    {
        var listener = new HttpListener();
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
            await context.Response.OutputStream.WriteAsync(Encoding.UTF8.GetBytes(reply));
            context.Response.Close();
            return (context.Request, body);
        });
        return (listener, uri, request);
    }

    [Fact]
    public async Task CustomCommandRunsThroughGeminiWithTheSettingsKeyAndModel()
    {
        var (listener, uri, request) = AnswerOnce("""{"candidates":[{"content":{"role":"model","parts":[{"text":"OSAKA STYLE"}]}}]}""");
        using var server = listener;

        using var services = TestData.Services(uri);
        var settings = services.GetRequiredService<IAppSettingsService>().Settings;
        settings.GeminiApiKey = "user-key";
        settings.GeminiModel = "my-model";
        settings.CustomAICommands = [new CustomAICommand { Id = "1", Name = "関西弁", PromptTemplate = "関西弁にして: {0}" }];
        var command = services.GetRequiredService<ITransformationService>().GetAvailableTransformations().Single(t => t.Name == "関西弁");

        var result = await command.ExecuteAsync(new ClipboardData("こんにちは"));

        Assert.Equal("OSAKA STYLE", result.Value?.TextData);
        var (sent, body) = await request;
        Assert.Equal(("/v1beta/models/my-model:generateContent", "user-key", "関西弁にして: こんにちは"),
            (sent.Url!.AbsolutePath, sent.Headers["x-goog-api-key"], (string?)body["contents"]![0]!["parts"]![0]!["text"]));
    }

    [Fact]
    public async Task ImageCommandSendsTheImageAsInlinePngAndReturnsTheAnswersImage()
    {
        using var answer = new MemoryStream();
        new Bitmap(3, 2).Save(answer, ImageFormat.Png);
        var (listener, uri, request) = AnswerOnce($$$"""{"candidates":[{"content":{"role":"model","parts":[{"text":"inverted"},{"inlineData":{"mimeType":"image/png","data":"{{{Convert.ToBase64String(answer.ToArray())}}}"}}]}}]}""");
        using var server = listener;

        using var services = TestData.Services(uri);
        services.GetRequiredService<IAppSettingsService>().Settings.CustomAICommands =
            [new CustomAICommand { Id = "1", Name = "色反転", PromptTemplate = "色を反転して", InputType = "Image", OutputType = "Image" }];
        var input = new ClipboardData(new Bitmap(5, 4));
        var command = services.GetRequiredService<ITransformationService>().GetAvailableTransformations().Where(t => t.CanExecute(input)).Single(t => t.Name == "色反転");

        var result = await command.ExecuteAsync(input);

        var (_, body) = await request;
        var sent = body["contents"]![0]!["parts"]![1]!["inlineData"]!;
        Assert.Equal("image/png", (string?)sent["mimeType"]);
        Assert.Equal(new Size(5, 4), new Bitmap(new MemoryStream(Convert.FromBase64String((string)sent["data"]!))).Size);
        Assert.Contains("IMAGE", body["generationConfig"]!["responseModalities"]!.AsArray().Select(m => (string?)m));
        Assert.Equal(new Size(3, 2), result.Value?.ImageData?.Size);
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
        using var services = TestData.Services();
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
