using System.Drawing;
using System.Drawing.Imaging;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json.Nodes;
using ClipXform.Services;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.FluentUI.AspNetCore.Components;

namespace ClipXform.Tests;

/// <summary>
/// A custom AI command with image input and output, through AIService and GeminiClient.
/// </summary>
public class ImageCommandTests
{
    [Fact]
    public async Task ImageCommandSendsTheImageAsInlinePngAndReturnsTheAnswersImage()
    {
        using var listener = new HttpListener();
        var port = new TcpListener(IPAddress.Loopback, 0);
        port.Start();
        var uri = $"http://localhost:{((IPEndPoint)port.LocalEndpoint).Port}/";
        port.Stop();
        listener.Prefixes.Add(uri);
        listener.Start();
        using var answer = new MemoryStream();
        new Bitmap(3, 2).Save(answer, ImageFormat.Png);
        var request = Task.Run(async () =>
        {
            var context = await listener.GetContextAsync();
            var body = JsonNode.Parse(await new StreamReader(context.Request.InputStream).ReadToEndAsync())!;
            var reply = $$$"""{"candidates":[{"content":{"role":"model","parts":[{"text":"inverted"},{"inlineData":{"mimeType":"image/png","data":"{{{Convert.ToBase64String(answer.ToArray())}}}"}}]}}]}""";
            await context.Response.OutputStream.WriteAsync(Encoding.UTF8.GetBytes(reply));
            context.Response.Close();
            return body;
        });

        using var services = new ServiceCollection()
            .AddSingleton<IConfiguration>(new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string?> { ["Gemini:Endpoint"] = uri }).Build())
            .AddFluentUIComponents()
            .AddClipXformServices()
            .BuildServiceProvider();
        services.GetRequiredService<IAppSettingsService>().Settings.CustomAICommands =
            [new CustomAICommand { Id = "1", Name = "色反転", PromptTemplate = "色を反転して", InputType = "Image", OutputType = "Image" }];
        var input = new ClipboardData(new Bitmap(5, 4));
        var command = services.GetRequiredService<ITransformationService>().GetAvailableTransformations().Where(t => t.CanExecute(input)).Single(t => t.Name == "色反転");

        var result = await command.ExecuteAsync(input);

        var body = await request;
        var sent = body["contents"]![0]!["parts"]![1]!["inlineData"]!;
        Assert.Equal("image/png", (string?)sent["mimeType"]);
        Assert.Equal(new Size(5, 4), new Bitmap(new MemoryStream(Convert.FromBase64String((string)sent["data"]!))).Size);
        Assert.Contains("IMAGE", body["generationConfig"]!["responseModalities"]!.AsArray().Select(m => (string?)m));
        Assert.Equal(new Size(3, 2), result.Value?.ImageData?.Size);
    }
}
