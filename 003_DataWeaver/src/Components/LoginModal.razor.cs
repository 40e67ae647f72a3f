/*
 * Shows a login and registration dialog by building its markup directly in a render tree, and
 * signs the user in or up through the injected AccountService. The render method reads the form
 * fields, the mode flag, the loading flag and the error text. Input change events write back into
 * those fields, and the mode links flip IsRegisterMode. Submit checks the fields, calls the
 * service, and on success runs Close before raising OnLoginSuccess. Close clears all form state
 * and reports the hidden state through IsVisibleChanged, so visibility works as a two-way bound
 * parameter.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using DataWeaver.Services;

namespace DataWeaver.Components
{
    public class LoginModal : ComponentBase
    {
        /// <summary>
        /// Added as a valueless attribute to every element this component emits, so style rules
        /// that select on that attribute match only this dialog's elements.
        /// </summary>
        private const string ScopeAttribute = "b-q94zhaih03";

        [Inject] private AccountService Account { get; set; } = default!;
        [Inject] private I18nService I18n { get; set; } = default!;
        
        /// <summary>
        /// Pairs with IsVisibleChanged for two-way binding; while false the component renders
        /// nothing at all.
        /// </summary>
        [Parameter]
        public bool IsVisible { get; set; }
        
        [Parameter]
        public EventCallback<bool> IsVisibleChanged { get; set; }
        
        [Parameter]
        public EventCallback OnLoginSuccess { get; set; }
        
        /// <summary>
        /// Picks between login and registration. It changes the title, shows the email and
        /// confirm-password fields, changes the submit label, and selects the checks and the
        /// service call in Submit.
        /// </summary>
        private bool IsRegisterMode { get; set; }
        private bool IsLoading { get; set; }
        /// <summary>
        /// A null or empty value hides the alert box; Submit clears it at the start of every
        /// attempt.
        /// </summary>
        private string ErrorMessage { get; set; }
        
        /// <summary>
        /// The four form fields start as empty strings and Close resets them to empty; the change
        /// binders overwrite them from the inputs.
        /// </summary>
        private string Username { get; set; } = "";
        private string Email { get; set; } = "";
        private string Password { get; set; } = "";
        private string ConfirmPassword { get; set; } = "";

        /// <summary>
        /// Each sequence number is fixed to its place in this method, not to its place in the
        /// output, so the renderer can match elements across renders while the register-only blocks
        /// and the loading span appear and disappear.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Returning before any element is opened yields an empty tree, so hiding the modal
            // removes the whole overlay from the page.
            if (!IsVisible)
            {
                return;
            }

            // Overlay
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "modal-overlay");
            builder.AddAttribute(2, ScopeAttribute);

            // Dialog
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "modal-content");
            // Stops clicks made inside the dialog from bubbling out to the overlay and beyond, so
            // outer click handlers never see clicks on the form.
            builder.AddEventStopPropagationAttribute(5, "onclick", true);
            builder.AddAttribute(6, ScopeAttribute);

            // Header
            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "modal-header");
            builder.AddAttribute(9, ScopeAttribute);

            builder.OpenElement(10, "h3");
            builder.AddAttribute(11, ScopeAttribute);
            builder.AddContent(12, IsRegisterMode ? I18n.T("login.register") : I18n.T("login.title"));
            builder.CloseElement();

            builder.OpenElement(14, "button");
            builder.AddAttribute(15, "class", "modal-close");
            // Close also resets the form, so dismissing the dialog discards typed values and error
            // text as well as hiding it.
            builder.AddAttribute(16, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
            builder.AddAttribute(17, "type", "button");
            builder.AddAttribute(18, ScopeAttribute);
            builder.OpenComponent<Icon>(19);
            builder.AddComponentParameter(20, "Name", "x");
            builder.AddComponentParameter(21, "Size", 16);
            builder.CloseComponent();
            builder.CloseElement();

            builder.CloseElement();

            // Body
            builder.OpenElement(23, "div");
            builder.AddAttribute(24, "class", "modal-body");
            builder.AddAttribute(25, ScopeAttribute);

            if (!string.IsNullOrEmpty(ErrorMessage))
            {
                builder.OpenElement(26, "div");
                builder.AddAttribute(27, "class", "alert alert-danger");
                builder.AddAttribute(28, ScopeAttribute);
                builder.AddContent(29, ErrorMessage);
                builder.CloseElement();
            }

            // Username
            builder.OpenElement(30, "div");
            builder.AddAttribute(31, "class", "form-group");
            builder.AddAttribute(32, ScopeAttribute);
            builder.OpenElement(33, "label");
            builder.AddAttribute(34, ScopeAttribute);
            builder.AddContent(35, I18n.T("login.username"));
            builder.CloseElement();
            builder.OpenElement(37, "input");
            builder.AddAttribute(38, "type", "text");
            builder.AddAttribute(39, "class", "form-control");
            builder.AddAttribute(40, "placeholder", I18n.T("login.usernamePlaceholder"));
            builder.AddAttribute(41, "value", BindConverter.FormatValue(Username));
            // The binder fires on the change event, so Username updates when the input commits or
            // loses focus, not on each keystroke.
            builder.AddAttribute(42, "onchange", EventCallback.Factory.CreateBinder(this, value => { Username = value; }, Username));
            // Marks the preceding onchange handler as the one that updates the value attribute, so
            // the renderer keeps its record of the value in step with what the user typed.
            builder.SetUpdatesAttributeName("value");
            builder.AddAttribute(43, ScopeAttribute);
            builder.CloseElement();
            builder.CloseElement();

            // Email (register only)
            if (IsRegisterMode)
            {
                // Email is kept when the user switches back to login mode and is cleared only by
                // Close.
                builder.OpenElement(44, "div");
                builder.AddAttribute(45, "class", "form-group");
                builder.AddAttribute(46, ScopeAttribute);
                builder.OpenElement(47, "label");
                builder.AddAttribute(48, ScopeAttribute);
                builder.AddContent(49, I18n.T("login.email"));
                builder.CloseElement();
                builder.OpenElement(51, "input");
                builder.AddAttribute(52, "type", "email");
                builder.AddAttribute(53, "class", "form-control");
                builder.AddAttribute(54, "placeholder", I18n.T("login.emailPlaceholder"));
                builder.AddAttribute(55, "value", BindConverter.FormatValue(Email));
                builder.AddAttribute(56, "onchange", EventCallback.Factory.CreateBinder(this, value => { Email = value; }, Email));
                builder.SetUpdatesAttributeName("value");
                builder.AddAttribute(57, ScopeAttribute);
                builder.CloseElement();
                builder.CloseElement();
            }

            // Password
            builder.OpenElement(58, "div");
            builder.AddAttribute(59, "class", "form-group");
            builder.AddAttribute(60, ScopeAttribute);
            builder.OpenElement(61, "label");
            builder.AddAttribute(62, ScopeAttribute);
            builder.AddContent(63, I18n.T("login.password"));
            builder.CloseElement();
            builder.OpenElement(65, "input");
            builder.AddAttribute(66, "type", "password");
            builder.AddAttribute(67, "class", "form-control");
            builder.AddAttribute(68, "placeholder", I18n.T("login.passwordPlaceholder"));
            builder.AddAttribute(69, "value", BindConverter.FormatValue(Password));
            builder.AddAttribute(70, "onchange", EventCallback.Factory.CreateBinder(this, value => { Password = value; }, Password));
            builder.SetUpdatesAttributeName("value");
            builder.AddAttribute(71, ScopeAttribute);
            builder.CloseElement();
            builder.CloseElement();

            // Confirm password (register only)
            if (IsRegisterMode)
            {
                builder.OpenElement(72, "div");
                builder.AddAttribute(73, "class", "form-group");
                builder.AddAttribute(74, ScopeAttribute);
                builder.OpenElement(75, "label");
                builder.AddAttribute(76, ScopeAttribute);
                builder.AddContent(77, I18n.T("login.confirmPassword"));
                builder.CloseElement();
                builder.OpenElement(79, "input");
                builder.AddAttribute(80, "type", "password");
                builder.AddAttribute(81, "class", "form-control");
                builder.AddAttribute(82, "placeholder", I18n.T("login.confirmPasswordPlaceholder"));
                builder.AddAttribute(83, "value", BindConverter.FormatValue(ConfirmPassword));
                builder.AddAttribute(84, "onchange", EventCallback.Factory.CreateBinder(this, value => { ConfirmPassword = value; }, ConfirmPassword));
                builder.SetUpdatesAttributeName("value");
                builder.AddAttribute(85, ScopeAttribute);
                builder.CloseElement();
                builder.CloseElement();
            }

            builder.CloseElement();

            // Footer
            builder.OpenElement(87, "div");
            builder.AddAttribute(88, "class", "modal-footer");
            builder.AddAttribute(89, ScopeAttribute);

            builder.OpenElement(90, "button");
            builder.AddAttribute(91, "class", "btn btn-primary");
            builder.AddAttribute(92, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Submit));
            // When this is false Blazor leaves the disabled attribute out. While true, the button
            // ignores clicks, which blocks a second submit during the service await.
            builder.AddAttribute(93, "disabled", IsLoading);
            builder.AddAttribute(94, ScopeAttribute);
            if (IsLoading)
            {
                builder.OpenElement(95, "span");
                builder.AddAttribute(96, ScopeAttribute);
                builder.AddContent(97, I18n.T("login.processing"));
                builder.CloseElement();
            }
            else
            {
                builder.OpenElement(98, "span");
                builder.AddAttribute(99, ScopeAttribute);
                builder.AddContent(100, IsRegisterMode ? I18n.T("login.submitRegister") : I18n.T("login.submitLogin"));
                builder.CloseElement();
            }
            builder.CloseElement();

            builder.OpenElement(102, "div");
            builder.AddAttribute(103, "class", "modal-switch");
            builder.AddAttribute(104, ScopeAttribute);
            if (IsRegisterMode)
            {
                builder.OpenElement(105, "span");
                builder.AddAttribute(106, ScopeAttribute);
                builder.AddContent(107, I18n.T("login.hasAccount"));
                builder.OpenElement(108, "a");
                // The javascript:void(0) href keeps the anchor clickable without navigating; the
                // onclick callback does the work.
                builder.AddAttribute(109, "href", "javascript:void(0)");
                // Switching modes only flips the flag. Typed fields and any error message stay, so
                // an error from the other mode remains visible until the next Submit or Close.
                builder.AddAttribute(110, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { IsRegisterMode = false; }));
                builder.AddAttribute(111, ScopeAttribute);
                builder.AddContent(112, I18n.T("login.loginNow"));
                builder.CloseElement();
                builder.CloseElement();
            }
            else
            {
                builder.OpenElement(113, "span");
                builder.AddAttribute(114, ScopeAttribute);
                builder.AddContent(115, I18n.T("login.noAccount"));
                builder.OpenElement(116, "a");
                builder.AddAttribute(117, "href", "javascript:void(0)");
                builder.AddAttribute(118, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { IsRegisterMode = true; }));
                builder.AddAttribute(119, ScopeAttribute);
                builder.AddContent(120, I18n.T("login.registerNow"));
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();

            // Closes the footer, then the dialog, then the overlay.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
        
        private async Task Submit()
        {
            // Cleared first so that an earlier error never outlives a new attempt that succeeds or
            // fails at a different step.
            ErrorMessage = null;
            
            // 基本验证
            if (string.IsNullOrWhiteSpace(Username) || string.IsNullOrWhiteSpace(Password))
            {
                ErrorMessage = I18n.T("login.fillRequired");
                return;
            }
            
            if (IsRegisterMode)
            {
                if (string.IsNullOrWhiteSpace(Email))
                {
                    ErrorMessage = I18n.T("login.fillEmail");
                    return;
                }
                // The mismatch check runs before the length check. Password "abc" with
                // confirmation "abd" reports a mismatch, while "abc12" with a matching
                // confirmation passes here and then fails the length check, since 5 < 6. Login
                // mode skips both checks and accepts any non-blank password.
                if (Password != ConfirmPassword)
                {
                    ErrorMessage = I18n.T("login.passwordMismatch");
                    return;
                }
                if (Password.Length < 6)
                {
                    ErrorMessage = I18n.T("login.passwordTooShort");
                    return;
                }
            }
            
            // Forces a render before the await, so the disabled button and the processing label
            // show while the request runs.
            IsLoading = true;
            StateHasChanged();
            
            try
            {
                (bool success, string message) result;
                
                // Either call returns a success flag and a message; the message is shown only on
                // failure.
                if (IsRegisterMode)
                {
                    result = await Account.RegisterAsync(Username, Email, Password);
                }
                else
                {
                    result = await Account.LoginAsync(Username, Password);
                }
                
                if (result.success)
                {
                    // Close runs first, clearing the fields and reporting visibility false to the
                    // parent, and only then is OnLoginSuccess raised.
                    await Close();
                    await OnLoginSuccess.InvokeAsync();
                }
                else
                {
                    ErrorMessage = result.message;
                }
            }
            catch (Exception ex)
            {
                // The exception message is passed as an argument to the localized text rather than
                // shown raw.
                ErrorMessage = I18n.T("login.operationFailed", ex.Message);
            }
            finally
            {
                // Runs after success, failure and exceptions alike, so the button is always
                // re-enabled; StateHasChanged then renders the outcome, including any error text
                // set above.
                IsLoading = false;
                StateHasChanged();
            }
        }
        
        private async Task Close()
        {
            // Clearing every field and returning to login mode means the next opening starts from
            // a blank login form.
            Username = "";
            Email = "";
            Password = "";
            ConfirmPassword = "";
            ErrorMessage = null;
            IsRegisterMode = false;
            // Setting the parameter here hides the dialog at once. The callback lets a two-way
            // bound parent update its own flag; a parent that doesn't update it passes its old
            // value back on its next render.
            IsVisible = false;
            await IsVisibleChanged.InvokeAsync(false);
        }
    }
}
