/*
 * Shows the account area either as a full mobile page or as an avatar with a hover popover. Both
 * layouts reuse ProfileContent, which shows the name and role, today's usage, language chips,
 * theme buttons and a login or logout button. On initialization it subscribes to
 * AccountService.StateChanged and I18nService.LanguageChanged, then restores the saved language
 * from localStorage and the theme preference from the dataWeaverTheme script; Dispose removes both
 * subscriptions. Language and theme clicks change state first and then save it through JS interop,
 * ignoring any interop error. Login is handed to the parent through OnLoginClick, while logout
 * runs AccountService.LogoutAsync before raising OnLogoutComplete.
 */
using DataWeaver.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace DataWeaver.Components;

public class AccountPanel : ComponentBase, IDisposable
{
    /// <summary>
    /// IsMobilePage picks the layout: true wraps ProfileContent in a single page container, false
    /// draws the avatar, whose tooltip and guest class follow login state, beside a popover holding
    /// the same content. Sequence numbers stay fixed per source position so the renderer's diff can
    /// match elements between renders.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        if (IsMobilePage)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "mobile-account-page");
            // Valueless attribute that matches this component's scoped CSS selectors; every
            // element in the panel carries the same one, so dropping it loses that element's
            // styling.
            __builder.AddAttribute(2, "b-n8e06qokqr");
            __builder.AddContent(3, ProfileContent);
            __builder.CloseElement();
        }
        else
        {
            __builder.OpenElement(4, "div");
            __builder.AddAttribute(5, "class", "account-panel");
            __builder.AddAttribute(6, "b-n8e06qokqr");
            __builder.OpenElement(7, "div");
            __builder.AddAttribute(8, "class", "account-avatar-container");
            __builder.AddAttribute(9, "b-n8e06qokqr");
            if (Account.IsLoggedIn)
            {
                __builder.OpenElement(10, "div");
                __builder.AddAttribute(11, "class", "avatar-circle");
                // The username goes to I18n.T as a format argument, so the translated tooltip text
                // decides where the name appears.
                __builder.AddAttribute(12, "title", I18n.T("account.loggedIn", Account.Username));
                __builder.AddAttribute(13, "b-n8e06qokqr");
                __builder.OpenComponent<Icon>(14);
                __builder.AddComponentParameter(15, "Name", "user");
                __builder.AddComponentParameter(16, "Size", 18);
                __builder.CloseComponent();
                __builder.CloseElement();
            }
            else
            {
                __builder.OpenElement(17, "div");
                __builder.AddAttribute(18, "class", "avatar-circle guest");
                __builder.AddAttribute(19, "title", I18n.T("account.guestMode"));
                __builder.AddAttribute(20, "b-n8e06qokqr");
                __builder.OpenComponent<Icon>(21);
                __builder.AddComponentParameter(22, "Name", "user");
                __builder.AddComponentParameter(23, "Size", 18);
                __builder.CloseComponent();
                __builder.CloseElement();
            }
            __builder.OpenElement(24, "div");
            __builder.AddAttribute(25, "class", "account-popover");
            __builder.AddAttribute(26, "b-n8e06qokqr");
            __builder.AddContent(27, ProfileContent);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
        }
    }
    /// <summary>
    /// Because both branches of BuildRenderTree read this one fragment, the mobile page and the
    /// desktop popover always show identical profile content for the same state.
    /// </summary>
    private RenderFragment ProfileContent => (RenderTreeBuilder __builder) =>
    {
        __builder.OpenElement(28, "div");
        __builder.AddAttribute(29, "class", "popover-header");
        __builder.AddAttribute(30, "b-n8e06qokqr");
        __builder.OpenElement(31, "div");
        __builder.AddAttribute(32, "class", "popover-name");
        __builder.AddAttribute(33, "b-n8e06qokqr");
        // Guests have no username, so a translated guest label takes its place.
        __builder.AddContent(34, Account.IsLoggedIn ? Account.Username : I18n.T("account.guestUser"));
        __builder.CloseElement();
        __builder.AddMarkupContent(35, "\r\n            ");
        __builder.OpenElement(36, "div");
        __builder.AddAttribute(37, "class", "popover-role");
        __builder.AddAttribute(38, "b-n8e06qokqr");
        // Logged-in users get a role label from IsAdmin; guests get the guest-mode text inside a
        // span instead.
        if (Account.IsLoggedIn)
        {
            __builder.AddContent(39, Account.IsAdmin ? I18n.T("account.systemAdmin") : I18n.T("account.registeredUser"));
        }
        else
        {
            __builder.OpenElement(40, "span");
            __builder.AddAttribute(41, "b-n8e06qokqr");
            __builder.AddContent(42, I18n.T("account.guestMode"));
            __builder.CloseElement();
        }
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.OpenElement(43, "div");
        __builder.AddAttribute(44, "class", "popover-usage");
        __builder.AddAttribute(45, "b-n8e06qokqr");
        __builder.OpenElement(46, "div");
        __builder.AddAttribute(47, "class", "popover-usage-text");
        __builder.AddAttribute(48, "b-n8e06qokqr");
        __builder.OpenElement(49, "span");
        __builder.AddAttribute(50, "b-n8e06qokqr");
        __builder.AddContent(51, I18n.T("account.todayUsage"));
        __builder.CloseElement();
        __builder.AddMarkupContent(52, "\r\n                ");
        __builder.OpenElement(53, "span");
        // GetUsageClass is applied to both the percentage text and the bar below, so their warning
        // or danger colouring always matches.
        __builder.AddAttribute(54, "class", GetUsageClass());
        __builder.AddAttribute(55, "b-n8e06qokqr");
        __builder.AddContent(56, GetUsagePercent());
        __builder.AddContent(57, "%");
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(58, "\r\n            ");
        __builder.OpenElement(59, "div");
        __builder.AddAttribute(60, "class", "popover-usage-bar");
        __builder.AddAttribute(61, "b-n8e06qokqr");
        __builder.OpenElement(62, "div");
        __builder.AddAttribute(63, "class", "popover-usage-progress " + GetUsageClass());
        // The percentage becomes the bar width directly; for example 90 renders as "width: 90%",
        // and the cap in GetUsagePercent keeps it at most 100%.
        __builder.AddAttribute(64, "style", "width: " + GetUsagePercent() + "%");
        __builder.AddAttribute(65, "b-n8e06qokqr");
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.OpenElement(66, "div");
        __builder.AddAttribute(67, "class", "popover-section popover-lang");
        __builder.AddAttribute(68, "b-n8e06qokqr");
        __builder.OpenElement(69, "span");
        __builder.AddAttribute(70, "class", "popover-section-label");
        __builder.AddAttribute(71, "b-n8e06qokqr");
        __builder.OpenComponent<Icon>(72);
        __builder.AddComponentParameter(73, "Name", "languages");
        __builder.AddComponentParameter(74, "Size", 15);
        __builder.CloseComponent();
        __builder.AddContent(75, " ");
        __builder.AddContent(76, I18n.T("lang.switchLabel"));
        __builder.CloseElement();
        __builder.AddMarkupContent(77, "\r\n            ");
        __builder.OpenElement(78, "div");
        __builder.AddAttribute(79, "class", "popover-chip-row");
        __builder.AddAttribute(80, "b-n8e06qokqr");
        string[] languages = I18nService.SupportedLanguages;
        // The counter is shared across iterations, so each pass copies the entry into the local
        // lang; the click lambda captures that copy and gets its own language rather than the
        // final counter value.
        int i = 0;
        for (; i < languages.Length; i++)
        {
            string lang = languages[i];
            __builder.OpenElement(81, "button");
            // Only the chip equal to the current language gets the active class.
            __builder.AddAttribute(82, "class", "chip-btn " + (I18n.CurrentLang == lang ? "active" : ""));
            __builder.AddAttribute(83, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ChangeLanguage(lang)));
            // Stops the click from bubbling to ancestor elements, so surrounding click handlers do
            // not see a language change.
            __builder.AddEventStopPropagationAttribute(84, "onclick", true);
            __builder.AddAttribute(85, "b-n8e06qokqr");
            // Each chip's label is looked up under "lang." plus the language code, so every
            // supported code needs a matching translation key.
            __builder.AddContent(86, I18n.T("lang." + lang));
            __builder.CloseElement();
        }
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.OpenElement(87, "div");
        __builder.AddAttribute(88, "class", "popover-section popover-theme");
        __builder.AddAttribute(89, "b-n8e06qokqr");
        __builder.AddMarkupContent(90, "<span class=\"popover-section-label\" b-n8e06qokqr>主题</span>\r\n            ");
        __builder.OpenElement(91, "div");
        __builder.AddAttribute(92, "class", "theme-switch-grid");
        __builder.AddAttribute(93, "b-n8e06qokqr");
        __builder.OpenElement(94, "button");
        // The highlighted theme button is the one whose value equals _themePreference.
        __builder.AddAttribute(95, "class", "theme-option " + (_themePreference == "system" ? "active" : ""));
        __builder.AddAttribute(96, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ChangeTheme("system")));
        __builder.AddEventStopPropagationAttribute(97, "onclick", true);
        __builder.AddAttribute(98, "type", "button");
        __builder.AddAttribute(99, "b-n8e06qokqr");
        __builder.OpenComponent<Icon>(100);
        __builder.AddComponentParameter(101, "Name", "monitor");
        __builder.AddComponentParameter(102, "Size", 15);
        __builder.CloseComponent();
        __builder.AddMarkupContent(103, "\r\n                    ");
        __builder.AddMarkupContent(104, "<span b-n8e06qokqr>系统</span>");
        __builder.CloseElement();
        __builder.AddMarkupContent(105, "\r\n                ");
        __builder.OpenElement(106, "button");
        __builder.AddAttribute(107, "class", "theme-option " + (_themePreference == "light" ? "active" : ""));
        __builder.AddAttribute(108, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ChangeTheme("light")));
        __builder.AddEventStopPropagationAttribute(109, "onclick", true);
        __builder.AddAttribute(110, "type", "button");
        __builder.AddAttribute(111, "b-n8e06qokqr");
        __builder.OpenComponent<Icon>(112);
        __builder.AddComponentParameter(113, "Name", "sun");
        __builder.AddComponentParameter(114, "Size", 15);
        __builder.CloseComponent();
        __builder.AddMarkupContent(115, "\r\n                    ");
        __builder.AddMarkupContent(116, "<span b-n8e06qokqr>浅色</span>");
        __builder.CloseElement();
        __builder.AddMarkupContent(117, "\r\n                ");
        __builder.OpenElement(118, "button");
        __builder.AddAttribute(119, "class", "theme-option " + (_themePreference == "dark" ? "active" : ""));
        __builder.AddAttribute(120, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ChangeTheme("dark")));
        __builder.AddEventStopPropagationAttribute(121, "onclick", true);
        __builder.AddAttribute(122, "type", "button");
        __builder.AddAttribute(123, "b-n8e06qokqr");
        __builder.OpenComponent<Icon>(124);
        __builder.AddComponentParameter(125, "Name", "moon");
        __builder.AddComponentParameter(126, "Size", 15);
        __builder.CloseComponent();
        __builder.AddMarkupContent(127, "\r\n                    ");
        __builder.AddMarkupContent(128, "<span b-n8e06qokqr>深色</span>");
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.OpenElement(129, "div");
        __builder.AddAttribute(130, "class", "popover-actions");
        __builder.AddAttribute(131, "b-n8e06qokqr");
        if (Account.IsLoggedIn)
        {
            __builder.OpenElement(132, "button");
            __builder.AddAttribute(133, "class", "btn-logout");
            // Logout goes through OnLogout so the session ends before the parent is told through
            // OnLogoutComplete.
            __builder.AddAttribute(134, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnLogout));
            __builder.AddAttribute(135, "b-n8e06qokqr");
            __builder.OpenComponent<Icon>(136);
            __builder.AddComponentParameter(137, "Name", "log-out");
            __builder.AddComponentParameter(138, "Size", 15);
            __builder.CloseComponent();
            __builder.AddContent(139, " ");
            __builder.AddContent(140, I18n.T("account.logout"));
            __builder.CloseElement();
        }
        else
        {
            __builder.OpenElement(141, "button");
            __builder.AddAttribute(142, "class", "btn-login");
            // Login is left entirely to the parent; this component only raises OnLoginClick.
            __builder.AddAttribute(143, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnLoginClick.InvokeAsync()));
            __builder.AddAttribute(144, "b-n8e06qokqr");
            __builder.OpenComponent<Icon>(145);
            __builder.AddComponentParameter(146, "Name", "log-in");
            __builder.AddComponentParameter(147, "Size", 15);
            __builder.CloseComponent();
            __builder.AddContent(148, " ");
            __builder.AddContent(149, I18n.T("account.login"));
            __builder.CloseElement();
        }
        __builder.CloseElement();
    };
    [Inject]
    private IJSRuntime JS { get; set; } = default!;
    [Inject]
    private AccountService Account { get; set; } = default!;
    [Inject]
    private I18nService I18n { get; set; } = default!;
    [Parameter]
    public bool IsMobilePage { get; set; }
    [Parameter]
    public EventCallback OnLoginClick { get; set; }
    [Parameter]
    public EventCallback OnLogoutComplete { get; set; }
    /// <summary>
    /// Holds "system", "light", "dark" or whatever the theme script returned; it only drives the
    /// active class, so any other string leaves no theme button highlighted.
    /// </summary>
    private string _themePreference = "system";
    /// <summary>
    /// Subscriptions come first so state changes during the awaits below still trigger a re-render.
    /// A missing or empty saved language leaves the service's current language; any interop
    /// exception is swallowed the same way.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        Account.StateChanged += OnAccountStateChanged;
        I18n.LanguageChanged += OnLanguageChanged;
        try
        {
            var savedLang = await JS.InvokeAsync<string>("localStorage.getItem", new object[] { "dataweaver_lang" });
            if (!string.IsNullOrEmpty(savedLang))
            {
                I18n.SetLanguage(savedLang);
            }
        }
        catch
        {
        }
        try
        {
            // A null, blank or failing script result falls back to "system", so the field is never
            // left empty.
            _themePreference = await JS.InvokeAsync<string>("dataWeaverTheme.getPreference", Array.Empty<object>());
            if (string.IsNullOrWhiteSpace(_themePreference))
            {
                _themePreference = "system";
            }
        }
        catch
        {
            _themePreference = "system";
        }
    }
    /// <summary>
    /// Service events may fire outside the renderer's context, so the re-render is marshalled
    /// through InvokeAsync.
    /// </summary>
    private void OnAccountStateChanged()
    {
        InvokeAsync(StateHasChanged);
    }
    private void OnLanguageChanged()
    {
        InvokeAsync(StateHasChanged);
    }
    /// <summary>
    /// The language is applied before it is saved, so the UI switches even if localStorage fails;
    /// the key matches the one read in OnInitializedAsync.
    /// </summary>
    private async Task ChangeLanguage(string lang)
    {
        I18n.SetLanguage(lang);
        try
        {
            await JS.InvokeVoidAsync("localStorage.setItem", new object[] { "dataweaver_lang", lang });
        }
        catch
        {
        }
    }
    private async Task OnLogout()
    {
        await Account.LogoutAsync();
        await OnLogoutComplete.InvokeAsync();
    }
    /// <summary>
    /// The field is set before the script call so the active button updates even if the script
    /// fails; the event callback re-renders the component afterwards.
    /// </summary>
    private async Task ChangeTheme(string theme)
    {
        _themePreference = theme;
        try
        {
            await JS.InvokeAsync<string>("dataWeaverTheme.setPreference", new object[] { theme });
        }
        catch
        {
        }
    }
    /// <summary>
    /// The ratio uses double division, so a zero limit throws nothing: 5/0 is infinity and returns
    /// "danger", while 0/0 is NaN and returns "". For example 45/50 = 0.9 gives "warning".
    /// </summary>
    private string GetUsageClass()
    {
        var ratio = (double)Account.UsedToday / Account.DailyLimit;
        if (ratio >= 1) return "danger";
        if (ratio >= 0.8) return "warning";
        return "";
    }
    /// <summary>
    /// Truncates toward zero and caps at 100; for example 7 of 9 gives 77, and 60 of 50 gives 100.
    /// A limit of zero or less returns 0 before dividing.
    /// </summary>
    private int GetUsagePercent()
    {
        if (Account.DailyLimit <= 0) return 0;
        return Math.Min(100, (int)((double)Account.UsedToday / Account.DailyLimit * 100));
    }
    /// <summary>
    /// Removing the handlers stops the longer-lived services from keeping this component alive and
    /// calling StateHasChanged on it after it is gone.
    /// </summary>
    public void Dispose()
    {
        Account.StateChanged -= OnAccountStateChanged;
        I18n.LanguageChanged -= OnLanguageChanged;
    }
}
