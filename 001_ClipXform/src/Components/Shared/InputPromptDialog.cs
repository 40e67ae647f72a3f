/*
 * A modal text prompt for Fluent UI dialogs. It shows the caller's Content as the header, a single
 * text field bound to a private buffer, and OK and Cancel buttons. The field's Value and
 * ValueChanged pair keeps the buffer in step with the text, so the OK button or the Enter key
 * returns exactly that text through the cascaded dialog's CloseAsync. The Cancel button and the
 * Escape key call CancelAsync instead. The component must be hosted inside a FluentDialog, so that
 * the cascading Dialog is set before any button or key handler runs.
 */
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.FluentUI.AspNetCore.Components;

namespace ClipXform.Components.Shared
{
    public class InputPromptDialog : ComponentBase, IDialogContentComponent<string>
    {
        /// <summary>
        /// Holds the text returned on confirm. Because it starts as "", confirming an untouched
        /// field returns an empty string rather than null.
        /// </summary>
        private string _inputValue = "";

        /// <summary>
        /// Rendered as the text of the header label; a null value simply leaves the label empty.
        /// </summary>
        [Parameter]
        public string Content { get; set; }

        [CascadingParameter]
        public FluentDialog Dialog { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<FluentDialogHeader>(0);
            builder.AddComponentParameter(1, "ShowDismiss", (bool?)true);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(header =>
            {
                header.OpenComponent<FluentLabel>(3);
                header.AddComponentParameter(4, "Typo", Typography.Header);
                header.AddAttribute(5, "ChildContent", (RenderFragment)(label =>
                {
                    label.AddContent(6, Content);
                }));
                header.CloseComponent();
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(7, "\r\n\r\n");

            builder.OpenComponent<FluentDialogBody>(8);
            builder.AddAttribute(9, "ChildContent", (RenderFragment)(body =>
            {
                body.OpenComponent<FluentStack>(10);
                body.AddComponentParameter(11, "Orientation", Orientation.Vertical);
                body.AddComponentParameter(12, "Gap", "10");
                body.AddAttribute(13, "ChildContent", (RenderFragment)(stack =>
                {
                    stack.OpenComponent<FluentTextField>(14);
                    stack.AddComponentParameter(15, "Placeholder", "入力してください...");
                    stack.AddComponentParameter(16, "Style", "width: 100%;");
                    // Key presses are routed to HandleKeyDown, which turns Enter into confirm and
                    // Escape into cancel.
                    stack.AddComponentParameter(17, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, HandleKeyDown));
                    stack.AddComponentParameter(18, "Autofocus", true);
                    // Value, ValueChanged and ValueExpression together form a two-way binding that
                    // keeps _inputValue equal to the field's current text.
                    stack.AddComponentParameter(19, "Value", _inputValue);
                    stack.AddComponentParameter(20, "ValueChanged", EventCallback.Factory.Create<string>(this, value => _inputValue = value));
                    stack.AddComponentParameter(21, "ValueExpression", (Expression<Func<string>>)(() => _inputValue));
                    // Updates on each keystroke, so Enter confirms the text typed so far.
                    stack.AddComponentParameter(22, "Immediate", true);
                    stack.CloseComponent();
                }));
                body.CloseComponent();
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(22, "\r\n\r\n");

            builder.OpenComponent<FluentDialogFooter>(23);
            builder.AddAttribute(24, "ChildContent", (RenderFragment)(footer =>
            {
                footer.OpenComponent<FluentButton>(25);
                footer.AddComponentParameter(26, "Appearance", (Appearance?)Appearance.Accent);
                footer.AddComponentParameter(27, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, SaveAsync));
                footer.AddAttribute(28, "ChildContent", (RenderFragment)(button =>
                {
                    button.AddContent(29, "OK");
                }));
                footer.CloseComponent();
                footer.AddMarkupContent(30, "\r\n    ");
                footer.OpenComponent<FluentButton>(31);
                footer.AddComponentParameter(32, "Appearance", (Appearance?)Appearance.Neutral);
                footer.AddComponentParameter(33, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, CancelAsync));
                footer.AddAttribute(34, "ChildContent", (RenderFragment)(button =>
                {
                    button.AddMarkupContent(35, "キャンセル");
                }));
                footer.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Closes the dialog with the current buffer as its result. For example, typing "abc" and
        /// clicking OK hands "abc" back to whoever opened the dialog.
        /// </summary>
        private async Task SaveAsync()
        {
            await Dialog.CloseAsync(_inputValue);
        }

        /// <summary>
        /// Cancels the dialog, so the caller receives a cancelled result and no text, even if
        /// something was typed.
        /// </summary>
        private async Task CancelAsync()
        {
            await Dialog.CancelAsync();
        }

        /// <summary>
        /// Any key other than Enter or Escape falls through both checks and does nothing, which
        /// leaves normal typing to the text field.
        /// </summary>
        private async Task HandleKeyDown(KeyboardEventArgs e)
        {
            if (e.Key == "Enter")
            {
                await SaveAsync();
            }
            else if (e.Key == "Escape")
            {
                await CancelAsync();
            }
        }
    }
}
