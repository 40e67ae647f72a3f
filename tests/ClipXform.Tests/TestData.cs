using System.Runtime.CompilerServices;
using ClipXform;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.FluentUI.AspNetCore.Components;

namespace ClipXform.Tests;

static class TestData
{
    /// <summary>The stores write under a fresh config folder; the clipboard is Xvfb's (DISPLAY).</summary>
    [ModuleInitializer]
    internal static void UseTempConfigFolder() =>
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Directory.CreateTempSubdirectory("clipxform-tests").FullName);

    /// <summary>The services as Program registers them, the AI endpoint at the given address.</summary>
    public static IServiceCollection AddProgramServices(this IServiceCollection services, string endpoint = "http://localhost:9/") => services
        .AddSingleton<IConfiguration>(new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string?> { ["Gemini:Endpoint"] = endpoint, ["Gemini:ApiKey"] = "config-key" }).Build())
        .AddFluentUIComponents()
        // As in Program: no FluentMenuProvider, so menus render in place.
        .RemoveAll<IMenuService>()
        .AddClipXformServices();

    public static ServiceProvider Services(string endpoint = "http://localhost:9/") => new ServiceCollection().AddProgramServices(endpoint).BuildServiceProvider();
}
