/*
 * Runs the gated startup sequence that must pass before the main application opens: update check,
 * server health check, WebView2 runtime check, then restoring saved credentials or deciding
 * between guest access and the login and register panels. Each async step calls the next one on
 * success. Failures stop the animations and show a panel whose buttons restart the sequence or end
 * it. The caller reads the outcome from StartupResult, which CompleteStartup sets to true and the
 * exit, cancel and forced-skip buttons set to false. Tokens are read from AuthToken and
 * RefreshToken. One shared HttpClient carries every request, and its default Authorization header
 * is set while saved credentials are being checked.
 */
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DataWeaver.Desktop.Helpers;
using DataWeaver.Services;
using Microsoft.Extensions.Configuration;

namespace DataWeaver.Desktop;

public partial class StartupWindow : Window
{
    /// <summary>
    /// Shared by every request in the window, with a 30-second timeout.
    /// TryRestoreSavedCredentialsAsync changes its default Authorization header, so that header
    /// stays on later requests until CheckGuestModeAsync clears it.
    /// </summary>
    private readonly HttpClient _httpClient;
    /// <summary>
    /// Endpoint paths such as "/system/health" are appended directly, so the configured value
    /// should not end with a slash.
    /// </summary>
    private readonly string _apiBaseUrl;
    private readonly string _currentVersion;
    /// <summary>
    /// A new source is created for each download attempt and is disposed and reset to null in that
    /// attempt's finally block. Its token is passed to the request, the stream reads and the file
    /// writes.
    /// </summary>
    private CancellationTokenSource? _downloadCts;
    private string? _downloadedFilePath;
    /// <summary>
    /// Set only when the version check reports an update. The prompt, the skip button and the
    /// download all read it.
    /// </summary>
    private UpdateCheckResponse? _updateInfo;

    /// <summary>
    /// Set after a saved token is confirmed, a refresh succeeds, or login or register returns a
    /// token. It stays null when startup completes in guest mode.
    /// </summary>
    public string? AuthToken { get; private set; }
    public string? RefreshToken { get; private set; }
    /// <summary>
    /// Completed with TrySetResult, so a second attempt to finish, for example CompleteStartup
    /// after an exit button, is ignored instead of throwing.
    /// </summary>
    public TaskCompletionSource<bool> StartupResult { get; } = new();


    private readonly I18nService _i18n = new I18nService();
    public StartupWindow()
    {
        InitializeComponent();

        // appsettings.json is optional, so a missing file yields an empty configuration instead of
        // an exception.
        var config = new ConfigurationBuilder()
            .SetBasePath(AppContext.BaseDirectory)
            .AddJsonFile("appsettings.json", optional: true)
            .Build();

        _apiBaseUrl = config["ApiUrl"]?? "";
        // The server address falls back to the local default both when the ApiUrl key is missing
        // and when it is present but empty, for example "ApiUrl": "".
        if (string.IsNullOrEmpty(config["ApiUrl"]))
            _apiBaseUrl = "http://localhost:5000/api";

        _currentVersion = GetCurrentVersion();
        _httpClient = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
        // The sequence starts on Loaded rather than in the constructor, so the named elements and
        // storyboard resources are ready when the first status text is set.
        Loaded += StartupWindow_Loaded;
    }

    private static string GetCurrentVersion()
    {
        try
        {
            var assembly = System.Reflection.Assembly.GetEntryAssembly();
            var version = assembly?.GetName().Version;
            if (version != null)
            {
                return $"{version.Major}.{version.Minor}.{version.Build}";
            }
        }
        catch { }
        return "1.0.0";
    }

    /// <summary>
    /// This is an async void event handler, so exceptions escaping CheckForUpdatesAsync would reach
    /// the dispatcher. The checks below catch their own network errors.
    /// </summary>
    private async void StartupWindow_Loaded(object sender, RoutedEventArgs e)
    {
        StartAnimations();
        await CheckForUpdatesAsync();
    }

    /// <summary>
    /// Both storyboards are begun as controllable (second argument true), which StopAnimations
    /// needs so that Stop(this) can halt them later.
    /// </summary>
    private void StartAnimations()
    {
        ((Storyboard)FindResource("SpinAnimation")).Begin(this, true);
        ((Storyboard)FindResource("SpinAnimationReverse")).Begin(this, true);
    }

    private void StopAnimations()
    {
        ((Storyboard)FindResource("SpinAnimation")).Stop(this);
        ((Storyboard)FindResource("SpinAnimationReverse")).Stop(this);
    }

    #region API Methods

    /// <summary>
    /// When the server returns success with hasUpdate true, this shows the update prompt and the
    /// sequence pauses for the user. A non-success HTTP status, a failed body code, or no update
    /// continues to the health check. Any exception, including a timeout or malformed JSON, shows
    /// the connection error with the raw exception message and skips the health check.
    /// </summary>
    private async Task CheckForUpdatesAsync()
    {
        StatusText.Text = _i18n.T("startup.checkingUpdate");

        try
        {
            var platform = "windows";
            var url = $"{_apiBaseUrl}/system/version/check?currentVersion={Uri.EscapeDataString(_currentVersion)}&platform={Uri.EscapeDataString(platform)}";
            var response = await _httpClient.GetAsync(url);
            var json = await response.Content.ReadAsStringAsync();

            if (response.IsSuccessStatusCode)
            {
                var result = JsonSerializer.Deserialize<ApiResult<UpdateCheckResponse>>(json, 
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

                // IsSuccess means the body's code field is 200, which is separate from the HTTP
                // status checked above.
                if (result?.IsSuccess == true && result.Data?.HasUpdate == true)
                {
                    _updateInfo = result.Data;
                    ShowUpdatePrompt();
                    return;
                }
            }
        }
        catch (Exception ex)
        {
            ShowServerConnectionError(ex.Message);
            return;
        }

        await CheckServerConnectionAsync();
    }

    private async Task CheckServerConnectionAsync()
    {
        StatusText.Text = _i18n.T("startup.connectingServer");

        try
        {
            // 尝试连接服务器的健康检查接口
            var healthCheckUrl = $"{_apiBaseUrl}/system/health";
            
            // This 10-second token is shorter than the client's 30-second timeout, so an
            // unreachable server is reported sooner here. Either limit surfaces as
            // TaskCanceledException.
            using var connectCts = new CancellationTokenSource(TimeSpan.FromSeconds(10));
            var response = await _httpClient.GetAsync(healthCheckUrl, connectCts.Token);
            
            if (response.IsSuccessStatusCode)
            {
                // 服务器连接成功
                await CheckEnvironmentAsync();
                return;
            }
            else
            {
                // For example, a 503 response shows its numeric status and reason phrase through
                // the startup.serverError template.
                ShowServerConnectionError(_i18n.T("startup.serverError", (int)response.StatusCode, response.ReasonPhrase));
            }
        }
        catch (TaskCanceledException)
        {
            // TaskCanceledException does not derive from HttpRequestException, so timeouts need
            // this separate catch. Both specific catches must come before the general one.
            ShowServerConnectionError(_i18n.T("startup.connectionTimeout"));
        }
        catch (HttpRequestException ex)
        {
            ShowServerConnectionError(_i18n.T("startup.cannotConnect", ex.Message));
        }
        catch (Exception ex)
        {
            ShowServerConnectionError(_i18n.T("startup.connectionCheckFailed", ex.Message));
        }
    }

    /// <summary>
    /// 显示服务器连接错误界面，允许用户重试
    /// </summary>
    private void ShowServerConnectionError(string errorMessage)
    {
        // Hides every other button group and both auth panels, so retry and exit are the only
        // actions offered.
        StopAnimations();
        StatusText.Text = $"⚠️ {_i18n.T("startup.cannotConnectTitle")}\n\n{errorMessage}\n\n{_i18n.T("startup.checkNetworkRetry")}";

        ConnectionErrorButtons.Visibility = Visibility.Visible;
        ActionButtons.Visibility = Visibility.Collapsed;
        UpdateButtons.Visibility = Visibility.Collapsed;
        LoginPanel.Visibility = Visibility.Collapsed;
        AuthPanel.Visibility = Visibility.Collapsed;
    }

    /// <summary>
    /// 重试连接按钮点击事件
    /// </summary>
    private async void RetryConnectionBtn_Click(object sender, RoutedEventArgs e)
    {
        // 隐藏错误按钮，重新开始启动流程
        ConnectionErrorButtons.Visibility = Visibility.Collapsed;
        // Retrying restarts from the update check, not from the health check.
        StartAnimations();
        await CheckForUpdatesAsync();
    }

    /// <summary>
    /// 退出按钮点击事件（连接错误界面）
    /// </summary>
    private void ExitConnectionBtn_Click(object sender, RoutedEventArgs e)
    {
        // The result is set before Close so that whoever awaits StartupResult sees false.
        StartupResult.TrySetResult(false);
        Close();
    }

    /// <summary>
    /// Builds the prompt text from _updateInfo. The size line is left out when FormatFileSize
    /// returns an empty string (null or non-positive size), and the notes section is left out when
    /// notes are empty. The skip button becomes an exit button when the update is forced.
    /// </summary>
    private void ShowUpdatePrompt()
    {
        StopAnimations();
        var version = _updateInfo?.LatestVersion?.Version ?? "未知";
        var notes = _updateInfo?.LatestVersion?.ReleaseNotes ?? "";
        var fileSize = FormatFileSize(_updateInfo?.LatestVersion?.FileSize);
        var isForced = _updateInfo?.IsForced ?? false;

        var message = _i18n.T("startup.newVersion", version) + "\n" +
                     _i18n.T("startup.currentVersion", _currentVersion);
        
        if (!string.IsNullOrEmpty(fileSize))
            message += "\n" + _i18n.T("startup.packageSize", fileSize);
        if (!string.IsNullOrEmpty(notes))
            message += "\n\n" + _i18n.T("startup.releaseNotes") + "\n" + notes;
        if (isForced)
            message += "\n\n⚠️ " + _i18n.T("startup.forcedUpdate");

        StatusText.Text = message;
        UpdateButtons.Visibility = Visibility.Visible;
        ActionButtons.Visibility = Visibility.Collapsed;
        SkipUpdateBtn.Content = isForced ? _i18n.T("startup.exitApp") : _i18n.T("startup.later");
        SkipUpdateBtn.Visibility = Visibility.Visible;
    }

    private async void UpdateNowBtn_Click(object sender, RoutedEventArgs e)
    {
        UpdateButtons.Visibility = Visibility.Collapsed;
        DownloadProgress.Visibility = Visibility.Visible;
        StartAnimations();
        await DownloadAndInstallUpdateAsync();
    }

    /// <summary>
    /// A forced update cannot be skipped: the button ends startup with false. A non-forced skip
    /// goes straight to the environment check, which also bypasses the server health check, because
    /// CheckForUpdatesAsync returned before running it.
    /// </summary>
    private async void SkipUpdateBtn_Click(object sender, RoutedEventArgs e)
    {
        if (_updateInfo?.IsForced == true)
        {
            StartupResult.TrySetResult(false);
            Close();
        }
        else
        {
            UpdateButtons.Visibility = Visibility.Collapsed;
            StartAnimations();
            await CheckEnvironmentAsync();
        }
    }

    /// <summary>
    /// Streams the installer into a temporary folder with progress and checks its SHA-256 when the
    /// server supplies a hash. It then launches the installer and shuts the application down.
    /// Cancellation and failures return the user to the update buttons.
    /// </summary>
    private async Task DownloadAndInstallUpdateAsync()
    {
        var downloadUrl = _updateInfo?.LatestVersion?.DownloadUrl;
        // Without a URL the user is returned to the update choice instead of attempting a request.
        if (string.IsNullOrEmpty(downloadUrl))
        {
            StatusText.Text = _i18n.T("startup.invalidDownloadUrl");
            UpdateButtons.Visibility = Visibility.Visible;
            DownloadProgress.Visibility = Visibility.Collapsed;
            StopAnimations();
            return;
        }

        try
        {
            _downloadCts = new CancellationTokenSource();
            StatusText.Text = _i18n.T("startup.downloading", "0%");
            DownloadProgress.Value = 0;
            DownloadProgress.IsIndeterminate = false;
            var tempDir = Path.Combine(Path.GetTempPath(), "DataWeaver_Updates");
            // CreateDirectory does nothing when the folder already exists.
            Directory.CreateDirectory(tempDir);

            var version = _updateInfo?.LatestVersion?.Version ?? "unknown";
            // For version "2.1.0" this gives DataWeaver_2.1.0_Setup.exe. FileMode.Create below
            // overwrites an earlier download of the same version.
            var fileName = $"DataWeaver_{version}_Setup.exe";
            var filePath = Path.Combine(tempDir, fileName);

            // ResponseHeadersRead returns once headers arrive, so the body is read in chunks below
            // and progress can be shown instead of waiting for the whole file to be buffered.
            using (var response = await _httpClient.GetAsync(downloadUrl, HttpCompletionOption.ResponseHeadersRead, _downloadCts.Token))
            {
                response.EnsureSuccessStatusCode();
                // The total size comes from Content-Length first, then the server-reported
                // FileSize. With neither available it is 0, and the loop writes the file without
                // updating progress.
                var totalBytes = response.Content.Headers.ContentLength ?? _updateInfo?.LatestVersion?.FileSize ?? 0;
                using (var contentStream = await response.Content.ReadAsStreamAsync(_downloadCts.Token))
                using (var fileStream = new FileStream(filePath, FileMode.Create, FileAccess.Write, FileShare.None, 8192, true))
                {
                    var buffer = new byte[8192];
                    long totalBytesRead = 0;
                    int bytesRead;

                    // Each await resumes on the window's dispatcher, so the progress bar and
                    // status text can be set directly inside the loop.
                    while ((bytesRead = await contentStream.ReadAsync(buffer, _downloadCts.Token)) > 0)
                    {
                        await fileStream.WriteAsync(buffer.AsMemory(0, bytesRead), _downloadCts.Token);
                        totalBytesRead += bytesRead;

                        if (totalBytes > 0)
                        {
                            // For example, 5,242,880 bytes read out of 10,485,760 gives 50.0,
                            // shown as "50.0%".
                            var progress = (double)totalBytesRead / totalBytes * 100;
                            DownloadProgress.Value = progress;
                            StatusText.Text = _i18n.T("startup.downloading", $"{progress:F1}%");
                        }
                    }
                }
            }

            _downloadedFilePath = filePath;

            var expectedHash = _updateInfo?.LatestVersion?.FileHash;
            // The integrity check runs only when the server sends a hash. Without one, the file is
            // launched unverified.
            if (!string.IsNullOrEmpty(expectedHash))
            {
                StatusText.Text = _i18n.T("startup.verifyingFile");
                DownloadProgress.IsIndeterminate = true;
                
                var actualHash = await ComputeFileHashAsync(filePath);
                // ComputeFileHashAsync returns lowercase hex, and the comparison ignores case so
                // an uppercase expected hash also matches.
                if (!string.Equals(actualHash, expectedHash, StringComparison.OrdinalIgnoreCase))
                {
                    // The mismatching file is deleted, and the throw is handled by the general
                    // catch below, which shows the failure text and restores the update buttons.
                    File.Delete(filePath);
                    throw new Exception(_i18n.T("startup.hashFailed"));
                }
            }

            StatusText.Text = _i18n.T("startup.downloadComplete");

            // The short pause leaves the completion message visible before the process starts.
            await Task.Delay(500);

            // UseShellExecute true lets the shell launch the downloaded executable. The
            // application then shuts down without setting StartupResult.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
            {
                FileName = filePath,
                UseShellExecute = true
            });

            Application.Current.Shutdown();
        }
        catch (OperationCanceledException)
        {
            StatusText.Text = _i18n.T("startup.downloadCancelled");
            DownloadProgress.Visibility = Visibility.Collapsed;
            UpdateButtons.Visibility = Visibility.Visible;
            StopAnimations();
        }
        catch (Exception ex)
        {
            StatusText.Text = _i18n.T("startup.downloadFailed", ex.Message);
            DownloadProgress.Visibility = Visibility.Collapsed;
            UpdateButtons.Visibility = Visibility.Visible;
            StopAnimations();
        }
        finally
        {
            // This runs on success, cancellation and failure, so each attempt starts with a fresh
            // token source.
            _downloadCts?.Dispose();
            _downloadCts = null;
        }
    }

    /// <summary>
    /// Returns the SHA-256 of the file as 64 lowercase hex characters. BitConverter produces
    /// dash-separated uppercase pairs such as "AB-CD", so the dashes are removed and the case
    /// lowered.
    /// </summary>
    private static async Task<string> ComputeFileHashAsync(string filePath)
    {
        using var sha256 = System.Security.Cryptography.SHA256.Create();
        using var stream = File.OpenRead(filePath);
        var hashBytes = await sha256.ComputeHashAsync(stream);
        return BitConverter.ToString(hashBytes).Replace("-", "").ToLowerInvariant();
    }

    /// <summary>
    /// Divides by 1024 until the value is below 1024 or the unit reaches GB, and prints at most two
    /// decimals. For example, 1,572,864 bytes becomes 1536 KB and then 1.5 MB, shown as "1.5 MB".
    /// Five terabytes stays in the largest unit as "5120 GB". Null or non-positive input returns an
    /// empty string.
    /// </summary>
    private static string FormatFileSize(long? bytes)
    {
        if (bytes == null || bytes <= 0) return "";
        string[] sizes = { "B", "KB", "MB", "GB" };
        int order = 0;
        double size = bytes.Value;
        while (size >= 1024 && order < sizes.Length - 1)
        {
            order++;
            size /= 1024;
        }
        return $"{size:0.##} {sizes[order]}";
    }

    private async Task CheckEnvironmentAsync()
    {
        StatusText.Text = _i18n.T("startup.checkingEnv");
        // The short pause keeps the environment-check text on screen before the result replaces
        // it.
        await Task.Delay(500);

        if (WebView2Helper.IsRuntimeInstalled())
        {
            await CheckGuestModeAsync();
        }
        else
        {
            // Without the runtime the sequence stops here, and ActionButtons offers the install
            // (ConfirmBtn) or cancel choice.
            StopAnimations();
            StatusText.Text = _i18n.T("startup.webview2Missing");
            ActionButtons.Visibility = Visibility.Visible;
        }
    }

    /// <summary>
    /// Saved credentials are tried first, and a confirmed or refreshed token completes startup
    /// whatever the guest setting is. Otherwise the guest-enabled endpoint decides. Only a
    /// successful response whose body code is 200 and whose data is false shows the login panel. A
    /// non-success status, another body code, or true completes startup without tokens.
    /// </summary>
    private async Task CheckGuestModeAsync()
    {
        StatusText.Text = _i18n.T("startup.checkingAccess");

        var savedCredentials = await AuthStorageHelper.LoadCredentialsAsync();
        if (savedCredentials != null
            && !string.IsNullOrEmpty(savedCredentials.Token))
        {
            StatusText.Text = _i18n.T("startup.validatingLogin");
            if (await TryRestoreSavedCredentialsAsync(savedCredentials))
            {
                CompleteStartup();
                return;
            }

            // The failed token would otherwise be sent with the guest check and every later
            // request on the shared client.
            _httpClient.DefaultRequestHeaders.Authorization = null;
        }

        try
        {
            var url = $"{_apiBaseUrl}/system/config/guest-enabled";
            var response = await _httpClient.GetAsync(url);

            if (response.IsSuccessStatusCode)
            {
                var json = await response.Content.ReadAsStringAsync();
                var result = JsonSerializer.Deserialize<ApiResult<bool>>(json, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

                if (result?.IsSuccess == true && result.Data == false)
                {
                    ShowLoginPanel();
                    return;
                }
            }
        }
        catch (Exception ex)
        {
            // Network errors and timeouts show the connection error. Any other exception, such as
            // malformed JSON, falls through and completes startup in guest mode.
            if (ex is HttpRequestException or TaskCanceledException)
            {
                ShowServerConnectionError(_i18n.T("startup.accessCheckFailed", ex.Message));
                return;
            }
        }

        CompleteStartup();
    }

    /// <summary>
    /// Sends the saved token as a Bearer header to POST /auth/check. On HTTP 401, a body code of
    /// 401, or valid false, it tries a refresh. Saved credentials are deleted only on a 401 when no
    /// refresh token is stored. Other HTTP failures return false and keep the stored credentials.
    /// An empty or unparsable body also falls back to a refresh. Any other exception returns false.
    /// </summary>
    private async Task<bool> TryRestoreSavedCredentialsAsync(AuthStorageHelper.StoredCredentials savedCredentials)
    {
        try
        {
            _httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", savedCredentials.Token);
            var response = await _httpClient.PostAsync($"{_apiBaseUrl}/auth/check", null);
            if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
            {
                if (await TryRefreshSavedCredentialsAsync(savedCredentials.RefreshToken))
                {
                    return true;
                }

                if (string.IsNullOrWhiteSpace(savedCredentials.RefreshToken))
                {
                    await AuthStorageHelper.ClearCredentialsAsync();
                }

                return false;
            }

            if (!response.IsSuccessStatusCode)
            {
                return false;
            }

            var authCheckJson = await response.Content.ReadAsStringAsync();
            if (string.IsNullOrWhiteSpace(authCheckJson))
            {
                // An empty body cannot confirm the token, so the refresh token is tried instead.
                return await TryRefreshSavedCredentialsAsync(savedCredentials.RefreshToken);
            }

            ApiResult<AuthCheckData>? authCheckResult = JsonSerializer.Deserialize<ApiResult<AuthCheckData>>(
                authCheckJson, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

            if (authCheckResult?.IsSuccess == true && authCheckResult.Data?.Valid == true)
            {
                // A confirmed token is kept unchanged, together with its stored refresh token.
                AuthToken = savedCredentials.Token;
                RefreshToken = savedCredentials.RefreshToken;
                return true;
            }

            if (authCheckResult?.Code == 401 || authCheckResult?.Data?.Valid == false)
            {
                if (await TryRefreshSavedCredentialsAsync(savedCredentials.RefreshToken))
                {
                    return true;
                }

                if (authCheckResult?.Code == 401 && string.IsNullOrWhiteSpace(savedCredentials.RefreshToken))
                {
                    await AuthStorageHelper.ClearCredentialsAsync();
                }
            }
        }
        catch (JsonException)
        {
            return await TryRefreshSavedCredentialsAsync(savedCredentials.RefreshToken);
        }
        catch
        {
        }

        return false;
    }

    /// <summary>
    /// Posts {"refreshToken": ...} to /auth/refresh. A success with a non-blank token replaces both
    /// tokens in memory and in storage. Stored credentials are cleared only when the HTTP status is
    /// successful but the body code is 401. Every other outcome, including a null or blank refresh
    /// token, an empty body or an exception, returns false and leaves storage as it was.
    /// </summary>
    private async Task<bool> TryRefreshSavedCredentialsAsync(string? refreshToken)
    {
        if (string.IsNullOrWhiteSpace(refreshToken))
        {
            return false;
        }

        try
        {
            // The anonymous property is serialized under its own name, so the JSON key is exactly
            // "refreshToken".
            var refreshPayload = JsonSerializer.Serialize(new { refreshToken });
            using var refreshContent = new StringContent(refreshPayload, Encoding.UTF8, "application/json");
            var refreshResponse = await _httpClient.PostAsync($"{_apiBaseUrl}/auth/refresh", refreshContent);
            var refreshJson = await refreshResponse.Content.ReadAsStringAsync();

            if (string.IsNullOrWhiteSpace(refreshJson))
            {
                return false;
            }

            var refreshResult = JsonSerializer.Deserialize<ApiResult<LoginResponse>>(refreshJson,
                                   new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

            if (refreshResult?.IsSuccess == true && !string.IsNullOrWhiteSpace(refreshResult.Data?.Token))
            {
                AuthToken = refreshResult.Data.Token;
                RefreshToken = refreshResult.Data.RefreshToken;
                await AuthStorageHelper.SaveCredentialsAsync(AuthToken, RefreshToken);
                return true;
            }

            if (refreshResponse.IsSuccessStatusCode && refreshResult?.Code == 401)
            {
                await AuthStorageHelper.ClearCredentialsAsync();
            }
        }
        catch
        {
        }

        return false;
    }

    private void ShowLoginPanel()
    {
        StopAnimations();

        StatusText.Text = _i18n.T("startup.pleaseLogin");
        AuthPanel.Visibility = Visibility.Visible;
        LoginPanel.Visibility = Visibility.Visible;
        RegisterPanel.Visibility = Visibility.Collapsed;
        // Focus goes to the username box so the user can type right away.
        UsernameInput.Focus();
    }

    private void CompleteStartup()
    {
        StatusText.Text = _i18n.T("app.ready");
        // The result is set before Close so the awaiting caller continues with true.
        StartupResult.TrySetResult(true);
        Close();
    }

    /// <summary>
    /// The username is trimmed but the password is sent exactly as typed. The button stays disabled
    /// during the request and is re-enabled in finally, so double clicks cannot send parallel
    /// logins. A successful login saves both tokens before completing startup.
    /// </summary>
    private async void LoginBtn_Click(object sender, RoutedEventArgs e)
    {
        var username = UsernameInput.Text?.Trim();
        var password = PasswordInput.Password;

        if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password))
        {
            LoginErrorText.Text = _i18n.T("startup.enterCredentials");
            return;
        }

        LoginBtn.IsEnabled = false;
        LoginErrorText.Text = "";
        StatusText.Text = _i18n.T("startup.loggingIn");
        StartAnimations();

        try
        {
            var loginData = new { username, password };
            var json = JsonSerializer.Serialize(loginData);
            var content = new StringContent(json, Encoding.UTF8, "application/json");
            var response = await _httpClient.PostAsync($"{_apiBaseUrl}/auth/login", content);
            var responseJson = await response.Content.ReadAsStringAsync();
            // An empty or non-JSON body makes Deserialize throw, and the catch below reports it as
            // a login error.
            var result = JsonSerializer.Deserialize<ApiResult<LoginResponse>>(responseJson, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

            if (result?.IsSuccess == true && !string.IsNullOrEmpty(result.Data?.Token))
            {
                AuthToken = result.Data.Token;
                RefreshToken = result.Data.RefreshToken;
                await AuthStorageHelper.SaveCredentialsAsync(AuthToken, RefreshToken);

                StatusText.Text = _i18n.T("startup.loginSuccess");
                AuthPanel.Visibility = Visibility.Collapsed;
                await Task.Delay(500);
                CompleteStartup();
            }
            else
            {
                StopAnimations();
                // The fallback text appears only when the body deserializes to null. A parsed body
                // without a message field shows Message's default empty string.
                LoginErrorText.Text = result?.Message ?? _i18n.T("startup.loginFailed");
                StatusText.Text = _i18n.T("startup.pleaseLogin");
            }
        }
        catch (Exception ex)
        {
            StopAnimations();
            LoginErrorText.Text = _i18n.T("startup.loginError", ex.Message);
            StatusText.Text = _i18n.T("startup.pleaseLogin");
        }
        finally
        {
            LoginBtn.IsEnabled = true;
        }
    }

    #endregion

    #region UI Event Handlers

    /// <summary>
    /// Shows the hint text overlaid on the box only while the box is empty. The other placeholder
    /// handlers below follow the same rule for their own inputs.
    /// </summary>
    private void UsernameInput_TextChanged(object sender, TextChangedEventArgs e)
    {
        UsernamePlaceholder.Visibility = string.IsNullOrEmpty(UsernameInput.Text)
            ? Visibility.Visible
            : Visibility.Collapsed;
    }

    private void PasswordInput_PasswordChanged(object sender, RoutedEventArgs e)
    {
        PasswordPlaceholder.Visibility = string.IsNullOrEmpty(PasswordInput.Password)
            ? Visibility.Visible
            : Visibility.Collapsed;
    }

    /// <summary>
    /// Both error texts are cleared, so a message from one form does not appear after switching to
    /// the other.
    /// </summary>
    private void SwitchToRegister_Click(object sender, RoutedEventArgs e)
    {
        LoginPanel.Visibility = Visibility.Collapsed;
        RegisterPanel.Visibility = Visibility.Visible;
        StatusText.Text = _i18n.T("startup.registerTitle");
        LoginErrorText.Text = "";
        RegisterErrorText.Text = "";
        RegUsernameInput.Focus();
    }

    private void SwitchToLogin_Click(object sender, RoutedEventArgs e)
    {
        RegisterPanel.Visibility = Visibility.Collapsed;
        LoginPanel.Visibility = Visibility.Visible;
        StatusText.Text = _i18n.T("startup.pleaseLogin");
        LoginErrorText.Text = "";
        RegisterErrorText.Text = "";
        UsernameInput.Focus();
    }

    /// <summary>
    /// Validation runs in a fixed order (username, email present, email format, password present,
    /// length of at least 6, confirmation match), and only the first failure is shown. A success
    /// that returns a token signs the user in directly. A success without a token switches to the
    /// login form with the username filled in. Anything else shows the server message or a
    /// fallback.
    /// </summary>
    private async void RegisterBtn_Click(object sender, RoutedEventArgs e)
    {
        var username = RegUsernameInput.Text?.Trim();
        var email = RegEmailInput.Text?.Trim();
        var password = RegPasswordInput.Password;
        var confirmPassword = RegConfirmPasswordInput.Password;

        if (string.IsNullOrEmpty(username))
        {
            RegisterErrorText.Text = _i18n.T("startup.enterUsername");
            return;
        }

        if (string.IsNullOrEmpty(email))
        {
            RegisterErrorText.Text = _i18n.T("startup.enterEmail");
            return;
        }

        if (!IsValidEmail(email))
        {
            RegisterErrorText.Text = _i18n.T("startup.invalidEmail");
            return;
        }

        if (string.IsNullOrEmpty(password))
        {
            RegisterErrorText.Text = _i18n.T("startup.enterPassword");
            return;
        }

        // The length is counted in UTF-16 characters, so "abc12" (5) is rejected and "abc123" (6)
        // passes.
        if (password.Length < 6)
        {
            RegisterErrorText.Text = _i18n.T("startup.passwordMinLength");
            return;
        }

        if (password != confirmPassword)
        {
            RegisterErrorText.Text = _i18n.T("startup.passwordMismatch");
            return;
        }

        RegisterBtn.IsEnabled = false;
        RegisterErrorText.Text = "";
        StatusText.Text = _i18n.T("startup.registering");
        StartAnimations();

        try
        {
            var registerData = new { username, email, password };
            var json = JsonSerializer.Serialize(registerData);
            var content = new StringContent(json, Encoding.UTF8, "application/json");
            var response = await _httpClient.PostAsync($"{_apiBaseUrl}/auth/register", content);
            var responseJson = await response.Content.ReadAsStringAsync();
            var result = JsonSerializer.Deserialize<ApiResult<LoginResponse>>(responseJson,
                new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

            if (result?.IsSuccess == true && !string.IsNullOrEmpty(result.Data?.Token))
            {
                AuthToken = result.Data.Token;
                RefreshToken = result.Data.RefreshToken;
                await AuthStorageHelper.SaveCredentialsAsync(AuthToken, RefreshToken);

                StatusText.Text = _i18n.T("startup.registerSuccess");
                AuthPanel.Visibility = Visibility.Collapsed;
                await Task.Delay(500);
                CompleteStartup();
            }
            else if (result?.IsSuccess == true)
            {
                StopAnimations();
                StatusText.Text = _i18n.T("startup.registerSuccessLogin");
                RegisterPanel.Visibility = Visibility.Collapsed;
                LoginPanel.Visibility = Visibility.Visible;
                LoginErrorText.Text = "";
                // Only the username is carried over, and focus moves to the password box for the
                // user to finish logging in.
                UsernameInput.Text = username;
                PasswordInput.Focus();
            }
            else
            {
                StopAnimations();
                RegisterErrorText.Text = result?.Message ?? _i18n.T("startup.registerFailed");
                StatusText.Text = _i18n.T("startup.registerTitle");
            }
        }
        catch (Exception ex)
        {
            StopAnimations();
            RegisterErrorText.Text = _i18n.T("startup.registerError", ex.Message);
            StatusText.Text = _i18n.T("startup.registerTitle");
        }
        finally
        {
            RegisterBtn.IsEnabled = true;
        }
    }

    private static bool IsValidEmail(string email)
    {
        try
        {
            var addr = new System.Net.Mail.MailAddress(email);
            return addr.Address == email;
        }
        catch
        {
            return false;
        }
    }

    private void RegUsernameInput_TextChanged(object sender, TextChangedEventArgs e)
    {
        RegUsernamePlaceholder.Visibility = string.IsNullOrEmpty(RegUsernameInput.Text)
            ? Visibility.Visible
            : Visibility.Collapsed;
    }

    private void RegEmailInput_TextChanged(object sender, TextChangedEventArgs e)
    {
        RegEmailPlaceholder.Visibility = string.IsNullOrEmpty(RegEmailInput.Text)
            ? Visibility.Visible
            : Visibility.Collapsed;
    }

    private void RegPasswordInput_PasswordChanged(object sender, RoutedEventArgs e)
    {
        RegPasswordPlaceholder.Visibility = string.IsNullOrEmpty(RegPasswordInput.Password)
            ? Visibility.Visible
            : Visibility.Collapsed;
    }

    private void RegConfirmPasswordInput_PasswordChanged(object sender, RoutedEventArgs e)
    {
        RegConfirmPasswordPlaceholder.Visibility = string.IsNullOrEmpty(RegConfirmPasswordInput.Password)
            ? Visibility.Visible
            : Visibility.Collapsed;
    }

    /// <summary>
    /// Downloads and runs the WebView2 bootstrapper, then repeats the environment check. If the
    /// runtime is still missing, that check shows these buttons again. Any failure restores the
    /// buttons with the label changed to retry.
    /// </summary>
    private async void ConfirmBtn_Click(object sender, RoutedEventArgs e)
    {
        ActionButtons.Visibility = Visibility.Collapsed;
        DownloadProgress.Visibility = Visibility.Visible;
        StatusText.Text = _i18n.T("startup.downloadingWebView2");
        StartAnimations();

        try
        {
            // The Progress instance is created on the UI thread, so its callbacks are posted back
            // to the dispatcher, and the format "0" shows whole numbers, for example 42.7 as "43".
            var filePath = await WebView2Helper.DownloadBootstrapperAsync(new Progress<double>(p =>
            {
                DownloadProgress.Value = p;
                StatusText.Text = _i18n.T("startup.downloadingWebView2Progress", $"{p:0}");
            }));

            StatusText.Text = _i18n.T("startup.downloadComplete");
            DownloadProgress.IsIndeterminate = true;
            await WebView2Helper.InstallRuntimeAsync(filePath);

            StatusText.Text = _i18n.T("startup.installerRunning");
            DownloadProgress.Visibility = Visibility.Collapsed;
            DownloadProgress.IsIndeterminate = false;

            // A fresh check decides whether to continue to the access check or to offer the
            // install again.
            await CheckEnvironmentAsync();
        }
        catch (Exception ex)
        {
            StopAnimations();
            StatusText.Text = _i18n.T("startup.installError", ex.Message);
            DownloadProgress.Visibility = Visibility.Collapsed;
            ActionButtons.Visibility = Visibility.Visible;
            ConfirmBtn.Content = _i18n.T("startup.retry");
        }
    }

    private void CancelBtn_Click(object sender, RoutedEventArgs e)
    {
        StartupResult.TrySetResult(false);
        Close();
    }

    #endregion

    #region 公共 API 响应模型

    /// <summary>
    /// The common body wrapper. IsSuccess checks only the body's code field against 200, so a 200
    /// HTTP response can still carry a failing code.
    /// </summary>
    private class ApiResult<T>
    {
        [JsonPropertyName("code")]
        public int Code { get; set; }

        [JsonPropertyName("data")]
        public T? Data { get; set; }

        [JsonPropertyName("message")]
        public string Message { get; set; } = string.Empty;

        /// <summary>
        /// For example, a body of {"code":401,...} gives false here even when the HTTP status was
        /// 200.
        /// </summary>
        public bool IsSuccess => Code == 200;
    }

    /// <summary>
    /// The version-check payload. IsForced decides whether the skip button exits the application or
    /// continues startup.
    /// </summary>
    private class UpdateCheckResponse
    {
        [JsonPropertyName("hasUpdate")]
        public bool HasUpdate { get; set; }

        [JsonPropertyName("latestVersion")]
        public VersionInfo? LatestVersion { get; set; }

        [JsonPropertyName("isForced")]
        public bool IsForced { get; set; }
    }

    /// <summary>
    /// FileSize is nullable and is used both for the prompt text and as the download total when
    /// Content-Length is missing. FileHash is compared, ignoring case, with the lowercase hex
    /// SHA-256 of the downloaded file.
    /// </summary>
    private class VersionInfo
    {
        [JsonPropertyName("version")]
        public string Version { get; set; } = "";

        [JsonPropertyName("releaseNotes")]
        public string? ReleaseNotes { get; set; }

        [JsonPropertyName("downloadUrl")]
        public string? DownloadUrl { get; set; }

        [JsonPropertyName("fileSize")]
        public long? FileSize { get; set; }

        [JsonPropertyName("fileHash")]
        public string? FileHash { get; set; }
    }

    /// <summary>
    /// Returned by login, register and refresh. A missing or blank Token is treated as no sign-in,
    /// even when the body code is 200.
    /// </summary>
    private class LoginResponse
    {
        [JsonPropertyName("token")]
        public string? Token { get; set; }

        [JsonPropertyName("refreshToken")]
        public string? RefreshToken { get; set; }

        [JsonPropertyName("user")]
        public LoginUserInfo? User { get; set; }
    }

    /// <summary>
    /// The /auth/check payload. Valid true confirms the saved token, and false triggers a refresh
    /// attempt.
    /// </summary>
    private class AuthCheckData
    {
        [JsonPropertyName("valid")]
        public bool Valid { get; set; }

        [JsonPropertyName("user")]
        public LoginUserInfo? User { get; set; }
    }

    /// <summary>
    /// The user record that the server sends with login and auth-check responses.
    /// </summary>
    private class LoginUserInfo
    {
        [JsonPropertyName("id")]
        public int Id { get; set; }

        [JsonPropertyName("username")]
        public string Username { get; set; }

        [JsonPropertyName("email")]
        public string Email { get; set; }

        [JsonPropertyName("role")]
        public string Role { get; set; }
    }

    #endregion
}
