using System.Net;
using System.Text;

using DataWeaver.Services;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace DataWeaver.Tests;

/// <summary>
/// A local HTTP listener on a free port in 5400-5499 that answers each request with the handler's
/// (status, body); bodies starting with "data:" go out as an event stream.
/// </summary>
public sealed class LocalServer : IDisposable
{
    private HttpListener _listener = new();
    public string Url { get; }

    public LocalServer(Func<string, string, (int Status, string Body)> handler)
    {
        for (var port = 5400 + Random.Shared.Next(100); ; port = 5400 + (port - 5399) % 100)
        {
            try
            {
                _listener.Prefixes.Clear();
                _listener.Prefixes.Add($"http://localhost:{port}/");
                _listener.Start();
                Url = $"http://localhost:{port}";
                break;
            }
            // A listener that failed to start is closed; the next port gets a new one.
            catch (HttpListenerException) { _listener = new HttpListener(); }
        }
        _ = Task.Run(async () =>
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = await _listener.GetContextAsync(); } catch { return; }
                var body = await new StreamReader(ctx.Request.InputStream).ReadToEndAsync();
                var (status, reply) = handler(ctx.Request.Url!.AbsolutePath, body);
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = reply.StartsWith("data:") ? "text/event-stream" : "application/json";
                var bytes = Encoding.UTF8.GetBytes(reply);
                await ctx.Response.OutputStream.WriteAsync(bytes);
                ctx.Response.Close();
            }
        });
    }

    public void Dispose() => _listener.Close();
}

/// <summary>The stand-in model's OpenAI-style replies: a stream chunk and a whole completion.</summary>
public static class ModelReply
{
    public static string Chunk(string delta, string? finish = null)
        => "data: {\"id\":\"c1\",\"object\":\"chat.completion.chunk\",\"created\":0,\"model\":\"m\",\"choices\":[{\"index\":0,\"delta\":"
           + delta + ",\"finish_reason\":" + (finish == null ? "null" : $"\"{finish}\"") + "}]}\n\n";

    public static string Completion(string text)
        => "{\"id\":\"c\",\"object\":\"chat.completion\",\"created\":0,\"model\":\"m\",\"choices\":[{\"index\":0,\"message\":{\"role\":\"assistant\",\"content\":"
           + System.Text.Json.JsonSerializer.Serialize(text) + "},\"finish_reason\":\"stop\"}]}";
}

public static class TestPython
{
    /// <summary>Puts this machine's python3 where EmbedPythonService looks for its engine.</summary>
    public static EmbedPythonService Place()
    {
        var dir = DataWeaver.Services.AppPaths.GetEmbeddedPythonDir();
        Directory.CreateDirectory(dir);
        var exe = DataWeaver.Services.AppPaths.GetEmbeddedPythonExecutablePath(dir);
        if (!File.Exists(exe))
        {
            try { File.CreateSymbolicLink(exe, "/usr/bin/python3"); } catch (IOException) { }
        }
        File.WriteAllText(DataWeaver.Services.AppPaths.GetEmbeddedPythonDownloadMarkerPath(dir), "test");
        return new EmbedPythonService();
    }
}

public static class TestServices
{
    /// <summary>
    /// The services AiBackgroundRunner takes, as the hosts register them; the caller adds the Python engine.
    /// </summary>
    public static IServiceCollection AddRunner(this IServiceCollection services) => services
        .AddSingleton<IConfiguration>(new ConfigurationBuilder().Build())
        .AddSingleton<IStorageService, FileSystemStorageService>()
        .AddSingleton<IJavaScriptExecutionService, WebViewJavaScriptService>()
        .AddSingleton(new AccountService(new ConfigurationBuilder().Build()))
        .AddSingleton<I18nService>()
        .AddSingleton<AiBackgroundRunner>();
}
