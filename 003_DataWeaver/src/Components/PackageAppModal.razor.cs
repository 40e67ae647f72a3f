/*
 * A modal dialog, built directly as a render tree, that packages a notebook cell into a local app.
 * It collects a name, an icon and a description, asks the AI runner to generate app code for the
 * session, saves that code through LocalAppService, and passes the new app info to the parent.
 * Visibility is two-way bound through IsVisible and IsVisibleChanged. OnParametersSet resets the
 * dialog each time it goes from hidden to shown. StartPackaging moves the dialog through its state
 * flags and calls StateHasChanged between awaited steps, so the spinner's status text follows each
 * stage.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using DataWeaver.Models;
using DataWeaver.Services;
using DataWeaver.Helpers;

namespace DataWeaver.Components;

public class PackageAppModal : ComponentBase
{
    [Parameter] public bool IsVisible { get; set; }
    [Parameter] public EventCallback<bool> IsVisibleChanged { get; set; }
    [Parameter] public NotebookCell? Cell { get; set; }
    [Parameter] public EventCallback<LocalAppInfo> OnPackageComplete { get; set; }
    
    [Inject] private AiBackgroundRunner Runner { get; set; } = null!;
    [Inject] private AccountService Account { get; set; } = null!;
    [Inject] private LocalAppService LocalAppService { get; set; } = null!;
    [Inject] private I18nService I18n { get; set; } = null!;
    
    /// <summary>
    /// These three values are passed unchanged to the runner. If the key or the endpoint is blank,
    /// packaging stops early with the noApiConfig error.
    /// </summary>
    [Parameter] public string SessionId { get; set; } = "";
    [Parameter] public string ApiKey { get; set; } = "";
    [Parameter] public string ApiEndpoint { get; set; } = "";
    
    private string _appName = "";
    private string _selectedIcon = "🚀";
    private string _appDescription = "";
    private string _statusMessage = "";
    private string _errorMessage = "";
    private bool _isPackaging;
    private bool _isCompleted;
    /// <summary>
    /// Holds the IsVisible value from the previous parameter set. Comparing against it lets
    /// OnParametersSet reset only on a hidden-to-shown change, so parent re-renders while the
    /// dialog is open keep the user's edits.
    /// </summary>
    private bool _lastIsVisible;

    /// <summary>
    /// Each entry becomes one clickable span in the picker. _selectedIcon is highlighted only if it
    /// equals one of these strings, and the default "🚀" is the first entry.
    /// </summary>
    private readonly string[] _availableIcons = { "🚀", "📊", "📈", "📉", "🔧", "⚡", "💡", "🎯", "📁", "📋", "🔍", "💾", "🌐", "🤖", "✨", "🎨", "📱", "💻", "🖥️", "⚙️", "🔒", "📦", "🗂️", "📑" };

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // While hidden, the component emits no markup at all, so the overlay and every handler
        // below leave the DOM.
        if (!IsVisible)
            return;

        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "modal-overlay");
        // A click on the dimmed backdrop closes the dialog the same way the X button does.
        builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));

        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "modal-content package-app-modal");
        // This stops clicks inside the content box from bubbling to the overlay, where they would
        // trigger Close.
        builder.AddEventStopPropagationAttribute(5, "onclick", true);

        // Header
        builder.OpenElement(6, "div");
        builder.AddAttribute(7, "class", "modal-header");
        builder.OpenElement(8, "h3");
        builder.AddMarkupContent(9, "<i class=\"bi bi-box-seam me-2\"></i>");
        builder.AddContent(10, I18n.T("package.title"));
        builder.CloseElement();
        builder.OpenElement(11, "button");
        builder.AddAttribute(12, "class", "modal-close");
        builder.AddAttribute(13, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
        builder.AddMarkupContent(14, "<i class=\"bi bi-x-lg\"></i>");
        builder.CloseElement();
        builder.CloseElement();

        // Body
        builder.OpenElement(15, "div");
        builder.AddAttribute(16, "class", "modal-body");
        // The body checks state in priority order: packaging, then completed, then error. The form
        // appears only when none of these holds.
        if (_isPackaging)
        {
            builder.OpenElement(17, "div");
            builder.AddAttribute(18, "class", "text-center py-4");
            builder.AddMarkupContent(19, "<div class=\"spinner-border text-primary mb-3\" role=\"status\"><span class=\"visually-hidden\">Loading...</span></div>");
            builder.OpenElement(20, "p");
            builder.AddAttribute(21, "class", "text-muted mb-0");
            builder.AddContent(22, _statusMessage);
            builder.CloseElement();
            builder.CloseElement();
        }
        else if (_isCompleted)
        {
            builder.OpenElement(23, "div");
            builder.AddAttribute(24, "class", "text-center py-4");
            builder.AddMarkupContent(25, "<div class=\"success-icon mb-3\"><i class=\"bi bi-check-circle-fill text-success success-icon-mark\"></i></div>");
            builder.OpenElement(26, "h5");
            builder.AddAttribute(27, "class", "text-success mb-2");
            builder.AddContent(28, I18n.T("package.success"));
            builder.CloseElement();
            builder.OpenElement(29, "p");
            builder.AddAttribute(30, "class", "text-muted mb-0");
            builder.AddContent(31, I18n.T("package.addedToList"));
            builder.CloseElement();
            builder.CloseElement();
        }
        else if (!string.IsNullOrEmpty(_errorMessage))
        {
            builder.OpenElement(32, "div");
            builder.AddAttribute(33, "class", "alert alert-danger mb-3");
            builder.AddMarkupContent(34, "<i class=\"bi bi-exclamation-triangle me-2\"></i>");
            builder.AddContent(35, _errorMessage);
            builder.CloseElement();
            builder.OpenElement(36, "button");
            builder.AddAttribute(37, "class", "btn btn-outline-primary btn-sm");
            // Retry clears only the error, so the form returns with the name, icon and description
            // the user had entered.
            builder.AddAttribute(38, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ResetError));
            builder.AddMarkupContent(39, "<i class=\"bi bi-arrow-clockwise me-1\"></i>");
            builder.AddContent(40, I18n.T("package.retry"));
            builder.CloseElement();
        }
        else
        {
            // App name
            builder.OpenElement(41, "div");
            builder.AddAttribute(42, "class", "form-group");
            builder.OpenElement(43, "label");
            builder.AddContent(44, I18n.T("package.appName"));
            builder.CloseElement();
            builder.OpenElement(45, "input");
            builder.AddAttribute(46, "type", "text");
            builder.AddAttribute(47, "class", "form-control");
            builder.AddAttribute(48, "placeholder", I18n.T("package.appNamePlaceholder"));
            builder.AddAttribute(49, "value", BindConverter.FormatValue(_appName));
            // The binder runs on the change event, so _appName updates when the input commits,
            // such as on blur, and not on every keystroke. The Package button's disabled state
            // therefore refreshes only after a change.
            builder.AddAttribute(50, "onchange", EventCallback.Factory.CreateBinder(this, (string? value) => _appName = value!, _appName));
            // This tells the diff that the browser itself updates the value attribute, so the
            // renderer does not overwrite what the user typed.
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.CloseElement();

            // Icon picker
            builder.OpenElement(51, "div");
            builder.AddAttribute(52, "class", "form-group");
            builder.OpenElement(53, "label");
            builder.AddContent(54, I18n.T("package.selectIcon"));
            builder.CloseElement();
            builder.OpenElement(55, "div");
            builder.AddAttribute(56, "class", "icon-picker");
            foreach (var icon in _availableIcons)
            {
                builder.OpenElement(57, "span");
                builder.AddAttribute(58, "class", "icon-option " + (_selectedIcon == icon ? "selected" : ""));
                // A C# foreach gives each iteration its own icon variable, so each span's lambda
                // selects its own emoji.
                builder.AddAttribute(59, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => _selectedIcon = icon));
                builder.AddContent(60, icon);
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();

            // Description
            builder.OpenElement(61, "div");
            builder.AddAttribute(62, "class", "form-group");
            builder.OpenElement(63, "label");
            builder.AddContent(64, I18n.T("package.descriptionLabel"));
            builder.CloseElement();
            builder.OpenElement(65, "textarea");
            builder.AddAttribute(66, "class", "form-control");
            builder.AddAttribute(67, "rows", "2");
            builder.AddAttribute(68, "placeholder", I18n.T("package.descriptionPlaceholder"));
            builder.AddAttribute(69, "value", BindConverter.FormatValue(_appDescription));
            builder.AddAttribute(70, "onchange", EventCallback.Factory.CreateBinder(this, (string? value) => _appDescription = value!, _appDescription));
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.CloseElement();

            // Hint
            builder.OpenElement(71, "div");
            builder.AddAttribute(72, "class", "info-box");
            builder.AddMarkupContent(73, "<i class=\"bi bi-robot\"></i>");
            builder.OpenElement(74, "span");
            builder.AddContent(75, I18n.T("package.aiHint"));
            builder.CloseElement();
            builder.CloseElement();
        }
        builder.CloseElement();

        // Footer
        builder.OpenElement(76, "div");
        builder.AddAttribute(77, "class", "modal-footer package-footer");
        // In the completed state the footer shows only Done. In the form state it shows Cancel and
        // Package. While packaging or showing an error it has no buttons, leaving the header X and
        // the body's Retry button.
        if (_isCompleted)
        {
            builder.OpenElement(78, "button");
            builder.AddAttribute(79, "class", "btn btn-primary");
            builder.AddAttribute(80, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
            builder.AddMarkupContent(81, "<i class=\"bi bi-check me-1\"></i>");
            builder.AddContent(82, I18n.T("package.done"));
            builder.CloseElement();
        }
        else if (!_isPackaging && string.IsNullOrEmpty(_errorMessage))
        {
            builder.OpenElement(83, "button");
            builder.AddAttribute(84, "class", "btn btn-secondary");
            builder.AddAttribute(85, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
            builder.AddContent(86, I18n.T("package.cancel"));
            builder.CloseElement();
            builder.OpenElement(87, "button");
            builder.AddAttribute(88, "class", "btn btn-primary");
            builder.AddAttribute(89, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, StartPackaging));
            // The button is disabled when the name is blank. StartPackaging repeats this check, so
            // the rule holds even if the button is clicked in some other way.
            builder.AddAttribute(90, "disabled", string.IsNullOrWhiteSpace(_appName));
            builder.AddMarkupContent(91, "<i class=\"bi bi-stars me-1\"></i>");
            builder.AddContent(92, I18n.T("package.aiPackage"));
            builder.CloseElement();
        }
        builder.CloseElement();

        builder.CloseElement();
        builder.CloseElement();
    }

    protected override void OnParametersSet()
    {
        if (IsVisible && !_lastIsVisible)
        {
            // The name is regenerated only on the open transition, overwriting whatever Close left
            // behind. Description and icon keep the values Close reset them to.
            _appName = GenerateDefaultName();
            _isPackaging = false;
            _isCompleted = false;
            _errorMessage = "";
        }
        _lastIsVisible = IsVisible;
    }
    
    /// <summary>
    /// Uses the title of the first cell output whose title is not blank. Titles longer than 20
    /// characters are cut to 20 and given "..."; for example, a 25-character title becomes 23
    /// characters. If the cell is null, has no outputs, or has no titled output, the localized
    /// default name is used.
    /// </summary>
    private string GenerateDefaultName()
    {
        if (Cell?.Outputs?.Any() == true)
        {
            var firstOutput = Cell.Outputs.FirstOrDefault(o => !string.IsNullOrWhiteSpace(o.Title));
            if (firstOutput != null && !string.IsNullOrWhiteSpace(firstOutput.Title))
            {
                return firstOutput.Title.Length > 20 
                    ? firstOutput.Title.Substring(0, 20) + "..." 
                    : firstOutput.Title;
            }
        }
        return I18n.T("package.defaultName");
    }
    
    private void ResetError()
    {
        _errorMessage = "";
        StateHasChanged();
    }
    
    private async Task StartPackaging()
    {
        if (string.IsNullOrWhiteSpace(_appName))
            return;
            
        // The packaging flag is set and a render is requested before any await, so the spinner
        // appears at once instead of after the first network call.
        _isPackaging = true;
        _statusMessage = I18n.T("package.analyzing");
        StateHasChanged();
        
        try
        {
            // The configuration check sits inside the try block, but it returns directly with its
            // own message instead of throwing.
            if (string.IsNullOrWhiteSpace(ApiKey) || string.IsNullOrWhiteSpace(ApiEndpoint))
            {
                _errorMessage = I18n.T("package.noApiConfig");
                _isPackaging = false;
                StateHasChanged();
                return;
            }
            
            _statusMessage = I18n.T("package.aiGenerating");
            StateHasChanged();
            
            // This call is passed the session, name, description and credentials. It is not passed
            // the selected icon or the cell; those go only to CreateAppAsync.
            var generatedCode = await Runner.GenerateAppCodeAsync(
                SessionId,
                _appName,
                _appDescription,
                ApiKey,
                ApiEndpoint);
            
            // A null, empty or whitespace-only reply counts as an AI failure and shows the
            // aiFailed error. No app is created in that case.
            if (string.IsNullOrWhiteSpace(generatedCode))
            {
                _errorMessage = I18n.T("package.aiFailed");
                _isPackaging = false;
                StateHasChanged();
                return;
            }
            
            _statusMessage = I18n.T("package.creating");
            StateHasChanged();
            
            // When there is no cell, an empty string is passed as the cell id.
            var appInfo = await LocalAppService.CreateAppAsync(
                _appName,
                _selectedIcon,
                _appDescription,
                generatedCode,
                SessionId,
                Cell?.Id ?? "");
            
            // The completed view is shown before the parent is notified. Because rendering checks
            // _isCompleted before _errorMessage, an exception from the callback is caught and sets
            // an error, but the success view stays on screen.
            _isPackaging = false;
            _isCompleted = true;
            StateHasChanged();
            
            await OnPackageComplete.InvokeAsync(appInfo);
        }
        catch (Exception ex)
        {
            // The exception's message is passed to the localized failed template, so the user sees
            // the underlying reason.
            _errorMessage = I18n.T("package.failed", ex.Message);
            _isPackaging = false;
            StateHasChanged();
        }
    }
    
    /// <summary>
    /// Asks the parent to hide the dialog first, then clears the local state so the next opening
    /// starts fresh. The dialog disappears only when the parent passes IsVisible back as false.
    /// OnParametersSet then records that value, so the next opening counts as a transition.
    /// </summary>
    private async Task Close()
    {
        await IsVisibleChanged.InvokeAsync(false);
        _isPackaging = false;
        _isCompleted = false;
        _errorMessage = "";
        _appName = "";
        _appDescription = "";
        _selectedIcon = "🚀";
    }
}
