/*
 * Builds the edit form for one custom AI command by hand in a Blazor render tree and hosts it
 * inside a Fluent UI dialog. The form has a header, a body and a footer. Every input writes its
 * value straight back into the properties of the Content object the dialog was opened with. When
 * the user clicks save, SaveAsync checks that the name and the prompt template are filled in, then
 * closes the dialog with that same Content as its result. Cancel closes the dialog without
 * returning a value.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.FluentUI.AspNetCore.Components;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using BotIcon = Microsoft.FluentUI.AspNetCore.Components.Icons.Regular.Size24.Bot;

namespace ClipXform.Shared;

/// <summary>
/// Implementing IDialogContentComponent&lt;CustomAICommand&gt; lets the Fluent dialog service pass
/// the command being edited in through the Content parameter.
/// </summary>
public class CustomCommandDialog : ComponentBase, IDialogContentComponent<CustomAICommand>
{
    [Parameter]
    public CustomAICommand Content { get; set; } = new();

    [CascadingParameter]
    public FluentDialog Dialog { get; set; } = default!;
    
    /// <summary>
    /// These names fill the icon select. Whichever string the user picks is stored unchanged in
    /// Content.IconName.
    /// </summary>
    private List<string> IconOptions = new()
    {
        "Bot", "Edit", "Translate", "Code", "Document", "Star", "Wand"
    };
    
    /// <summary>
    /// Both the input-type and output-type selects use this one list, so only these two values can
    /// be picked for either field.
    /// </summary>
    private List<string> DataTypeOptions = new()
    {
        "Text", "Image"
    };

    /// <summary>
    /// The style block is emitted after the footer on every render. It styles the plain textarea so
    /// that it matches the Fluent text fields around it, and gives it an accent border while it has
    /// focus.
    /// </summary>
    private const string TextAreaStyles =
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
        "        box-sizing: border-box;\n" +
        "    }\n" +
        "    .fluent-textarea-custom:focus {\n" +
        "        border-color: var(--accent-fill-rest);\n" +
        "        box-shadow: 0 0 0 1px var(--accent-fill-rest);\n" +
        "    }\n" +
        "</style>";

    /// <summary>
    /// Each call passes a fixed sequence number. Blazor's diffing compares frames by these numbers,
    /// so each one must stay the same for a given position on every render. When editing, give any
    /// new frame its own unused number rather than renumbering the others.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<FluentDialogHeader>(0);
        builder.AddComponentParameter(1, "ShowDismiss", (bool?)true);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(header =>
        {
            header.OpenComponent<FluentStack>(3);
            header.AddComponentParameter(4, "VerticalAlignment", VerticalAlignment.Center);
            header.AddAttribute(5, "ChildContent", (RenderFragment)(title =>
            {
                title.OpenComponent<FluentIcon<BotIcon>>(6);
                title.AddComponentParameter(7, "Value", new BotIcon());
                title.CloseComponent();

                title.OpenComponent<FluentLabel>(9);
                title.AddComponentParameter(10, "Typo", Typography.PaneHeader);
                title.AddAttribute(11, "ChildContent", (RenderFragment)(text =>
                {
                    // The title depends only on whether Content.Id is null. A non-null Id shows
                    // the edit wording, and a null Id shows the new-command wording.
                    text.AddContent(12, Content.Id != null ? "AIコマンドの編集" : "新しいAIコマンド");
                }));
                title.CloseComponent();
            }));
            header.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<FluentDialogBody>(14);
        builder.AddComponentParameter(15, "Style", "overflow-x: hidden; padding: 16px;");
        builder.AddAttribute(16, "ChildContent", (RenderFragment)(body =>
        {
            body.OpenComponent<FluentStack>(17);
            body.AddComponentParameter(18, "Orientation", Orientation.Vertical);
            body.AddComponentParameter(19, "Gap", "12");
            body.AddComponentParameter(20, "Style", "width: 100%; box-sizing: border-box;");
            body.AddAttribute(21, "ChildContent", (RenderFragment)(form =>
            {
                form.OpenComponent<FluentTextField>(22);
                form.AddComponentParameter(23, "Label", "コマンド名");
                form.AddComponentParameter(24, "Placeholder", "例: 関西弁に変換");
                form.AddComponentParameter(25, "Required", true);
                form.AddComponentParameter(26, "Style", "width: 100%; max-width: none;");
                form.AddComponentParameter(27, "Value", Content.Name);
                // ValueChanged writes straight into Content.Name, so edits are visible in the
                // caller's object before save or cancel is clicked.
                form.AddComponentParameter(28, "ValueChanged",
                    EventCallback.Factory.Create<string>(this, value => Content.Name = value));
                // The ValueExpression tells the field which model property it is bound to. Fluent
                // form components expect this alongside Value and ValueChanged.
                form.AddComponentParameter(29, "ValueExpression", (Expression<Func<string>>)(() => Content.Name));
                form.CloseComponent();

                form.OpenComponent<FluentTextField>(31);
                form.AddComponentParameter(32, "Label", "説明");
                form.AddComponentParameter(33, "Placeholder", "例: テキストを関西弁に変換します");
                form.AddComponentParameter(34, "Style", "width: 100%; max-width: none;");
                form.AddComponentParameter(35, "Value", Content.Description);
                form.AddComponentParameter(36, "ValueChanged",
                    EventCallback.Factory.Create<string>(this, value => Content.Description = value));
                form.AddComponentParameter(37, "ValueExpression", (Expression<Func<string>>)(() => Content.Description));
                form.CloseComponent();

                // The prompt template uses a raw textarea wrapped in a div with its own label and
                // hint, rather than a Fluent component. Its custom class comes from
                // TextAreaStyles.
                form.OpenElement(39, "div");
                form.AddAttribute(40, "style", "width: 100%; box-sizing: border-box;");
                form.AddMarkupContent(41, "<label style=\"display: block; font-weight: 600; margin-bottom: 4px; font-size: var(--type-ramp-base-font-size);\">プロンプトテンプレート</label>");
                form.OpenElement(42, "textarea");
                form.AddAttribute(43, "class", "fluent-textarea-custom");
                form.AddAttribute(44, "style", "width: 100%; height: 120px; resize: vertical;");
                form.AddAttribute(45, "placeholder", "例: 以下のテキストを関西弁にしてください: {0}");
                // BindConverter.FormatValue produces the string form that Blazor bind uses for the
                // element's value attribute.
                form.AddAttribute(46, "value", BindConverter.FormatValue(Content.PromptTemplate));
                // The binder runs on the change event, not on every keystroke, so
                // Content.PromptTemplate updates only when the textarea loses focus after an edit.
                form.AddAttribute(47, "onchange",
                    EventCallback.Factory.CreateBinder(this, value => Content.PromptTemplate = value, Content.PromptTemplate));
                // Marking "value" as the attribute this event updates keeps the renderer's copy of
                // the textarea value in step with what the user typed. Without it, later diffs
                // could overwrite the edit.
                form.SetUpdatesAttributeName("value");
                form.CloseElement();
                form.OpenComponent<FluentLabel>(49);
                form.AddComponentParameter(50, "Typo", Typography.Body);
                form.AddComponentParameter(51, "Style", "font-size: var(--type-ramp-minus-1-font-size); margin-top: 4px;");
                form.AddAttribute(52, "ChildContent", (RenderFragment)(hint =>
                {
                    hint.AddMarkupContent(53, "入力テキストは {0} の部分に挿入されます。{0} がない場合は末尾に追加されます。");
                }));
                form.CloseComponent();
                form.CloseElement();

                // Unlike the text fields, this select and the two type selects pass no
                // ValueExpression; they bind only through Value and ValueChanged.
                form.OpenComponent<FluentSelect<string>>(55);
                form.AddComponentParameter(56, "Items", IconOptions);
                form.AddComponentParameter(57, "Label", "アイコン");
                form.AddComponentParameter(58, "Style", "width: 100%; max-width: none;");
                form.AddComponentParameter(59, "Value", Content.IconName);
                form.AddComponentParameter(60, "ValueChanged",
                    EventCallback.Factory.Create<string>(this, value => Content.IconName = value));
                form.CloseComponent();

                // This horizontal stack puts the input-type and output-type selects side by side.
                // Each sits in a flex: 1 div with min-width: 0, so the two split the width evenly
                // and can shrink without overflowing.
                form.OpenComponent<FluentStack>(62);
                form.AddComponentParameter(63, "Orientation", Orientation.Horizontal);
                form.AddComponentParameter(64, "Gap", "10");
                form.AddComponentParameter(65, "Style", "width: 100%; box-sizing: border-box;");
                form.AddAttribute(66, "ChildContent", (RenderFragment)(types =>
                {
                    types.OpenElement(67, "div");
                    types.AddAttribute(68, "style", "flex: 1; min-width: 0;");
                    types.OpenComponent<FluentSelect<string>>(69);
                    types.AddComponentParameter(70, "Items", DataTypeOptions);
                    types.AddComponentParameter(71, "Label", "入力形式");
                    types.AddComponentParameter(72, "Style", "width: 100%;");
                    types.AddComponentParameter(73, "Value", Content.InputType);
                    types.AddComponentParameter(74, "ValueChanged",
                        EventCallback.Factory.Create<string>(this, value => Content.InputType = value));
                    types.CloseComponent();
                    types.CloseElement();

                    types.OpenElement(76, "div");
                    types.AddAttribute(77, "style", "flex: 1; min-width: 0;");
                    types.OpenComponent<FluentSelect<string>>(78);
                    types.AddComponentParameter(79, "Items", DataTypeOptions);
                    types.AddComponentParameter(80, "Label", "出力形式");
                    types.AddComponentParameter(81, "Style", "width: 100%;");
                    types.AddComponentParameter(82, "Value", Content.OutputType);
                    types.AddComponentParameter(83, "ValueChanged",
                        EventCallback.Factory.Create<string>(this, value => Content.OutputType = value));
                    types.CloseComponent();
                    types.CloseElement();
                }));
                form.CloseComponent();
            }));
            body.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<FluentDialogFooter>(85);
        builder.AddAttribute(86, "ChildContent", (RenderFragment)(footer =>
        {
            footer.OpenComponent<FluentButton>(87);
            footer.AddComponentParameter(88, "Appearance", (Appearance?)Appearance.Accent);
            // Both buttons use EventCallback.Factory with this component as the receiver, so
            // Blazor re-renders the dialog after each handler finishes.
            footer.AddComponentParameter(89, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, SaveAsync));
            footer.AddAttribute(90, "ChildContent", (RenderFragment)(label => label.AddMarkupContent(91, "保存")));
            footer.CloseComponent();

            footer.OpenComponent<FluentButton>(93);
            footer.AddComponentParameter(94, "Appearance", (Appearance?)Appearance.Neutral);
            footer.AddComponentParameter(95, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, CancelAsync));
            footer.AddAttribute(96, "ChildContent", (RenderFragment)(label => label.AddMarkupContent(97, "キャンセル")));
            footer.CloseComponent();
        }));
        builder.CloseComponent();

        // The style markup is added as the last frame of the component's output, after the footer.
        builder.AddMarkupContent(99, TextAreaStyles);
    }

    /// <summary>
    /// Description, icon and the two types are not checked here. Only the name and the template
    /// must be present before the dialog can close with a result.
    /// </summary>
    private async Task SaveAsync()
    {
        // IsNullOrWhiteSpace rejects null, empty and spaces-only values. For example, a name of "
        // " fails the check. A failed check simply returns without any message, and the dialog
        // stays open.
        if (string.IsNullOrWhiteSpace(Content.Name) || string.IsNullOrWhiteSpace(Content.PromptTemplate))
        {
            return;
        }

        // The result is the same Content instance that the form edited, now holding all the values
        // written back by the field callbacks.
        await Dialog.CloseAsync(Content);
    }

    /// <summary>
    /// Cancelling ends the dialog without a result. Any values the callbacks already wrote into
    /// Content stay on that object.
    /// </summary>
    private async Task CancelAsync()
    {
        await Dialog.CancelAsync();
    }
}
