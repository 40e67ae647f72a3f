using System.Net;
using System.Text.Json.Nodes;

namespace GeminiDotnet.Tests;

/// <summary>
/// Answers every request with a fixed status and body, keeping each request's path and JSON body.
/// </summary>
internal sealed class StubHandler(Func<int, (HttpStatusCode Status, string Body, string MediaType)> answer)
    : HttpMessageHandler
{
    public StubHandler(string body, string mediaType = "application/json", HttpStatusCode status = HttpStatusCode.OK)
        : this(_ => (status, body, mediaType)) { }

    public List<(HttpRequestMessage Request, JsonNode Body)> Requests { get; } = [];

    public HttpClient Client() => new(this) { BaseAddress = new Uri("http://localhost/") };

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken ct)
    {
        Requests.Add((request, JsonNode.Parse(await request.Content!.ReadAsStringAsync(ct))!));
        var (status, body, mediaType) = answer(Requests.Count - 1);
        return new HttpResponseMessage(status) { Content = new StringContent(body, System.Text.Encoding.UTF8, mediaType) };
    }
}
