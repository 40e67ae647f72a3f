/*
 * Drives GeminiChatClient through the Microsoft.Extensions.AI chat interface against a StubServer.
 * Each test checks the JSON that a call sends and how the reply JSON becomes a ChatResponse or a
 * set of updates. Each test queues its replies before the call and then reads server.Requests, so
 * the request assertions see only what the client posted. Two tests wrap the client with
 * UseFunctionInvocation, which runs the tool locally and then makes a second request.
 */
using System.Net;
using GeminiDotnet.Extensions.AI;
using Microsoft.Extensions.AI;

namespace GeminiDotnet.Tests;

public class GeminiChatClientTests
{
    /// <summary>
    /// The endpoint has a path of its own, and the first test expects that path to stay in front of
    /// /v1/models. It also expects the model id to appear with its slashes as written.
    /// </summary>
    private static GeminiChatClient Client(StubServer server) => new(new GeminiClientOptions
    {
        Endpoint = new Uri(server.Uri, "proxy"),
        ApiKey = "key-1",
        ModelId = "GeminiModel/5/gemini-x",
    });

    /// <summary>
    /// Builds a one-candidate reply around a single part's JSON, with usage of 7 prompt, 3
    /// candidate and 10 total tokens. With $$$ the JSON's own braces stay literal, and only
    /// {{{...}}} is filled in.
    /// </summary>
    private static string Reply(string part, string finishReason = "STOP") =>
        $$$"""{"candidates":[{"content":{"role":"model","parts":[{{{part}}}]},"finishReason":"{{{finishReason}}}"}],"usageMetadata":{"promptTokenCount":7,"candidatesTokenCount":3,"totalTokenCount":10}}""";

    [Fact]
    public async Task GetResponseAsync_sends_instructions_and_turns_and_reads_the_text_reply()
    {
        using var server = new StubServer(Reply("""{"text":"A title"}"""));

        var response = await Client(server).GetResponseAsync(
            [
                new ChatMessage(ChatRole.System, "Write titles."),
                new ChatMessage(ChatRole.User, "Hello"),
                new ChatMessage(ChatRole.Assistant, "Hi"),
                new ChatMessage(ChatRole.User, "Title please"),
            ],
            new ChatOptions { Instructions = "Be brief." });

        var (path, apiKey, body) = server.Requests.Single();
        Assert.Equal("/proxy/v1/models/GeminiModel/5/gemini-x:generateContent", path);
        Assert.Equal("key-1", apiKey);
        // The Instructions from ChatOptions come first and the system message's text second, both
        // as parts of systemInstruction. The system message does not appear in contents.
        Assert.Equal("""{"parts":[{"text":"Be brief."},{"text":"Write titles."}]}""", body["systemInstruction"]!.ToJsonString());
        // The assistant turn goes out with role model, and the remaining turns keep their order.
        Assert.Equal(
            """[{"role":"user","parts":[{"text":"Hello"}]},{"role":"model","parts":[{"text":"Hi"}]},{"role":"user","parts":[{"text":"Title please"}]}]""",
            body["contents"]!.ToJsonString());
        Assert.Equal("A title", response.Text);
        Assert.Equal(ChatFinishReason.Stop, response.FinishReason);
        Assert.Equal((7L, 3L, 10L), (response.Usage!.InputTokenCount, response.Usage.OutputTokenCount, response.Usage.TotalTokenCount));
    }

    [Fact]
    public async Task A_function_call_round_trips_through_UseFunctionInvocation()
    {
        // The first reply asks for Add with a thoughtSignature and the second gives the final
        // text. The function-invocation layer runs Add between them, so exactly two requests are
        // expected.
        using var server = new StubServer(
            (Reply("""{"functionCall":{"id":"call-1","name":"Add","args":{"a":2,"b":3}},"thoughtSignature":"sig"}"""), "application/json", HttpStatusCode.OK),
            (Reply("""{"text":"2 + 3 = 5"}"""), "application/json", HttpStatusCode.OK));
        var client = new ChatClientBuilder(Client(server)).UseFunctionInvocation().Build();
        var add = AIFunctionFactory.Create((int a, int b) => a + b, "Add", "Adds two numbers.");

        var response = await client.GetResponseAsync("What is 2 + 3?", new ChatOptions { Tools = [add] });

        Assert.Equal("2 + 3 = 5", response.Text);
        Assert.Equal(2, server.Requests.Count);
        // The tool goes out as a function declaration whose parameter schema sits under
        // parametersJsonSchema.
        var declaration = server.Requests[0].Body["tools"]![0]!["functionDeclarations"]![0]!;
        Assert.Equal("Add", (string?)declaration["name"]);
        Assert.Equal("Adds two numbers.", (string?)declaration["description"]);
        Assert.NotNull(declaration["parametersJsonSchema"]!["properties"]!["b"]);
        var contents = server.Requests[1].Body["contents"]!;
        // contents[0] is the user question, and contents[1] must echo the model's call with its
        // signature. It is compared as exact JSON text, so the property order counts.
        Assert.Equal(
            """{"role":"model","parts":[{"thoughtSignature":"sig","functionCall":{"args":{"a":2,"b":3},"id":"call-1","name":"Add"}}]}""",
            contents[1]!.ToJsonString());
        // The call's result, 2 + 3 = 5, goes back in a user turn under response.result, with the
        // same id and name as the call.
        Assert.Equal(
            """{"role":"user","parts":[{"functionResponse":{"id":"call-1","name":"Add","response":{"result":5}}}]}""",
            contents[2]!.ToJsonString());
    }

    [Fact]
    public async Task A_reply_without_the_optional_args_and_block_reason_is_read()
    {
        // This reply has no finishReason, usageMetadata, call id or args, and its promptFeedback
        // carries no blockReason. The call must still be read and run.
        using var server = new StubServer(
            ("""{"candidates":[{"content":{"role":"model","parts":[{"functionCall":{"name":"Now"}}]}}],"promptFeedback":{"safetyRatings":[]}}""", "application/json", HttpStatusCode.OK),
            (Reply("""{"text":"It is noon."}"""), "application/json", HttpStatusCode.OK));
        var client = new ChatClientBuilder(Client(server)).UseFunctionInvocation().Build();
        var now = AIFunctionFactory.Create(() => "12:00", "Now", "Tells the time.");

        var response = await client.GetResponseAsync("What time is it?", new ChatOptions { Tools = [now] });

        Assert.Equal("It is noon.", response.Text);
        Assert.Equal("12:00", (string?)server.Requests[1].Body["contents"]![2]!["parts"]![0]!["functionResponse"]!["response"]!["result"]);
    }

    [Fact]
    public async Task GetStreamingResponseAsync_yields_the_text_in_order()
    {
        // Each event's data is a JSON array holding one response. Only the last event, built by
        // Reply, carries finishReason and usage.
        using var server = new StubServer(
            "data: [{\"candidates\":[{\"content\":{\"role\":\"model\",\"parts\":[{\"text\":\"Hel\"}]}}]}]\n\n" +
            "data: [{\"candidates\":[{\"content\":{\"role\":\"model\",\"parts\":[{\"text\":\"lo\"}]}}]}]\n\n" +
            $"data: [{Reply("""{"text":"!"}""")}]\n\n",
            "text/event-stream");

        var updates = new List<ChatResponseUpdate>();
        await foreach (var update in Client(server).GetStreamingResponseAsync([new ChatMessage(ChatRole.User, "Hi")]))
        {
            updates.Add(update);
        }

        Assert.Equal(["Hel", "lo", "!"], updates.Select(u => u.Text));
        Assert.EndsWith("/v1/models/GeminiModel/5/gemini-x:streamGenerateContent", server.Requests.Single().Path);
        // Merging the updates takes the finish reason and usage from that last event, which gives
        // 10 total tokens.
        var response = updates.ToChatResponse();
        Assert.Equal(ChatFinishReason.Stop, response.FinishReason);
        Assert.Equal(10, response.Usage!.TotalTokenCount);
    }
}
