/*
 * Renders a modal about daily usage limits that compares the guest and registered-user daily
 * quotas from AccountService, using text taken from I18nService. Visibility is a two-way bound
 * parameter: the backdrop, the close button and the secondary button all call Close, which clears
 * IsVisible and notifies the parent. Guests also get a register button, which closes the modal and
 * then raises OnRegister. Logged-in users see a different tip and no register button.
 */
using DataWeaver.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace DataWeaver.Components;

public class UsageLimitModal : ComponentBase
{
    [Inject]
    private AccountService Account { get; set; } = null!;

    [Inject]
    private I18nService I18n { get; set; } = null!;

    [Parameter]
    public bool IsVisible { get; set; }

    [Parameter]
    public EventCallback<bool> IsVisibleChanged { get; set; }

    /// <summary>
    /// Raised only from the register button, after the modal has already closed.
    /// </summary>
    [Parameter]
    public EventCallback OnRegister { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Renders nothing while hidden, so no overlay or handlers stay in the DOM.
        if (!IsVisible)
            return;

        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "modal-overlay");
        // A click anywhere on the backdrop closes the modal.
        builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));

        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "modal-content limit-modal");
        // Stops clicks inside the dialog from reaching the overlay's close handler.
        builder.AddEventStopPropagationAttribute(5, "onclick", true);

        // Header
        builder.OpenElement(6, "div");
        builder.AddAttribute(7, "class", "modal-header");
        builder.OpenElement(8, "h3");
        builder.AddMarkupContent(9, "⚠\uFE0F ");
        builder.AddContent(10, I18n.T("limit.title"));
        builder.CloseElement();
        builder.OpenElement(11, "button");
        builder.AddAttribute(12, "class", "modal-close");
        builder.AddAttribute(13, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
        builder.AddMarkupContent(14, "<i class=\"bi bi-x-lg\"></i>");
        builder.CloseElement();
        builder.CloseElement();

        // Body
        builder.OpenElement(20, "div");
        builder.AddAttribute(21, "class", "modal-body");

        builder.OpenElement(22, "div");
        builder.AddAttribute(23, "class", "limit-info");

        builder.OpenElement(24, "div");
        builder.AddAttribute(25, "class", "limit-row");
        builder.OpenElement(26, "span");
        builder.AddAttribute(27, "class", "limit-label");
        builder.AddContent(28, I18n.T("limit.guest"));
        builder.CloseElement();
        builder.OpenElement(29, "span");
        builder.AddAttribute(30, "class", "limit-value");
        // The quota number is passed as an argument to the per-day translation key. The same key
        // is used below for the registered-user quota.
        builder.AddContent(31, I18n.T("limit.perDay", Account.DefaultGuestQuota));
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(32, "div");
        builder.AddAttribute(33, "class", "limit-row highlight");
        builder.OpenElement(34, "span");
        builder.AddAttribute(35, "class", "limit-label");
        builder.AddContent(36, I18n.T("limit.registeredUser"));
        builder.CloseElement();
        builder.OpenElement(37, "span");
        builder.AddAttribute(38, "class", "limit-value");
        builder.AddContent(39, I18n.T("limit.perDay", Account.DefaultUserQuota));
        builder.CloseElement();
        builder.CloseElement();

        builder.CloseElement();

        builder.OpenElement(40, "p");
        builder.AddAttribute(41, "class", "limit-tip");
        // Logged-in users get the reached-limit text, and guests get the hint to register.
        builder.AddContent(42, Account.IsLoggedIn ? I18n.T("limit.reachedLimit") : I18n.T("limit.registerHint"));
        builder.CloseElement();

        builder.CloseElement();

        // Footer
        builder.OpenElement(50, "div");
        builder.AddAttribute(51, "class", "modal-footer");

        // Only guests see the register button, since registering is meaningless when already
        // logged in.
        if (!Account.IsLoggedIn)
        {
            builder.OpenElement(52, "button");
            builder.AddAttribute(53, "class", "btn btn-primary");
            builder.AddAttribute(54, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnRegisterClick));
            builder.AddMarkupContent(55, "<i class=\"bi bi-person-plus\"></i> ");
            builder.AddContent(56, I18n.T("limit.registerNow"));
            builder.CloseElement();
        }

        builder.OpenElement(57, "button");
        builder.AddAttribute(58, "class", "btn btn-secondary");
        builder.AddAttribute(59, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
        builder.AddContent(60, I18n.T("limit.comeTomorrow"));
        builder.CloseElement();

        builder.CloseElement();

        // These two closes end the dialog content and the overlay opened at the top.
        builder.CloseElement();
        builder.CloseElement();
    }

    private async Task Close()
    {
        // Updates the local copy, then notifies the parent so a @bind-IsVisible binding stays in
        // sync.
        IsVisible = false;
        await IsVisibleChanged.InvokeAsync(false);
    }

    private async Task OnRegisterClick()
    {
        // Closing is awaited first, so the parent has already seen visibility become false when
        // OnRegister runs.
        await Close();
        await OnRegister.InvokeAsync();
    }
}
