// Stands in for the desktop host of DataWeaver (002_DataWeaverDesktop: App.OnStartup and its window
// with a BlazorWebView): the same settings and services, with DataWeaver's Pages/Index served to a
// browser by Blazor Server. Start: dotnet run --project stubs/DataWeaver.WebHost (http://localhost:5100).
using System.Text.Json;
using DataWeaver.Services;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.StaticFiles;

var builder = WebApplication.CreateBuilder(args);
builder.WebHost.UseStaticWebAssets();
var config = builder.Configuration;

// Fill in missing paths in order, as App does: ExportHtmlDir and AiOutputDir are built from SharedDataDir.
if (string.IsNullOrWhiteSpace(config["SharedDataDir"]))
{
    config["SharedDataDir"] = AppPaths.GetSharedDataDir();
}
if (string.IsNullOrWhiteSpace(config["ExportHtmlDir"]))
{
    config["ExportHtmlDir"] = Path.Combine(config["SharedDataDir"]!, "exports-html");
}
if (string.IsNullOrWhiteSpace(config["AiOutputDir"]))
{
    config["AiOutputDir"] = Path.Combine(config["SharedDataDir"]!, "ai-temp");
}

var services = builder.Services;
services.AddServerSideBlazor(o =>
{
    o.RootComponents.RegisterForJavaScript<DataWeaver.Pages.Index>("dataweaver-index");
    o.DetailedErrors = true;
})
    // Dropped files and the files Python writes come to .NET as messages of their whole size.
    .AddHubOptions(o => o.MaximumReceiveMessageSize = 256 * 1024 * 1024);
services.AddSingleton<IStorageService, FileSystemStorageService>();
services.AddSingleton<PyodidePythonService>();
services.AddSingleton<EmbedPythonService>();
services.AddSingleton<SwitchablePythonService>();
services.AddSingleton<IPythonService>(sp => sp.GetRequiredService<SwitchablePythonService>());
services.AddSingleton<IJavaScriptExecutionService, WebViewJavaScriptService>();
// The browser's clipboard is reached through the page's IJSRuntime, which is one per page.
services.AddScoped<IClipboardService, BrowserClipboardService>();
services.AddSingleton<ISoftwareInfoService, WebSoftwareInfoService>();
services.AddSingleton<AiBackgroundRunner>();
services.AddSingleton<I18nService>();

var accountService = new AccountService(config);
accountService.LoginSucceeded += (token, refreshToken) => SavedCredentials.Save(token, refreshToken);
var saved = SavedCredentials.Load();
if (!string.IsNullOrEmpty(saved?.Token))
{
    await accountService.ValidateTokenAsync(saved.Token, saved.RefreshToken);
}
services.AddSingleton(accountService);
services.AddSingleton<LocalAppService>();
services.AddHttpClient();

var app = builder.Build();

// An embedded Python environment already in place is preferred, as in App.
var embedPythonService = app.Services.GetRequiredService<EmbedPythonService>();
var hasEmbeddedEnvironment = await embedPythonService.HasExistingEnvironmentAsync(null, default);
app.Services.GetRequiredService<SwitchablePythonService>().SetPreferEmbeddedPython(hasEmbeddedEnvironment);

app.UseDefaultFiles();
app.UseStaticFiles();
app.MapBlazorHub();

// Files of shared-data for the page: "/shared-data/..." paths ("/" being the program's folder, as in
// FileSystemStorageService) or paths relative to shared-data; nothing outside it.
var contentTypes = new FileExtensionContentTypeProvider();
app.MapGet("/_vfs/{**path}", (string path) =>
{
    var root = Path.GetFullPath(config["SharedDataDir"]!).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
    var rel = path.TrimStart('/');
    var full = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, rel));
    if (!full.StartsWith(root))
    {
        full = Path.GetFullPath(Path.Combine(root, rel));
    }
    if (!full.StartsWith(root) || !File.Exists(full))
    {
        return Results.NotFound();
    }
    var contentType = contentTypes.TryGetContentType(full, out var type) ? type : "application/octet-stream";
    return Results.File(full, contentType, enableRangeProcessing: true);
});

// The page asks for this after the account panel has signed out (the desktop window's LogoutRequested):
// the saved sign-in is cleared and the page reloads.
app.MapPost("/_host/logout", () =>
{
    SavedCredentials.Clear();
    return Results.Ok();
});

app.MapFallbackToFile("index.html");
app.Run();

/// <summary>The host's software version: this program's assembly version.</summary>
class WebSoftwareInfoService : ISoftwareInfoService
{
    public string Version { get; } = SoftwareVersionResolver.GetAssemblyVersion(typeof(WebSoftwareInfoService).Assembly);
}

/// <summary>The sign-in kept between starts (the desktop keeps it with its auth storage helper).</summary>
static class SavedCredentials
{
    public record Stored(string? Token, string? RefreshToken);

    private static string FilePath => Path.Combine(AppContext.BaseDirectory, "auth.json");

    public static Stored? Load()
    {
        try
        {
            return File.Exists(FilePath) ? JsonSerializer.Deserialize<Stored>(File.ReadAllText(FilePath)) : null;
        }
        catch
        {
            return null;
        }
    }

    public static void Save(string token, string? refreshToken) =>
        File.WriteAllText(FilePath, JsonSerializer.Serialize(new Stored(token, refreshToken)));

    public static void Clear() => File.Delete(FilePath);
}
