using System.Runtime.CompilerServices;
using ClipXform;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace ClipXform.Tests;

static class TestData
{
    /// <summary>The stores write under a fresh config folder; the clipboard is Xvfb's (DISPLAY).</summary>
    [ModuleInitializer]
    internal static void UseTempConfigFolder() =>
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Directory.CreateTempSubdirectory("clipxform-tests").FullName);

    /// <summary>The services as Program registers them.</summary>
    public static ServiceProvider Services() => new ServiceCollection()
        .AddSingleton<IConfiguration>(new ConfigurationBuilder().Build())
        .AddClipXformServices()
        .BuildServiceProvider();
}
