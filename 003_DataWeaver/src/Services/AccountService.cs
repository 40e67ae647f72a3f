/*
 * Keeps the client's account session and talks to a REST backend whose base URL comes from the
 * "ApiUrl" setting. It handles guest keys, login, registration, token checks and refresh, daily
 * usage quotas, public quota and AI model settings, and notices. All requests share one HttpClient
 * whose bearer header follows the current Token. Most public entry points first await
 * EnsureQuotaDefaultsLoadedAsync, so quota defaults and model names are fetched once before any
 * account call uses them. Every change to session or usage state raises StateChanged. Login,
 * registration and token refresh also raise LoginSucceeded with the new token pair.
 */
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.Extensions.Configuration;

namespace DataWeaver.Services
{
    /// <summary>
    /// Holds one user's session in mutable fields without locking, except around the one-time
    /// defaults load, so callers should not run account calls on it concurrently.
    /// </summary>
    public class AccountService
    {
        /// <summary>
        /// Shared by every request; SetAuthHeader and ClearAuthenticatedState change its default
        /// Authorization header, which then applies to all later calls, guest endpoints included.
        /// </summary>
        private readonly HttpClient _httpClient;
        private readonly string _apiBaseUrl;
        /// <summary>
        /// A SemaphoreSlim is used instead of a lock statement because the guarded code awaits
        /// network calls, which a lock block cannot contain.
        /// </summary>
        private readonly SemaphoreSlim _quotaDefaultsLock = new(1, 1);
        /// <summary>
        /// Set after the first load attempt finishes, even if both fetches failed silently, so
        /// later EnsureQuotaDefaultsLoadedAsync calls do not retry.
        /// </summary>
        private bool _quotaDefaultsLoaded;
        /// <summary>
        /// Both quotas stay 0 until RefreshQuotaDefaultsAsync succeeds, so code that falls back to
        /// them before then gets a zero limit.
        /// </summary>
        private int _defaultUserQuota;
        private int _defaultGuestQuota;
        private bool _guestEnabled = true;
        /// <summary>
        /// Set only when the model settings load succeeds, so a failed load can be retried by
        /// calling LoadAiModelsConfigAsync directly.
        /// </summary>
        private bool _aiModelsLoaded;
        /// <summary>
        /// These six values are built-in fallbacks; LoadAiModelsConfigAsync replaces only those the
        /// server sends as non-null.
        /// </summary>
        private string _chatModel = "gpt-5-nano";
        private string _chatModelProvider = "openai";
        private string _titleModel = "gpt-5-nano";
        private string _titleModelProvider = "openai";
        private string _packageAppModel = "gpt-5-nano";
        private string _packageAppModelProvider = "openai";

        public string? Token { get; private set; }
        public string? RefreshToken { get; private set; }
        public string? Username { get; private set; }
        public string? Email { get; private set; }
        public string? Role { get; private set; }
        /// <summary>
        /// A token with the "gk_" prefix is a guest key and does not count as a login, even when
        /// stored in Token.
        /// </summary>
        public bool IsLoggedIn => !string.IsNullOrEmpty(Token) && !IsGuestKey(Token);
        public bool IsAdmin => Role == "admin";
        public string? GuestKey { get; private set; }
        public bool HasGuestKey => !string.IsNullOrEmpty(GuestKey);
        public int UsedToday { get; private set; } = 0;
        /// <summary>
        /// Starts at 15 and is overwritten by server values from usage checks, login or token
        /// checks, or the public guest quota.
        /// </summary>
        public int DailyLimit { get; private set; } = 15;
        /// <summary>
        /// Clamped at zero, so a count above the limit (used 18, limit 15) gives 0 instead of -3.
        /// </summary>
        public int Remaining => Math.Max(0, DailyLimit - UsedToday);
        public bool CanUse => UsedToday < DailyLimit;
        public int DefaultUserQuota => _defaultUserQuota;
        public int DefaultGuestQuota => _defaultGuestQuota;
        public bool GuestEnabled => _guestEnabled;
        public string ChatModel => _chatModel;
        public string ChatModelProvider => _chatModelProvider;
        public string TitleModel => _titleModel;
        public string TitleModelProvider => _titleModelProvider;
        public string PackageAppModel => _packageAppModel;
        public string PackageAppModelProvider => _packageAppModelProvider;

        public event Action? StateChanged;
        public event Action? LogoutRequested;
        /// <summary>
        /// Receives the access token and refresh token after login, registration or a successful
        /// refresh, so a listener can store the new pair.
        /// </summary>
        public event Action<string, string?>? LoginSucceeded;

        public AccountService(IConfiguration config)
        {
            // A missing or empty setting both fall through to the local default below.
            _apiBaseUrl = config["ApiUrl"] ?? "";
            if (string.IsNullOrEmpty(config["ApiUrl"]))
            {
                _apiBaseUrl = "http://localhost:5000/api";
            }
            _httpClient = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
        }

        private void SetAuthHeader()
        {
            if (!string.IsNullOrEmpty(Token))
            {
                _httpClient.DefaultRequestHeaders.Authorization =
                    new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", Token);
            }
            else
            {
                _httpClient.DefaultRequestHeaders.Authorization = null;
            }
        }

        /// <summary>
        /// Envelope for most API replies; only Code 200 counts as success, whatever the HTTP status
        /// was.
        /// </summary>
        private class ApiResult<T>
        {
            [JsonPropertyName("code")]
            public int Code { get; set; }
            [JsonPropertyName("message")]
            public string Message { get; set; } = string.Empty;
            [JsonPropertyName("data")]
            public T? Data { get; set; }
            public bool IsSuccess => Code == 200;
        }

        private class AuthResponseData
        {
            [JsonPropertyName("token")]
            public string? Token { get; set; }
            [JsonPropertyName("refreshToken")]
            public string? RefreshToken { get; set; }
            [JsonPropertyName("user")]
            public UserInfo? User { get; set; }
        }

        private class AuthCheckData
        {
            [JsonPropertyName("valid")]
            public bool Valid { get; set; }
            [JsonPropertyName("user")]
            public UserInfo? User { get; set; }
        }

        private class UserInfo
        {
            [JsonPropertyName("id")]
            public int Id { get; set; }
            [JsonPropertyName("username")]
            public string? Username { get; set; }
            [JsonPropertyName("email")]
            public string? Email { get; set; }
            [JsonPropertyName("role")]
            public string? Role { get; set; }
            /// <summary>
            /// Deserialized as an int, so a reply without this field gives 0, not null.
            /// </summary>
            [JsonPropertyName("daily_limit")]
            public int DailyLimit { get; set; }
        }

        /// <summary>
        /// Usage endpoints reply with this flat shape instead of the ApiResult envelope.
        /// </summary>
        private class UsageResponse
        {
            [JsonPropertyName("success")]
            public bool Success { get; set; }
            [JsonPropertyName("used")]
            public int Used { get; set; }
            [JsonPropertyName("limit")]
            public int Limit { get; set; }
            [JsonPropertyName("remaining")]
            public int Remaining { get; set; }
            [JsonPropertyName("error")]
            public string? Error { get; set; }
        }

        private class GuestKeyData
        {
            [JsonPropertyName("key")]
            public string Key { get; set; } = string.Empty;
        }

        private class QuotaConfigData
        {
            [JsonPropertyName("guestEnabled")]
            public bool GuestEnabled { get; set; }
            [JsonPropertyName("defaultUserQuota")]
            public int DefaultUserQuota { get; set; }
            [JsonPropertyName("defaultGuestQuota")]
            public int DefaultGuestQuota { get; set; }
        }

        private class AiModelsConfigData
        {
            [JsonPropertyName("chatModel")]
            public string? ChatModel { get; set; }
            [JsonPropertyName("chatModelProvider")]
            public string? ChatModelProvider { get; set; }
            [JsonPropertyName("titleModel")]
            public string? TitleModel { get; set; }
            [JsonPropertyName("titleModelProvider")]
            public string? TitleModelProvider { get; set; }
            [JsonPropertyName("packageAppModel")]
            public string? PackageAppModel { get; set; }
            [JsonPropertyName("packageAppModelProvider")]
            public string? PackageAppModelProvider { get; set; }
        }

        /// <summary>
        /// Public because GetActiveNoticesAsync returns it to callers.
        /// </summary>
        public class NoticeInfo
        {
            [JsonPropertyName("id")]
            public int Id { get; set; }
            [JsonPropertyName("title")]
            public string Title { get; set; } = string.Empty;
            [JsonPropertyName("content")]
            public string Content { get; set; } = string.Empty;
            [JsonPropertyName("type")]
            public string Type { get; set; } = "notice";
            [JsonPropertyName("isTop")]
            public bool IsTop { get; set; }
            [JsonPropertyName("createdAt")]
            public DateTime CreatedAt { get; set; }
        }

        private static bool IsGuestKey(string? key)
        {
            return !string.IsNullOrEmpty(key) && key.StartsWith("gk_");
        }

        /// <summary>
        /// Returns the login token for a signed-in user, otherwise the guest key, which may be null
        /// when neither exists.
        /// </summary>
        public string? GetAiApiKey()
        {
            return IsLoggedIn ? Token : GuestKey;
        }

        public bool HasValidAiKey => IsLoggedIn || HasGuestKey;

        /// <summary>
        /// Ensures a guest key exists, requesting one only when none is held. An existing key just
        /// has its usage refreshed. Returns the server message or a fixed text when the reply has
        /// no key, and folds network and parse errors into the error string instead of throwing.
        /// </summary>
        public async Task<(bool Success, string? Error)> InitializeGuestKeyAsync()
        {
            await EnsureQuotaDefaultsLoadedAsync();

            if (HasGuestKey)
            {
                await RefreshUsageAsync();
                return (true, null);
            }

            try
            {
                var response = await _httpClient.PostAsync(_apiBaseUrl + "/guest/key", null);
                var json = await response.Content.ReadAsStringAsync();
                var result = JsonSerializer.Deserialize<ApiResult<GuestKeyData>>(json);

                if (result?.IsSuccess == true)
                {
                    // A success code with an empty or missing key still counts as failure and
                    // falls through to the error return.
                    if (!string.IsNullOrEmpty(result.Data?.Key))
                    {
                        GuestKey = result.Data.Key;
                        await RefreshUsageAsync();
                        StateChanged?.Invoke();
                        return (true, null);
                    }
                }

                return (false, result?.Message ?? "获取访客密钥失败");
            }
            catch (HttpRequestException ex)
            {
                return (false, $"无法连接服务器: {ex.Message}");
            }
            catch (Exception ex)
            {
                return (false, $"网络错误: {ex.Message}");
            }
        }

        /// <summary>
        /// Posts the credentials. On a code-200 reply with data, it takes over the session from any
        /// guest state, sets the bearer header and pulls usage. It then raises StateChanged and
        /// LoginSucceeded. Any failure returns the server message or an error text.
        /// </summary>
        public async Task<(bool Success, string? Error)> LoginAsync(string username, string password)
        {
            await EnsureQuotaDefaultsLoadedAsync();

            try
            {
                var response = await _httpClient.PostAsJsonAsync(_apiBaseUrl + "/auth/login",
                    new { username, password });
                var json = await response.Content.ReadAsStringAsync();
                var result = JsonSerializer.Deserialize<ApiResult<AuthResponseData>>(json);

                if (result?.IsSuccess == true && result.Data != null)
                {
                    Token = result.Data.Token;
                    RefreshToken = result.Data.RefreshToken;
                    Username = result.Data.User?.Username;
                    Email = result.Data.User?.Email;
                    Role = result.Data.User?.Role;
                    // The default quota applies only when the reply has no user object. A user
                    // object without daily_limit gives 0 here. RefreshUsageAsync below can replace
                    // either value with the server's current limit.
                    DailyLimit = result.Data.User?.DailyLimit ?? _defaultUserQuota; // 登录后使用用户自己的配额
                    GuestKey = null; // 登录时清除访客密钥
                    // Must run before RefreshUsageAsync so the usage check is sent with the new
                    // bearer token.
                    SetAuthHeader();
                    await RefreshUsageAsync();
                    StateChanged?.Invoke();
                    LoginSucceeded?.Invoke(Token, RefreshToken);
                    return (true, null);
                }
                else
                {
                    return (false, result?.Message ?? "登录失败");
                }
            }
            catch (HttpRequestException ex)
            {
                return (false, $"无法连接服务器: {ex.Message}");
            }
            catch (JsonException ex)
            {
                return (false, $"响应格式错误: {ex.Message}");
            }
            catch (Exception ex)
            {
                return (false, $"网络错误: {ex.Message}");
            }
        }

        /// <summary>
        /// Same flow as LoginAsync, but posts to the register endpoint with an email. A successful
        /// registration signs the user in at once.
        /// </summary>
        public async Task<(bool Success, string? Error)> RegisterAsync(string username, string email, string password)
        {
            await EnsureQuotaDefaultsLoadedAsync();

            try
            {
                var response = await _httpClient.PostAsJsonAsync(_apiBaseUrl + "/auth/register",
                    new { username, email, password });
                var json = await response.Content.ReadAsStringAsync();
                var result = JsonSerializer.Deserialize<ApiResult<AuthResponseData>>(json);

                if (result?.IsSuccess == true && result.Data != null)
                {
                    Token = result.Data.Token;
                    RefreshToken = result.Data.RefreshToken;
                    Username = result.Data.User?.Username;
                    Email = result.Data.User?.Email;
                    Role = result.Data.User?.Role;
                    DailyLimit = result.Data.User?.DailyLimit ?? _defaultUserQuota; // 登录后使用用户自己的配额
                    GuestKey = null; // 登录时清除访客密钥
                    SetAuthHeader();
                    await RefreshUsageAsync();
                    StateChanged?.Invoke();
                    LoginSucceeded?.Invoke(Token, RefreshToken);
                    return (true, null);
                }
                else
                {
                    return (false, result?.Message ?? "注册失败");
                }
            }
            catch (HttpRequestException ex)
            {
                return (false, $"无法连接服务器: {ex.Message}");
            }
            catch (JsonException ex)
            {
                return (false, $"响应格式错误: {ex.Message}");
            }
            catch (Exception ex)
            {
                return (false, $"网络错误: {ex.Message}");
            }
        }

        /// <summary>
        /// Tells the server about the logout only when a real token is held, ignoring any error
        /// from that call. It then clears the session and resets usage to the guest quota. It
        /// fetches a guest key so the client can keep working as a guest, and raises StateChanged
        /// before LogoutRequested.
        /// </summary>
        public async Task LogoutAsync()
        {
            if (!string.IsNullOrEmpty(Token) && !IsGuestKey(Token))
            {
                try
                {
                    SetAuthHeader();
                    await _httpClient.PostAsync(_apiBaseUrl + "/auth/logout", null);
                }
                catch
                {
                }
            }

            Token = null;
            RefreshToken = null;
            Username = null;
            Email = null;
            Role = null;
            // Usually a no-op after startup; it ensures the guest quota below is the loaded value
            // and not the initial 0.
            await EnsureQuotaDefaultsLoadedAsync();
            DailyLimit = _defaultGuestQuota;
            UsedToday = 0;
            // Cleared directly and not through SetAuthHeader, which would give the same result now
            // that Token is null.
            _httpClient.DefaultRequestHeaders.Authorization = null;

            // 重新获取访客密钥
            await InitializeGuestKeyAsync();

            StateChanged?.Invoke();
            LogoutRequested?.Invoke();
        }

        /// <summary>
        /// Picks the user or guest usage endpoint by IsLoggedIn and copies the used count and limit
        /// only when the reply reports success. A non-success status, a failed reply or any
        /// exception leaves the current values unchanged and raises nothing.
        /// </summary>
        public async Task RefreshUsageAsync()
        {
            try
            {
                HttpResponseMessage response;
                if (IsLoggedIn)
                {
                    SetAuthHeader();
                    response = await _httpClient.PostAsync(_apiBaseUrl + "/usage/check", null);
                }
                else
                {
                    response = await _httpClient.PostAsync(_apiBaseUrl + "/usage/guest/check", null);
                }

                if (!response.IsSuccessStatusCode) return;

                var json = await response.Content.ReadAsStringAsync();
                var result = JsonSerializer.Deserialize<UsageResponse>(json);
                if (result?.Success == true)
                {
                    UsedToday = result.Used;
                    DailyLimit = result.Limit;
                    StateChanged?.Invoke();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Asks the server to count one use and adopts the returned count and limit. A refused
        /// increment returns the server's error text, or a status-based message when the body
        /// cannot be parsed. A timeout surfaces as TaskCanceledException, not HttpRequestException,
        /// so it lands in the general catch and returns failure.
        /// </summary>
        public async Task<(bool Success, string? Error)> TryIncrementUsageAsync()
        {
            try
            {
                HttpResponseMessage response;
                if (IsLoggedIn)
                {
                    SetAuthHeader();
                    response = await _httpClient.PostAsync(_apiBaseUrl + "/usage/increment", null);
                }
                else
                {
                    response = await _httpClient.PostAsync(_apiBaseUrl + "/usage/guest/increment", null);
                }

                var json = await response.Content.ReadAsStringAsync();

                if (!response.IsSuccessStatusCode)
                {
                    // The error body may not be JSON; the inner catch turns a parse failure into a
                    // status-only message instead of letting it reach the outer handlers.
                    try
                    {
                        var errorResult = JsonSerializer.Deserialize<UsageResponse>(json);
                        return (false, errorResult?.Error ?? $"请求失败: {response.StatusCode}");
                    }
                    catch
                    {
                        return (false, $"请求失败 ({response.StatusCode})");
                    }
                }

                // A JsonException here, on a success status, goes to the general catch below and
                // returns failure.
                var result = JsonSerializer.Deserialize<UsageResponse>(json);

                if (result?.Success == true)
                {
                    UsedToday = result.Used;
                    DailyLimit = result.Limit;
                    StateChanged?.Invoke();
                    return (true, null);
                }
                else
                {
                    // A 2xx reply with success false, such as a used-up quota, ends here.
                    return (false, result?.Error ?? "使用次数已达上限");
                }
            }
            catch (HttpRequestException)
            {
                // 网络错误时不限制，避免阻塞用户
                return (true, null);
            }
            catch (Exception ex)
            {
                return (false, $"网络错误: {ex.Message}");
            }
        }

        /// <summary>
        /// Restores a saved session. A "gk_" value is taken as a guest key without any server
        /// check. Otherwise the token is installed and checked with the server, and on most
        /// failures it tries the refresh token once before dropping the session. Returns true only
        /// when a valid user session or a guest key remains.
        /// </summary>
        public async Task<bool> ValidateTokenAsync(string? token, string? refreshToken = null)
        {
            await EnsureQuotaDefaultsLoadedAsync();

            if (IsGuestKey(token))
            {
                GuestKey = token;
                await RefreshUsageAsync();
                StateChanged?.Invoke();
                return true;
            }

            // Assigned before the check so SetAuthHeader sends it. A null token clears the header,
            // so the check normally fails and only a refresh token can recover.
            Token = token;
            RefreshToken = refreshToken;
            SetAuthHeader();

            try
            {
                var response = await _httpClient.PostAsync(_apiBaseUrl + "/auth/check", null);

                // On 401 the access token is treated as expired, and the refresh token gets one
                // attempt before the session is cleared.
                if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                {
                    if (!string.IsNullOrEmpty(RefreshToken) && await TryRefreshTokenAsync())
                    {
                        return true;
                    }

                    ClearAuthenticatedState();
                    return false;
                }

                if (!response.IsSuccessStatusCode)
                {
                    ClearAuthenticatedState();
                    return false;
                }

                var json = await response.Content.ReadAsStringAsync();
                // An empty 2xx body is handled like an expired token rather than passed to the
                // deserializer.
                if (string.IsNullOrWhiteSpace(json))
                {
                    if (!string.IsNullOrEmpty(RefreshToken) && await TryRefreshTokenAsync())
                    {
                        return true;
                    }

                    ClearAuthenticatedState();
                    return false;
                }

                var result = JsonSerializer.Deserialize<ApiResult<AuthCheckData>>(json);
                if (result?.IsSuccess == true && result.Data?.Valid == true && result.Data.User != null)
                {
                    Username = result.Data.User.Username;
                    Email = result.Data.User.Email;
                    Role = result.Data.User.Role;
                    // Taken straight from the user object, so a missing field gives 0 until
                    // RefreshUsageAsync reports the server limit.
                    DailyLimit = result.Data.User.DailyLimit;
                    await RefreshUsageAsync();
                    StateChanged?.Invoke();
                    return true;
                }

                // Refresh is tried only for an envelope code of 401, an explicit valid false, or a
                // body that deserializes to null (the literal null). Any other non-success reply
                // goes straight to clearing.
                if (!string.IsNullOrEmpty(RefreshToken) &&
                    (result?.Code == 401 || (result != null && result.Data?.Valid == false) || result == null))
                {
                    if (await TryRefreshTokenAsync())
                    {
                        return true;
                    }
                }
            }
            catch (JsonException)
            {
                if (!string.IsNullOrEmpty(RefreshToken) && await TryRefreshTokenAsync())
                {
                    return true;
                }
            }
            catch
            {
            }

            ClearAuthenticatedState();
            return false;
        }

        /// <summary>
        /// Swaps the refresh token for a new pair and reloads profile and usage, raising the same
        /// events as a login. It returns false on any failure without clearing state, leaving that
        /// to ValidateTokenAsync. GuestKey is not touched.
        /// </summary>
        private async Task<bool> TryRefreshTokenAsync()
        {
            if (string.IsNullOrEmpty(RefreshToken))
            {
                return false;
            }

            // Inside ValidateTokenAsync the defaults are already loaded, so this only matters if
            // the method is reached another way.
            await EnsureQuotaDefaultsLoadedAsync();

            try
            {
                var response = await _httpClient.PostAsJsonAsync(
                    _apiBaseUrl + "/auth/refresh",
                    new { refreshToken = RefreshToken });

                if (!response.IsSuccessStatusCode)
                {
                    return false;
                }

                var json = await response.Content.ReadAsStringAsync();
                if (string.IsNullOrWhiteSpace(json))
                {
                    return false;
                }

                var result = JsonSerializer.Deserialize<ApiResult<AuthResponseData>>(json);
                if (result?.IsSuccess == true && result.Data != null)
                {
                    Token = result.Data.Token;
                    RefreshToken = result.Data.RefreshToken;
                    Username = result.Data.User?.Username;
                    Email = result.Data.User?.Email;
                    Role = result.Data.User?.Role;
                    DailyLimit = result.Data.User?.DailyLimit ?? _defaultUserQuota;
                    SetAuthHeader();
                    await RefreshUsageAsync();
                    StateChanged?.Invoke();
                    LoginSucceeded?.Invoke(Token, RefreshToken);
                    return true;
                }
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Unlike LogoutAsync, this drops only identity and tokens. DailyLimit, UsedToday and
        /// GuestKey keep their values, and no event is raised.
        /// </summary>
        private void ClearAuthenticatedState()
        {
            Token = null;
            RefreshToken = null;
            Username = null;
            Email = null;
            Role = null;
            _httpClient.DefaultRequestHeaders.Authorization = null;
        }

        public string? GetAuthToken()
        {
            return Token;
        }

        public string GetAiProxyBaseUrl()
        {
            return _apiBaseUrl.Replace("/api", "");
        }

        /// <summary>
        /// Returns an empty list on a non-success status, a null envelope or data, or any
        /// exception, so callers never receive null.
        /// </summary>
        public async Task<List<NoticeInfo>> GetActiveNoticesAsync()
        {
            try
            {
                var response = await _httpClient.GetAsync(_apiBaseUrl + "/system/notice/active");

                if (response.IsSuccessStatusCode)
                {
                    var json = await response.Content.ReadAsStringAsync();
                    var result = JsonSerializer.Deserialize<ApiResult<List<NoticeInfo>>>(json);
                    return result?.Data ?? new List<NoticeInfo>();
                }
            }
            catch
            {
            }
            return new List<NoticeInfo>();
        }

        /// <summary>
        /// Double-checked: the first test skips the semaphore once loading is done, and the second
        /// stops a waiter from loading again after another caller finished. Both fetches swallow
        /// their own errors, so the flag is set after one attempt either way.
        /// </summary>
        private async Task EnsureQuotaDefaultsLoadedAsync()
        {
            if (_quotaDefaultsLoaded) return;
            await _quotaDefaultsLock.WaitAsync();
            try
            {
                if (_quotaDefaultsLoaded) return;
                await RefreshQuotaDefaultsAsync();
                await LoadAiModelsConfigAsync();
                _quotaDefaultsLoaded = true;
            }
            finally
            {
                _quotaDefaultsLock.Release();
            }
        }

        /// <summary>
        /// Loads guest availability and the default user and guest quotas with case-insensitive
        /// matching. Non-success replies and exceptions leave the previous values. Being public, it
        /// can be called again later to pick up changed settings.
        /// </summary>
        public async Task RefreshQuotaDefaultsAsync()
        {
            try
            {
                var response = await _httpClient.GetAsync(_apiBaseUrl + "/system/config/quota-public");
                if (!response.IsSuccessStatusCode) return;

                var json = await response.Content.ReadAsStringAsync();
                var result = JsonSerializer.Deserialize<ApiResult<QuotaConfigData>>(json,
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

                if (result?.IsSuccess == true && result.Data != null)
                {
                    _guestEnabled = result.Data.GuestEnabled;
                    _defaultUserQuota = result.Data.DefaultUserQuota;
                    _defaultGuestQuota = result.Data.DefaultGuestQuota;
                    // 如果未登录且没有访客密钥，更新 DailyLimit
                    if (!IsLoggedIn && string.IsNullOrEmpty(GuestKey))
                    {
                        DailyLimit = _defaultGuestQuota;
                        StateChanged?.Invoke();
                    }
                }
            }
            catch (Exception)
            {
                // 静默失败，使用默认值
            }
        }

        /// <summary>
        /// Returns at once after one successful load. Null fields in the reply keep the current
        /// model and provider names, so a partial reply overrides only what it contains.
        /// </summary>
        public async Task LoadAiModelsConfigAsync()
        {
            if (_aiModelsLoaded) return;
            try
            {
                var response = await _httpClient.GetAsync(_apiBaseUrl + "/system/config/ai-models");
                if (!response.IsSuccessStatusCode) return;

                var json = await response.Content.ReadAsStringAsync();
                var result = JsonSerializer.Deserialize<ApiResult<AiModelsConfigData>>(json,
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

                if (result?.IsSuccess == true && result.Data != null)
                {
                    _chatModel = result.Data.ChatModel ?? _chatModel;
                    _chatModelProvider = result.Data.ChatModelProvider ?? _chatModelProvider;
                    _titleModel = result.Data.TitleModel ?? _titleModel;
                    _titleModelProvider = result.Data.TitleModelProvider ?? _titleModelProvider;
                    _packageAppModel = result.Data.PackageAppModel ?? _packageAppModel;
                    _packageAppModelProvider = result.Data.PackageAppModelProvider ?? _packageAppModelProvider;
                    _aiModelsLoaded = true;
                }
            }
            catch
            {
            }
        }
    }
}
