// Example of GeminiClient's three calls on the text given on the command line: GenerateContent (the
// answer), StreamGenerateContent (the chunks as they come) and EmbedContent (one vector per argument).
// The endpoint and key come from GEMINI_ENDPOINT and GEMINI_API_KEY, by default stubs/ApiServer's:
//   dotnet run 004_GeminiDotnet/Example.cs -- "some text"
#:project src/GeminiDotnet.csproj

using GeminiDotnet;
using GeminiDotnet.ContentGeneration;
using GeminiDotnet.Embeddings;

string[] inputs = args.Length > 0 ? args : ["Hello from GeminiDotnet"];
var httpClient = new HttpClient
{
	BaseAddress = new Uri(Environment.GetEnvironmentVariable("GEMINI_ENDPOINT") ?? "http://localhost:5000/"),
};
httpClient.DefaultRequestHeaders.Add("x-goog-api-key", Environment.GetEnvironmentVariable("GEMINI_API_KEY") ?? "local-dev-key");
var client = new GeminiClient(httpClient);

static Content UserText(string text) => new() { Role = "user", Parts = [new Part { Text = text }] };
static string? TextOf(GenerateContentResponse response) =>
	string.Concat(response.Candidates.FirstOrDefault()?.Content?.Parts.Select(p => p.Text) ?? []);

var request = new GenerateContentRequest([UserText(string.Join(" ", inputs))]);
var response = await client.GenerateContent(request);
Console.WriteLine($"Answer: {TextOf(response)}");

await foreach (var item in client.StreamGenerateContent(request))
{
	Console.WriteLine($"Chunk: {TextOf(item.Data)}");
}

var embeddings = await client.EmbedContent(new EmbedContentRequest(
	inputs.Select(input => new EmbedContentRequestItem("models/gemini-embedding-001", UserText(input))).ToList()));
foreach (var (input, embedding) in inputs.Zip(embeddings.Embeddings))
{
	Console.WriteLine($"Vector of \"{input}\": {embedding.Values.Count} values, first {string.Join(", ", embedding.Values.Take(4).Select(v => v.ToString("0.###")))}");
}
