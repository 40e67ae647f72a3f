/*
 * Renders the snippet edit dialog by hand through a RenderTreeBuilder: a header whose caption
 * switches between create and edit, a body with title, group, body text and memo inputs, and a
 * footer with save and cancel buttons. Title, group and memo are bound straight to the SnippetItem
 * passed in as Content, so that object changes as the user types. The body text instead lives in
 * editingText, which OnInitialized seeds from the item's ClipboardData and which SaveAsync wraps
 * in a new ClipboardData. Both buttons finish through the cascaded FluentDialog, and save hands
 * the edited item back as the result.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.FluentUI.AspNetCore.Components;
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace ClipXform.Shared
{
    public class SnippetEditDialog : ComponentBase, IDialogContentComponent<SnippetItem>
    {
        private const string TextAreaStyle =
            "<style>\n" +
            "    .fluent-textarea-custom {\n" +
            "        background-color: var(--neutral-layer-1);\n" +
            "        color: var(--neutral-foreground-rest);\n" +
            "        border: 1px solid var(--neutral-stroke-rest);\n" +
            "        border-radius: 4px;\n" +
            "        padding: 8px;\n" +
            "        font-family: var(--body-font);\n" +
            "        font-size: var(--type-ramp-base-font-size);\n" +
            "        outline: none;\n" +
            "    }\n" +
            "    .fluent-textarea-custom:focus {\n" +
            "        border-color: var(--accent-fill-rest);\n" +
            "        box-shadow: 0 0 0 1px var(--accent-fill-rest);\n" +
            "    }\n" +
            "</style>";

        [Parameter]
        public SnippetItem Content { get; set; }

        [CascadingParameter]
        public FluentDialog Dialog { get; set; }
        
        [Parameter]
        public System.Collections.Generic.IEnumerable<string> AllGroups { get; set; } = System.Linq.Enumerable.Empty<string>();

        /// <summary>
        /// Holds the body text while it is being edited, kept apart from Content.Content, which is
        /// replaced only when save runs.
        /// </summary>
        private string editingText = "";

        /// <summary>
        /// Sequence numbers are fixed literals so the renderer can match frames between renders.
        /// Gaps are allowed, but each number must stay unique and tied to the same call site.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // ヘッダー
            builder.OpenComponent<FluentDialogHeader>(0);
            // Without the dismiss button, the header offers no close control, so the footer
            // buttons are the way out of the dialog.
            builder.AddComponentParameter(1, "ShowDismiss", false);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(header =>
            {
                header.OpenComponent<FluentLabel>(3);
                header.AddComponentParameter(4, "Typo", Typography.PaneHeader);
                header.AddAttribute(5, "ChildContent", (RenderFragment)(label =>
                {
                    // A Guid.Empty id marks an item that has not been saved yet. For example, a
                    // newly created SnippetItem with a default Id shows the create caption.
                    label.AddContent(6, Content.Id == Guid.Empty ? "定型文を作成" : "定型文を編集");
                }));
                header.CloseComponent();
            }));
            builder.CloseComponent();

            // 本文
            builder.OpenComponent<FluentDialogBody>(8);
            builder.AddAttribute(9, "ChildContent", (RenderFragment)(body =>
            {
                body.OpenComponent<FluentStack>(10);
                body.AddComponentParameter(11, "Orientation", Orientation.Vertical);
                body.AddComponentParameter(12, "Gap", "10");
                body.AddAttribute(13, "ChildContent", (RenderFragment)(stack =>
                {
                    stack.OpenComponent<FluentTextField>(14);
                    stack.AddComponentParameter(15, "Label", "タイトル");
                    stack.AddComponentParameter(16, "Required", true);
                    stack.AddComponentParameter(17, "Style", "width: 100%;");
                    stack.AddComponentParameter(18, "Value", Content.Title);
                    // ValueChanged writes each edit straight into Content, and ValueExpression
                    // names Content.Title as the bound field for form and validation lookups.
                    stack.AddComponentParameter(19, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Content.Title = value));
                    stack.AddComponentParameter(20, "ValueExpression", (Expression<Func<string>>)(() => Content.Title));
                    stack.CloseComponent();

                    stack.OpenComponent<FluentCombobox<string>>(22);
                    // AllGroups defaults to an empty sequence, so the combobox still gets a
                    // non-null list when the parent passes no groups.
                    stack.AddComponentParameter(23, "Items", AllGroups);
                    stack.AddComponentParameter(24, "Label", "グループ");
                    stack.AddComponentParameter(25, "Style", "width: 100%;");
                    stack.AddComponentParameter(26, "Value", Content.Group);
                    stack.AddComponentParameter(27, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Content.Group = value));
                    stack.AddComponentParameter(28, "ValueExpression", (Expression<Func<string>>)(() => Content.Group));
                    stack.CloseComponent();

                    stack.AddMarkupContent(30, "<label style=\"display: block; font-weight: 600; margin-bottom: 4px;\">内容</label>\n        ");
                    stack.OpenElement(31, "textarea");
                    stack.AddAttribute(32, "class", "fluent-textarea-custom");
                    stack.AddAttribute(33, "style", "width: 100%; height: 150px; resize: vertical;");
                    // The raw textarea is bound by hand: value is rendered from editingText, and
                    // the binder on the change event writes the browser's text back into the
                    // field.
                    stack.AddAttribute(34, "value", BindConverter.FormatValue(editingText));
                    // The change event fires when the textarea is committed, typically on losing
                    // focus, not on every keystroke.
                    stack.AddAttribute(35, "onchange", EventCallback.Factory.CreateBinder(this, value => editingText = value, editingText));
                    // Marks value as the attribute that onchange updates, so the renderer treats
                    // the browser-side text as current and stays in sync with it after the event.
                    stack.SetUpdatesAttributeName("value");
                    stack.CloseElement();

                    stack.OpenComponent<FluentTextArea>(37);
                    stack.AddComponentParameter(38, "Label", "メモ");
                    stack.AddComponentParameter(39, "Style", "width: 100%;");
                    stack.AddComponentParameter(40, "Resize", TextAreaResize.Vertical);
                    stack.AddComponentParameter(41, "Value", Content.Memo);
                    stack.AddComponentParameter(42, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Content.Memo = value));
                    stack.AddComponentParameter(43, "ValueExpression", (Expression<Func<string>>)(() => Content.Memo));
                    stack.CloseComponent();
                }));
                body.CloseComponent();
            }));
            builder.CloseComponent();

            // フッター
            builder.OpenComponent<FluentDialogFooter>(45);
            builder.AddAttribute(46, "ChildContent", (RenderFragment)(footer =>
            {
                footer.OpenComponent<FluentButton>(47);
                footer.AddComponentParameter(48, "Appearance", Appearance.Accent);
                footer.AddComponentParameter(49, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, SaveAsync));
                footer.AddAttribute(50, "ChildContent", (RenderFragment)(button => button.AddMarkupContent(51, "保存")));
                footer.CloseComponent();

                footer.OpenComponent<FluentButton>(53);
                footer.AddComponentParameter(54, "Appearance", Appearance.Neutral);
                footer.AddComponentParameter(55, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, CancelAsync));
                footer.AddAttribute(56, "ChildContent", (RenderFragment)(button => button.AddMarkupContent(57, "キャンセル")));
                footer.CloseComponent();
            }));
            builder.CloseComponent();

            // Adds the style block that defines the fluent-textarea-custom class used by the raw
            // textarea, drawing its colours and fonts from Fluent design tokens.
            builder.AddMarkupContent(59, TextAreaStyle);
        }

        protected override void OnInitialized()
        {
            // A missing ClipboardData or null text becomes an empty string, so the textarea always
            // starts with a non-null value.
            editingText = Content.Content?.TextData ?? "";
        }

        private async Task SaveAsync()
        {
            // A blank or whitespace-only title returns without closing or showing a message, so
            // the dialog stays open. Otherwise the body text is wrapped in a fresh ClipboardData
            // before the item is returned through CloseAsync.
            if (string.IsNullOrWhiteSpace(Content.Title)) return;

            // クリップデータを更新
            Content.Content = new ClipboardData(editingText);

            // ダイアログを閉じて変更を通知
            await Dialog.CloseAsync(Content);
        }

        private async Task CancelAsync()
        {
            // Cancelling drops editingText, but Title, Group and Memo edits have already been
            // written into Content.
            await Dialog.CancelAsync();
        }
    }
}
