/*
 * Serves queued HTTP answers on a free loopback port and records every request, so tests can
 * assert on what a client sent.
 */
using System.Net;
using System.Net.Sockets;
using System.Text.Json.Nodes;

namespace GeminiDotnet.Tests;

/// <summary>
/// Local HTTP server that answers the n-th request with answers[n] (the last one repeats) and keeps
/// each request's path, API key header and JSON body.
/// </summary>
internal sealed class StubServer : IDisposable
{
    private readonly HttpListener _listener = new();

    public StubServer(params (string Body, string MediaType, HttpStatusCode Status)[] answers)
    {
        // Port 0 lets the OS choose a free port. The TcpListener is stopped straight away so that
        // HttpListener can bind the same port through localhost.
        var port = new TcpListener(IPAddress.Loopback, 0);
        port.Start();
        Uri = new Uri($"http://localhost:{((IPEndPoint)port.LocalEndpoint).Port}/");
        port.Stop();
        _listener.Prefixes.Add(Uri.ToString());
        _listener.Start();
        _ = Task.Run(async () =>
        {
            while (_listener.IsListening)
            {
                var context = await _listener.GetContextAsync();
                using var reader = new StreamReader(context.Request.InputStream);
                Requests.Add((context.Request.Url!.AbsolutePath, context.Request.Headers["x-goog-api-key"],
                    JsonNode.Parse(await reader.ReadToEndAsync())!));
                // Requests.Count already includes this request. With three answers, the first
                // request gets answers[0], and the fourth and every later request get answers[2]
                // again.
                var (body, mediaType, status) = answers[Math.Min(Requests.Count - 1, answers.Length - 1)];
                context.Response.StatusCode = (int)status;
                context.Response.ContentType = mediaType;
                await context.Response.OutputStream.WriteAsync(System.Text.Encoding.UTF8.GetBytes(body));
                context.Response.Close();
            }
        });
    }

    public StubServer(string body, string mediaType = "application/json", HttpStatusCode status = HttpStatusCode.OK)
        : this((body, mediaType, status)) { }

    public Uri Uri { get; }

    /// <summary>
    /// Each entry is added before the reply is written, so it is already present once the client's
    /// call returns.
    /// </summary>
    public List<(string Path, string? ApiKey, JsonNode Body)> Requests { get; } = [];

    public HttpClient Client() => new() { BaseAddress = Uri };

    public void Dispose() => _listener.Close();
}
