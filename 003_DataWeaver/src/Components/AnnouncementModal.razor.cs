/*
 * A Blazor modal that builds its markup by hand and renders nothing while hidden or while it has
 * no notices. OnParametersSet copies the Notices parameter into _notices, and each notice is laid
 * out with its badges, its date and a Markdown-to-HTML body. The header's close button and the
 * footer button both call Close. If the checkbox is ticked, Close first writes today's date to
 * browser localStorage under StorageKey, then reports false through IsVisibleChanged. The static
 * ShouldShowAsync reads that date back so a caller can decide whether to show the modal.
 */
using DataWeaver.Services;
using Markdig;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using static DataWeaver.Services.AccountService;

namespace DataWeaver.Components;

/// <summary>系统公告弹窗组件，支持滚动和「忽略今日」功能</summary>
public class AnnouncementModal : ComponentBase
{
    [Parameter] public List<NoticeInfo> Notices { get; set; } = new();
    [Parameter] public bool IsVisible { get; set; }
    [Parameter] public EventCallback<bool> IsVisibleChanged { get; set; }
    [Inject] private IJSRuntime JS { get; set; } = null!;
    [Inject] private I18nService I18n { get; set; } = null!;

    /// <summary>
    /// Replaced on every parameter set; a null Notices becomes an empty list, so rendering never
    /// sees null.
    /// </summary>
    private List<NoticeInfo> _notices = new();
    private bool _dontRemindToday;
    /// <summary>
    /// The same key is written by Close and read by ShouldShowAsync, and both store a local
    /// "yyyy-MM-dd" string.
    /// </summary>
    private const string StorageKey = "announcement_dismissed_date";
    /// <summary>
    /// Static, so the pipeline is built once and shared by every instance.
    /// </summary>
    private static readonly MarkdownPipeline _mdPipeline = new MarkdownPipelineBuilder()
        .UseAdvancedExtensions()
        .Build();

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Returning before opening any element leaves the component's output empty.
        if (!IsVisible || !_notices.Any()) return;

        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "announcement-overlay");
        // HandleOverlayClick does nothing, so clicking the backdrop leaves the modal open.
        builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleOverlayClick));

        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "announcement-modal");
        // Stops clicks inside the modal from bubbling to the overlay's handler.
        builder.AddEventStopPropagationAttribute(5, "onclick", true);

        // 标题栏
        builder.OpenElement(6, "div");
        builder.AddAttribute(7, "class", "announcement-header");
        builder.OpenElement(8, "h3");
        builder.OpenComponent<Icon>(9);
        builder.AddComponentParameter(10, "Name", "megaphone");
        builder.AddComponentParameter(11, "Size", 16);
        builder.CloseComponent();
        builder.AddContent(12, I18n.T("announcement.title"));
        builder.CloseElement();
        builder.OpenElement(13, "button");
        builder.AddAttribute(14, "class", "btn-close-modal");
        builder.AddAttribute(15, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
        builder.AddAttribute(16, "type", "button");
        builder.OpenComponent<Icon>(17);
        builder.AddComponentParameter(18, "Name", "x");
        builder.AddComponentParameter(19, "Size", 16);
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseElement();

        // 公告列表
        builder.OpenElement(20, "div");
        builder.AddAttribute(21, "class", "announcement-body custom-scroll");
        // Every notice reuses sequence numbers 22–40, and no key is set, so Blazor matches notices
        // by their position when it diffs.
        foreach (var notice in _notices)
        {
            builder.OpenElement(22, "div");
            // A notice that is not pinned gets the class string "notice-item " with a trailing
            // space.
            builder.AddAttribute(23, "class", "notice-item " + (notice.IsTop ? "notice-top" : ""));
            builder.OpenElement(24, "div");
            builder.AddAttribute(25, "class", "notice-header");
            if (notice.IsTop)
            {
                builder.OpenElement(26, "span");
                builder.AddAttribute(27, "class", "notice-badge badge-top");
                builder.AddContent(28, I18n.T("announcement.pinned"));
                builder.CloseElement();
            }
            builder.OpenElement(29, "span");
            // The raw Type goes straight into the class name, so "update" gives "badge-update".
            builder.AddAttribute(30, "class", "notice-badge badge-" + notice.Type);
            builder.AddContent(31, GetTypeLabel(notice.Type));
            builder.CloseElement();
            builder.OpenElement(32, "span");
            builder.AddAttribute(33, "class", "notice-title");
            builder.AddContent(34, notice.Title);
            builder.CloseElement();
            builder.OpenElement(35, "span");
            builder.AddAttribute(36, "class", "notice-date");
            builder.AddContent(37, notice.CreatedAt.ToString("yyyy-MM-dd"));
            builder.CloseElement();
            builder.CloseElement();
            builder.OpenElement(38, "div");
            builder.AddAttribute(39, "class", "notice-content");
            // MarkupString inserts the converted HTML as markup rather than as encoded text.
            builder.AddContent(40, new MarkupString(RenderMarkdown(notice.Content)));
            builder.CloseElement();
            builder.CloseElement();
        }
        builder.CloseElement();

        // 底部操作栏
        builder.OpenElement(41, "div");
        builder.AddAttribute(42, "class", "announcement-footer");
        builder.OpenElement(43, "label");
        builder.AddAttribute(44, "class", "dont-remind-label");
        builder.OpenElement(45, "input");
        builder.AddAttribute(46, "type", "checkbox");
        // The checked value, the onchange binder and SetUpdatesAttributeName together form the
        // usual two-way bind, so a browser-side toggle updates _dontRemindToday.
        builder.AddAttribute(47, "checked", BindConverter.FormatValue(_dontRemindToday));
        builder.AddAttribute(48, "onchange", EventCallback.Factory.CreateBinder(this, value => _dontRemindToday = value, _dontRemindToday));
        builder.SetUpdatesAttributeName("checked");
        builder.CloseElement();
        builder.OpenElement(49, "span");
        builder.AddContent(50, I18n.T("announcement.dontRemind"));
        builder.CloseElement();
        builder.CloseElement();
        builder.OpenElement(51, "button");
        builder.AddAttribute(52, "class", "btn-confirm");
        builder.AddAttribute(53, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
        builder.AddContent(54, I18n.T("announcement.gotIt"));
        builder.CloseElement();
        builder.CloseElement();

        builder.CloseElement();
        builder.CloseElement();
    }

    protected override void OnParametersSet()
    {
        _notices = Notices ?? new List<NoticeInfo>();
    }

    /// <summary>
    /// Any unrecognised or null type falls back to the "notice" label.
    /// </summary>
    private string GetTypeLabel(string type) => type switch
    {
        "notice" => I18n.T("announcement.notice"),
        "announcement" => I18n.T("announcement.announcement"),
        "update" => I18n.T("announcement.update"),
        _ => I18n.T("announcement.notice")
    };

    private string RenderMarkdown(string content)
    {
        // Null, empty or whitespace-only content renders as an empty string.
        if (string.IsNullOrWhiteSpace(content)) return "";
        // If Markdig throws, the raw text is HTML-encoded so it still shows literally.
        try { return Markdown.ToHtml(content, _mdPipeline); }
        catch { return System.Net.WebUtility.HtmlEncode(content); }
    }

    private void HandleOverlayClick()
    {
        // 点击遮罩不关闭弹窗
    }

    private async Task Close()
    {
        if (_dontRemindToday)
        {
            // Uses the local date in the same format as ShouldShowAsync, so the two strings
            // compare equal on the same day.
            var today = DateTime.Now.ToString("yyyy-MM-dd");
            await JS.InvokeVoidAsync("localStorage.setItem", StorageKey, today);
        }
        // Setting the parameter locally hides the modal at once, without waiting for the parent to
        // pass false back.
        IsVisible = false;
        await IsVisibleChanged.InvokeAsync(false);
    }

    /// <summary>检查今日是否已忽略，若未忽略则返回 true 表示应显示</summary>
    public static async Task<bool> ShouldShowAsync(IJSRuntime js)
    {
        // Any interop failure falls through to true, so the notices are shown.
        try
        {
            // getItem returns null when nothing was stored, and null never equals today, so the
            // modal shows.
            var dismissed = await js.InvokeAsync<string?>("localStorage.getItem", StorageKey);
            var today = DateTime.Now.ToString("yyyy-MM-dd");
            // The dismissal holds only while the stored string matches today, so it lapses when
            // the local date changes.
            return dismissed != today;
        }
        catch { return true; }
    }
}
