// Stand-in for the DataWeaver account server (sign-in, usage, system routes under /api) and for the
// AI providers' APIs (OpenAI-compatible chat completions, Gemini generateContent and batchEmbedContents). State is held in
// memory; the model's answers are computed by StandInModel from each request.
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.RegularExpressions;
using ApiServer;

// Keeps users, access and refresh sessions, guest keys and per-day use counts in concurrent
// dictionaries that last only as long as the process, and reads quotas, models, notices and
// version data from configuration on each request. Tokens issued by register, login or refresh
// open the /api user routes, and they also pass as API keys on the AI routes, as do guest keys and
// the keys listed under ApiKeys.
var builder = WebApplication.CreateBuilder(args);
var app = builder.Build();
var config = app.Configuration;

var users = new ConcurrentDictionary<string, User>(StringComparer.OrdinalIgnoreCase);
var tokens = new ConcurrentDictionary<string, Session>();
var refreshTokens = new ConcurrentDictionary<string, Session>();
var guestKeys = new ConcurrentDictionary<string, DateTime>();
var usage = new ConcurrentDictionary<string, int>();
var usageLock = new object();

int UserQuota() => config.GetValue("DefaultUserQuota", 5);
int GuestQuota() => config.GetValue("DefaultGuestQuota", 3);
bool GuestEnabled() => config.GetValue("GuestEnabled", true);
string Provider() => config["Provider"] ?? "openai";
string Model() => config["Model"] ?? "stand-in-model";

static IResult Ok(object? data, string message = "success") => Results.Json(new { code = 200, message, data });
static IResult Fail(int code, string message) => Results.Json(new { code, message, data = (object?)null });
static string NewSecret(string prefix) => prefix + Convert.ToHexString(RandomNumberGenerator.GetBytes(24)).ToLowerInvariant();

object UserJson(User u) => new { id = u.Id, username = u.Username, email = u.Email, role = u.Role, daily_limit = u.DailyLimit };

object IssueTokens(User u)
{
    var now = DateTime.UtcNow;
    var token = NewSecret("tk_");
    var refresh = NewSecret("rt_");
    tokens[token] = new Session(u, now.AddHours(config.GetValue("TokenLifetimeHours", 24)));
    refreshTokens[refresh] = new Session(u, now.AddDays(config.GetValue("RefreshTokenLifetimeDays", 30)));
    return new { token, refreshToken = refresh, user = UserJson(u) };
}

string? Bearer(HttpRequest req)
{
    var h = req.Headers.Authorization.ToString();
    return h.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? h[7..].Trim() : null;
}

User? UserOf(string? token) =>
    token != null && tokens.TryGetValue(token, out var s) && s.Expires > DateTime.UtcNow ? s.User : null;

bool KnownKey(string? key) =>
    !string.IsNullOrEmpty(key) &&
    (UserOf(key) != null || guestKeys.ContainsKey(key) || (config.GetSection("ApiKeys").Get<string[]>() ?? []).Contains(key));

// Counts one use of the day for the given caller; refuses once the limit is reached.
IResult Usage(string who, int limit, bool increment)
{
    var key = $"{who}|{DateTime.Now:yyyy-MM-dd}";
    lock (usageLock)
    {
        var used = usage.GetValueOrDefault(key);
        if (increment)
        {
            if (used >= limit)
            {
                return Results.Json(new { success = false, used, limit, remaining = 0, error = $"Daily limit of {limit} uses reached" },
                    statusCode: StatusCodes.Status429TooManyRequests);
            }
            usage[key] = ++used;
        }
        return Results.Json(new { success = true, used, limit, remaining = Math.Max(0, limit - used), error = (string?)null });
    }
}

string GuestId(HttpContext ctx) => "guest:" + (ctx.Connection.RemoteIpAddress?.ToString() ?? "local");

var api = app.MapGroup("/api");

api.MapPost("/auth/register", (Credentials c) =>
{
    if (string.IsNullOrWhiteSpace(c.Username) || string.IsNullOrWhiteSpace(c.Password))
        return Fail(400, "Username and password are required");
    var user = new User(users.Count + 1, c.Username.Trim(), c.Email?.Trim() ?? "", c.Password, "user", UserQuota());
    if (!users.TryAdd(user.Username, user)) return Fail(409, "Username already exists");
    return Ok(IssueTokens(user), "registered");
});

api.MapPost("/auth/login", (Credentials c) =>
{
    if (c.Username == null || !users.TryGetValue(c.Username.Trim(), out var user) || user.Password != c.Password)
        return Fail(401, "Wrong username or password");
    return Ok(IssueTokens(user), "logged in");
});

api.MapPost("/auth/check", (HttpRequest req) =>
{
    var user = UserOf(Bearer(req));
    return user == null
        ? Results.Json(new { code = 401, message = "Token invalid or expired", data = new { valid = false } }, statusCode: 401)
        : Ok(new { valid = true, user = UserJson(user) });
});

api.MapPost("/auth/refresh", (RefreshRequest r) =>
{
    if (r.RefreshToken == null || !refreshTokens.TryRemove(r.RefreshToken, out var s) || s.Expires <= DateTime.UtcNow)
        return Fail(401, "Refresh token invalid or expired");
    return Ok(IssueTokens(s.User), "refreshed");
});

api.MapPost("/auth/logout", (HttpRequest req) =>
{
    if (Bearer(req) is { } t) tokens.TryRemove(t, out _);
    return Ok(null, "logged out");
});

api.MapPost("/guest/key", () =>
{
    if (!GuestEnabled()) return Fail(403, "Guest access is disabled");
    var key = NewSecret("gk_");
    guestKeys[key] = DateTime.UtcNow;
    return Ok(new { key });
});

api.MapPost("/usage/check", (HttpRequest req) =>
    UserOf(Bearer(req)) is { } u ? Usage("user:" + u.Id, u.DailyLimit, false) : Results.Json(new { success = false, error = "Unauthorized" }, statusCode: 401));
api.MapPost("/usage/increment", (HttpRequest req) =>
    UserOf(Bearer(req)) is { } u ? Usage("user:" + u.Id, u.DailyLimit, true) : Results.Json(new { success = false, error = "Unauthorized" }, statusCode: 401));
api.MapPost("/usage/guest/check", (HttpContext ctx) => Usage(GuestId(ctx), GuestQuota(), false));
api.MapPost("/usage/guest/increment", (HttpContext ctx) => Usage(GuestId(ctx), GuestQuota(), true));

api.MapGet("/system/config/quota-public", () =>
    Ok(new { guestEnabled = GuestEnabled(), defaultUserQuota = UserQuota(), defaultGuestQuota = GuestQuota() }));
api.MapGet("/system/config/guest-enabled", () => Ok(GuestEnabled()));
api.MapGet("/system/config/ai-models", () => Ok(new
{
    chatModel = Model(), chatModelProvider = Provider(),
    titleModel = Model(), titleModelProvider = Provider(),
    packageAppModel = Model(), packageAppModelProvider = Provider()
}));
api.MapGet("/system/notice/active", () => Ok(config.GetSection("Notices").Get<List<Notice>>() ?? []));
api.MapGet("/system/version/check", (string? currentVersion, string? platform) =>
{
    var latest = config.GetSection("LatestVersion");
    var latestVersion = latest["Version"] ?? "0.0.0";
    var hasUpdate = Version.TryParse(latestVersion, out var l) && Version.TryParse(currentVersion, out var c) && l > c;
    return Ok(new
    {
        hasUpdate,
        isForced = hasUpdate && latest.GetValue("IsForced", false),
        latestVersion = new
        {
            version = latestVersion,
            releaseNotes = latest["ReleaseNotes"],
            downloadUrl = latest["DownloadUrl"],
            fileSize = latest.GetValue<long>("FileSize"),
            fileHash = latest["FileHash"]
        }
    });
});
api.MapGet("/system/health", () => Ok(new { status = "ok" }));

// OpenAI-compatible chat completions: the route prefix tells a title or app-packaging request apart.
foreach (var (prefix, kind) in new[] { ("", "chat"), ("/title-generation", "title"), ("/package-app", "package-app") })
{
    app.MapPost(prefix + "/v1/chat/completions", async (HttpContext ctx) =>
    {
        if (!KnownKey(Bearer(ctx.Request)))
            return Results.Json(new { error = new { message = "Invalid API key", type = "invalid_request_error", code = "invalid_api_key" } }, statusCode: 401);
        using var body = await JsonDocument.ParseAsync(ctx.Request.Body);
        var (messages, tools) = OpenAiFormat.Read(body.RootElement);
        var reply = StandInModel.Answer(kind, messages, tools);
        var model = body.RootElement.TryGetProperty("model", out var m) ? m.GetString() ?? Model() : Model();
        var stream = body.RootElement.TryGetProperty("stream", out var s) && s.ValueKind == JsonValueKind.True;
        if (!stream) return Results.Json(OpenAiFormat.Completion(reply, model, messages), Wire.Json);
        await OpenAiFormat.StreamAsync(ctx.Response, reply, model, messages);
        return Results.Empty;
    });
}

// Gemini-compatible generateContent / streamGenerateContent / batchEmbedContents: /{version}/models/{model...}:{method},
// where the model path may carry a route prefix such as title-generation/ or package-app/.
var geminiPath = new Regex(@"^/(?:.*/)?v\w+/models/(?<model>.+):(?<method>generateContent|streamGenerateContent|batchEmbedContents)$");
app.MapPost("/{**path}", async (HttpContext ctx) =>
{
    var match = geminiPath.Match(ctx.Request.Path.Value ?? "");
    if (!match.Success) return Results.NotFound();
    var key = ctx.Request.Headers["x-goog-api-key"].FirstOrDefault() ?? ctx.Request.Query["key"].FirstOrDefault();
    if (!KnownKey(key))
        return Results.Json(new { error = new { code = 401, message = "API key not valid", status = "UNAUTHENTICATED" } }, statusCode: 401);
    var model = match.Groups["model"].Value;
    var kind = model.Contains("title-generation") ? "title" : model.Contains("package-app") ? "package-app" : "chat";
    using var body = await JsonDocument.ParseAsync(ctx.Request.Body);
    if (match.Groups["method"].Value == "batchEmbedContents") return Results.Json(GeminiFormat.Embeddings(body.RootElement), Wire.Json);
    var (messages, tools) = GeminiFormat.Read(body.RootElement);
    var reply = StandInModel.Answer(kind, messages, tools, GeminiFormat.WantsImage(body.RootElement));
    if (match.Groups["method"].Value == "generateContent") return Results.Json(GeminiFormat.Response(reply, model, messages, true), Wire.Json);
    await GeminiFormat.StreamAsync(ctx.Response, reply, model, messages);
    return Results.Empty;
});

app.Run();

record User(int Id, string Username, string Email, string Password, string Role, int DailyLimit);
record Session(User User, DateTime Expires);
record Credentials(string? Username, string? Email, string? Password);
record RefreshRequest(string? RefreshToken);
record Notice(int Id, string Title, string Content, string Type, bool IsTop, DateTime CreatedAt);
