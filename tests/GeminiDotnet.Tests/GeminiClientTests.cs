/*
 * Calls GeminiClient's generate, stream and embed methods against a StubServer. Each test checks
 * the path and JSON body that the method posts and the typed result it reads back. The client is
 * given the server's HttpClient, whose BaseAddress is the server root, so the asserted paths show
 * where each method sends its request. The last test feeds three failing answers in turn to show
 * which failures surface as GeminiException and what status, message and content each one carries.
 */
using System.Net;
using GeminiDotnet.ContentGeneration;
using GeminiDotnet.Embeddings;

namespace GeminiDotnet.Tests;

public class GeminiClientTests
{
    private static Content UserText(string text) => new() { Role = "user", Parts = [new Part { Text = text }] };

    [Fact]
    public async Task GenerateContent_posts_the_request_as_the_api_reads_it_and_reads_the_reply()
    {
        using var server = new StubServer("""
            {"candidates":[{"content":{"role":"model","parts":[{"text":"Hi there"}]},"finishReason":"STOP"}],
             "usageMetadata":{"promptTokenCount":3,"candidatesTokenCount":2,"totalTokenCount":5}}
            """);

        // No model is named in this request, so the model in the asserted path comes from the
        // client itself.
        var response = await new GeminiClient(server.Client()).GenerateContent(
            new GenerateContentRequest([UserText("Hello")], new GenerationConfig(Temperature: 0.5))
            {
                SystemInstruction = new Content { Parts = [new Part { Text = "Be brief." }] },
            });

        var (path, _, body) = server.Requests.Single();
        Assert.EndsWith("/v1beta/models/gemini-2.5-flash-preview-09-2025:generateContent", path);
        Assert.Equal("Hello", (string?)body["contents"]![0]!["parts"]![0]!["text"]);
        Assert.Equal("user", (string?)body["contents"]![0]!["role"]);
        Assert.Equal("Be brief.", (string?)body["systemInstruction"]!["parts"]![0]!["text"]);
        // Only temperature is set, so the other GenerationConfig fields are left out of the JSON
        // entirely. With no tools given, the tools key is absent or null.
        Assert.Equal("""{"temperature":0.5}""", body["generationConfig"]!.ToJsonString());
        Assert.Null(body["tools"]);

        var candidate = Assert.Single(response.Candidates);
        Assert.Equal("Hi there", candidate.Content!.Parts[0].Text);
        Assert.Equal("STOP", candidate.FinishReason);
        Assert.Equal(5, response.UsageMetadata!.TotalTokenCount);
    }

    [Fact]
    public async Task StreamGenerateContent_yields_each_sse_event_in_order()
    {
        using var server = new StubServer(
            "data: [{\"candidates\":[{\"content\":{\"role\":\"model\",\"parts\":[{\"text\":\"Hel\"}]}}]}]\n\n" +
            "data: [{\"candidates\":[{\"content\":{\"role\":\"model\",\"parts\":[{\"text\":\"lo\"}]},\"finishReason\":\"STOP\"}]}]\n\n",
            "text/event-stream");

        var texts = new List<string?>();
        // Each yielded item wraps one parsed event in Data. The server sends two events, so two
        // texts come back in order.
        await foreach (var item in new GeminiClient(server.Client()).StreamGenerateContent(
                           new GenerateContentRequest([UserText("Hi")])))
        {
            texts.Add(item.Data.Candidates[0].Content!.Parts[0].Text);
        }

        Assert.Equal(["Hel", "lo"], texts);
        var (path, _, body) = server.Requests.Single();
        Assert.EndsWith(":streamGenerateContent", path);
        Assert.Equal("Hi", (string?)body["contents"]![0]!["parts"]![0]!["text"]);
    }

    [Fact]
    public async Task EmbedContent_sends_a_batch_and_reads_one_vector_per_input()
    {
        // Two inputs give two vectors, and the integer values -1 and 2 must be read as floats.
        using var server = new StubServer("""{"embeddings":[{"values":[0.25,-1]},{"values":[2]}]}""");

        var response = await new GeminiClient(server.Client()).EmbedContent(new EmbedContentRequest(
        [
            new EmbedContentRequestItem("models/gemini-embedding-001", UserText("a")),
            new EmbedContentRequestItem("models/gemini-embedding-001", UserText("b")),
        ]));

        var (path, _, body) = server.Requests.Single();
        // The two items become one batchEmbedContents request, and its requests array keeps each
        // item's model and content.
        Assert.EndsWith("/v1beta/models/gemini-embedding-001:batchEmbedContents", path);
        Assert.Equal("models/gemini-embedding-001", (string?)body["requests"]![1]!["model"]);
        Assert.Equal("b", (string?)body["requests"]![1]!["content"]!["parts"]![0]!["text"]);
        Assert.Equal([0.25f, -1f], response.Embeddings[0].Values);
        Assert.Equal([2f], response.Embeddings[1].Values);
    }

    [Fact]
    public async Task A_failed_status_or_a_body_that_is_not_the_response_type_becomes_a_GeminiException_with_status_and_content()
    {
        // Answers are used in request order: a 503 with plain text, then a 401 with a JSON error
        // body, then a 200 whose body is not JSON.
        using var server = new StubServer(
            ("upstream unavailable", "text/plain", HttpStatusCode.ServiceUnavailable),
            ("""{"error":{"code":401,"message":"API key not valid","status":"UNAUTHENTICATED"}}""", "application/json", HttpStatusCode.Unauthorized),
            ("not json", "application/json", HttpStatusCode.OK));
        var client = new GeminiClient(server.Client());

        var e = await Assert.ThrowsAnyAsync<GeminiException>(() => client.GenerateContent(new GenerateContentRequest([UserText("Hi")])));

        Assert.Equal(HttpStatusCode.ServiceUnavailable, e.StatusCode);
        Assert.Equal("upstream unavailable", e.Content);
        Assert.Contains(":generateContent", e.Uri);
        var unauthorized = await Assert.ThrowsAnyAsync<GeminiException>(async () =>
        {
            await foreach (var _ in client.StreamGenerateContent(new GenerateContentRequest([UserText("Hi")]))) { }
        });
        // For the JSON error body the exception message is error.message. The stream call fails
        // only when it is enumerated.
        Assert.Equal((HttpStatusCode.Unauthorized, "API key not valid"), (unauthorized.StatusCode, unauthorized.Message));
        var unreadable = await Assert.ThrowsAnyAsync<GeminiException>(() => client.GenerateContent(new GenerateContentRequest([UserText("Hi")])));
        // A 200 whose body cannot be read as the response type still becomes a GeminiException,
        // and it keeps the status and the raw body.
        Assert.Equal((HttpStatusCode.OK, "not json"), (unreadable.StatusCode, unreadable.Content));
    }
}
