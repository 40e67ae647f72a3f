/*
 * Runs the desktop start-up: a login window is shown first, and only after it reports success does
 * the code build configuration, register services, restore the account state and pick the Python
 * engine before opening the main window. ShutdownMode is held at explicit shutdown while no main
 * window is open, so closing the login window cannot end the app. On logout, credentials are
 * cleared and the server's guest setting decides whether the user goes back through the login
 * window or stays in the current window.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Text.Json;
using System.Windows;
using DataWeaver.Desktop.Helpers;
using DataWeaver.Services;
using Microsoft.AspNetCore.Components.WebView.Wpf;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace DataWeaver.Desktop;

public partial class App : Application
{
    /// <summary>
    /// Stays null until login succeeds, which is why the logout path reads it with a
    /// null-conditional.
    /// </summary>
    private IConfiguration? _config;
    private IServiceProvider? _serviceProvider;
    /// <summary>
    /// Every MainWindow gets this value, including the one opened after logging in again.
    /// </summary>
    private bool _preferEmbeddedPython;

    protected override async void OnStartup(StartupEventArgs e)
    {
        // 防止启动阶段因 StartupWindow/MainWindow 瞬时状态导致过早退出。
        ShutdownMode = ShutdownMode.OnExplicitShutdown;
        base.OnStartup(e);

        // 显示启动窗口
        var startupWindow = new StartupWindow();
        startupWindow.Show();

        // Completes with false when the user cancels, and the app then exits.
        var success = await startupWindow.StartupResult.Task;

        // 用户取消了登录，退出应用
        if (!success)
        {
            Shutdown();
            return;
        }

        // 启动成功，继续加载其他服务
        _config = new ConfigurationBuilder()
            .SetBasePath(AppContext.BaseDirectory)
            .AddJsonFile("appsettings.json", optional: true)
            .Build();
        // SharedDataDir must be filled first because the two folders below build on it. For
        // example, a shared folder D gives D/exports-html and D/ai-temp.
        if (string.IsNullOrWhiteSpace(_config["SharedDataDir"]))
        {
            _config["SharedDataDir"] = AppPaths.GetSharedDataDir();
        }
        if (string.IsNullOrWhiteSpace(_config["ExportHtmlDir"]))
        {
            _config["ExportHtmlDir"] = Path.Combine(_config["SharedDataDir"]!, "exports-html");
        }
        if (string.IsNullOrWhiteSpace(_config["AiOutputDir"]))
        {
            _config["AiOutputDir"] = Path.Combine(_config["SharedDataDir"]!, "ai-temp");
        }

        var services = new ServiceCollection();
        services.AddWpfBlazorWebView();
        services.AddSingleton<IConfiguration>(_config);
        services.AddSingleton<IStorageService, FileSystemStorageService>();
        services.AddSingleton<PyodidePythonService>();
        services.AddSingleton<EmbedPythonService>();
        services.AddSingleton<SwitchablePythonService>();
        // IPythonService resolves to the same SwitchablePythonService singleton, so the engine
        // choice set below reaches every consumer.
        services.AddSingleton<IPythonService>(sp => sp.GetRequiredService<SwitchablePythonService>());
        services.AddSingleton<IJavaScriptExecutionService, WebViewJavaScriptService>();
        services.AddSingleton<IClipboardService, WpfClipboardService>();
        services.AddSingleton<ISoftwareInfoService, WpfSoftwareInfoService>();
        services.AddSingleton<AiBackgroundRunner>();
        services.AddSingleton<I18nService>();

        // Created by hand before the container is built so its token can be restored with an
        // awaited call. The instance is then registered as the singleton, and each successful
        // login saves both tokens.
        var accountService = new AccountService(_config);
        accountService.LoginSucceeded += async (token, refreshToken) =>
        {
            await AuthStorageHelper.SaveCredentialsAsync(token, refreshToken);
        };
        // 如果启动窗口已经有 token，立即初始化 AccountService 的内存状态，
        // 避免主窗口等待服务端刷新 token 后才恢复 canViewAiRecommendation。
        if (!string.IsNullOrEmpty(startupWindow.AuthToken))
        {
            // 传入 refreshToken，支持 access token 过期时自动续期
            await accountService.ValidateTokenAsync(startupWindow.AuthToken, startupWindow.RefreshToken);
        }
        services.AddSingleton(accountService);
        services.AddSingleton<LocalAppService>();
        services.AddHttpClient();

        _serviceProvider = services.BuildServiceProvider();
        // Puts the provider in application resources so XAML can reach the services.
        Resources["services"] = _serviceProvider;

        // 已有嵌入式 Python 环境时优先使用嵌入式引擎
        var embedPythonService = _serviceProvider.GetRequiredService<EmbedPythonService>();
        var switchablePythonService = _serviceProvider.GetRequiredService<SwitchablePythonService>();
        // The result alone decides the engine; nothing later in this file changes the preference.
        var hasEmbeddedEnvironment = await embedPythonService.HasExistingEnvironmentAsync(null, default);
        _preferEmbeddedPython = hasEmbeddedEnvironment;
        switchablePythonService.SetPreferEmbeddedPython(_preferEmbeddedPython);

        ShowMainWindow();
    }

    private void ShowMainWindow()
    {
        var mainWindow = new MainWindow(_preferEmbeddedPython)
        {
            WindowStartupLocation = WindowStartupLocation.CenterScreen
        };

        // 订阅退出登录事件
        mainWindow.LogoutRequested += OnLogoutRequested;

        // MainWindow is assigned before the shutdown mode changes, so closing this window ends the
        // app.
        MainWindow = mainWindow;
        mainWindow.Show();

        // 主窗口显示后，恢复正常关闭策略：关闭主窗口后退出应用。
        ShutdownMode = ShutdownMode.OnMainWindowClose;
    }

    /// <summary>
    /// The main window is replaced only when the server answers with code 200 and guest mode off. A
    /// failed request or guest mode on leaves the current window open.
    /// </summary>
    private async void OnLogoutRequested()
    {
        // 清除保存的凭据
        await AuthStorageHelper.ClearCredentialsAsync();

        // 检查游客模式是否已开启
        try
        {
            var apiBase = _config?["ApiUrl"];
            if (string.IsNullOrEmpty(apiBase))
            {
                // Used when ApiUrl is missing or empty in the configuration.
                apiBase = "http://localhost:5000/api";
            }

            using var httpClient = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
            var response = await httpClient.GetAsync($"{apiBase}/system/config/guest-enabled");
            if (response.IsSuccessStatusCode)
            {
                var content = await response.Content.ReadAsStringAsync();
                var result = JsonSerializer.Deserialize<GuestCheckResult>(content, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
                if (result?.IsSuccess == true && !result.Data)
                {
                    // 游客模式未开启，关闭主窗口并回到登录
                    ShutdownMode = ShutdownMode.OnExplicitShutdown;
                    MainWindow?.Close();

                    // 显示启动窗口
                    var startupWindow = new StartupWindow();
                    startupWindow.Show();

                    var success = await startupWindow.StartupResult.Task;

                    // 用户取消了登录，退出应用
                    if (!success)
                    {
                        Shutdown();
                        return;
                    }

                    // 登录成功，用新 token 恢复 AccountService 的工具权限
                    if (!string.IsNullOrEmpty(startupWindow.AuthToken) && _serviceProvider != null)
                    {
                        var accountService = _serviceProvider.GetService<AccountService>();
                        if (accountService != null)
                        {
                            // Reuses the singleton so existing consumers see the new user's
                            // permissions.
                            await accountService.ValidateTokenAsync(startupWindow.AuthToken, startupWindow.RefreshToken);
                        }
                    }

                    // Restores the OnMainWindowClose shutdown policy for the new window.
                    ShowMainWindow();
                }
            }
        }
        catch (Exception)
        {
            // 检查失败时保持当前窗口
            if (ShutdownMode == ShutdownMode.OnExplicitShutdown)
            {
                // 主窗口已关闭且无法重新打开，退出应用
                Shutdown();
            }
        }
    }

    /// <summary>
    /// Case-insensitive deserialization maps lower-case JSON keys onto these properties. Data is
    /// true when guest mode is enabled.
    /// </summary>
    private class GuestCheckResult
    {
        public int Code { get; set; }
        public bool Data { get; set; }
        public string Message { get; set; } = string.Empty;
        public bool IsSuccess => Code == 200;
    }
}
