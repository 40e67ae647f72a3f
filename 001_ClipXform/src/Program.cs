using ClipXform;
using ClipXform.Services;
using ClipXform.Services.AI;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.FluentUI.AspNetCore.Components;

// Blazor Server start of ClipXform: serves the App component (Pages/_Host.cshtml) to a browser,
// which stands in for the desktop WebView window the components were written for.
var builder = WebApplication.CreateBuilder(args);
builder.WebHost.UseStaticWebAssets();
builder.Services.AddRazorPages();
builder.Services.AddServerSideBlazor();
builder.Services.AddFluentUIComponents();
// The layout holds no FluentMenuProvider: without the menu service, menus render in place.
builder.Services.RemoveAll<IMenuService>();
builder.Services.AddClipXformServices();

var app = builder.Build();
app.UseStaticFiles();
app.UseRouting();
app.MapBlazorHub();
app.MapFallbackToPage("/_Host");
app.Run();

namespace ClipXform
{
    public static class ClipXformServices
    {
        /// <summary>
        /// The services the components inject. Those holding a window's state (navigation, context
        /// menu, dialogs) live per connection; the clipboard and the stored data are shared.
        /// </summary>
        public static IServiceCollection AddClipXformServices(this IServiceCollection services) => services
            .AddSingleton<IClipboardService, ClipboardService>()
            .AddSingleton<IAppSettingsService, AppSettingsService>()
            .AddSingleton<ISnippetService, SnippetService>()
            .AddSingleton<IHistoryService, HistoryService>()
            .AddSingleton<ITransformationService, TransformationService>()
            .AddSingleton<ITempFileService, TempFileService>()
            .AddSingleton<IPreviewService, PreviewService>()
            .AddSingleton<AIService>()
            .AddSingleton<IAIService>(sp => sp.GetRequiredService<AIService>())
            .AddSingleton<RecommendationService>()
            .AddScoped<INavigationService, NavigationService>()
            .AddScoped<IContextMenuService, ContextMenuService>()
            .AddScoped<ISmartSnippetProcessor, SmartSnippetProcessor>();
    }
}
