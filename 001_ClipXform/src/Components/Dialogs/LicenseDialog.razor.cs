/*
 * Builds, in code rather than markup, the content of a Fluent UI dialog that lists open-source
 * licences. It has a header with an info icon and title, a body with an intro line and one
 * accordion item per entry of Content, and a footer whose button cancels the dialog. Content is
 * supplied by the dialog host through IDialogContentComponent. Dialog is the enclosing
 * FluentDialog, cascaded down to this component. BuildRenderTree reads Content on every render,
 * and CancelAsync is the only member that uses Dialog.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.FluentUI.AspNetCore.Components;
using InfoIcon = Microsoft.FluentUI.AspNetCore.Components.Icons.Regular.Size24.Info;

namespace ClipXform.Components.Dialogs
{
    public class LicenseDialog : ComponentBase, IDialogContentComponent<List<Services.LicenseItem>>
    {
        /// <summary>
        /// Must be non-null before the first render, because the body's foreach walks it directly
        /// and a null list would throw while rendering. An empty list renders the intro text over
        /// an empty accordion.
        /// </summary>
        [Parameter]
        public List<Services.LicenseItem> Content { get; set; } = default!;

        /// <summary>
        /// Cascaded from the FluentDialog that hosts this content, so the close button only works
        /// when the component is rendered inside a dialog.
        /// </summary>
        [CascadingParameter]
        public FluentDialog Dialog { get; set; } = default!;

        /// <summary>
        /// Each frame uses a fixed sequence number tied to its place in this source. Within one
        /// builder the numbers must keep rising and stay the same across renders so Blazor's diff
        /// can match old frames to new ones, while gaps between numbers are allowed. Nested content
        /// goes in as RenderFragment lambdas, each with its own builder.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Header: icon and title
            builder.OpenComponent<FluentDialogHeader>(0);
            builder.AddComponentParameter(1, "ShowDismiss", (bool?)true);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(header =>
            {
                header.OpenComponent<FluentStack>(3);
                header.AddComponentParameter(4, "VerticalAlignment", VerticalAlignment.Center);
                header.AddAttribute(5, "ChildContent", (RenderFragment)(titleRow =>
                {
                    titleRow.OpenComponent<FluentIcon<InfoIcon>>(6);
                    titleRow.AddComponentParameter(7, "Value", new InfoIcon());
                    titleRow.CloseComponent();

                    titleRow.OpenComponent<FluentLabel>(9);
                    titleRow.AddComponentParameter(10, "Typo", Typography.PaneHeader);
                    titleRow.AddAttribute(11, "ChildContent", (RenderFragment)(title =>
                    {
                        title.AddMarkupContent(12, "ライセンス情報");
                    }));
                    titleRow.CloseComponent();
                }));
                header.CloseComponent();
            }));
            builder.CloseComponent();

            // Body: one accordion item per library
            builder.OpenComponent<FluentDialogBody>(14);
            builder.AddAttribute(15, "ChildContent", (RenderFragment)(body =>
            {
                body.OpenComponent<FluentStack>(16);
                body.AddComponentParameter(17, "Orientation", Orientation.Vertical);
                body.AddComponentParameter(18, "Gap", "10");
                body.AddComponentParameter(19, "Style", "width: 100%;");
                body.AddAttribute(20, "ChildContent", (RenderFragment)(stack =>
                {
                    stack.OpenComponent<FluentLabel>(21);
                    stack.AddComponentParameter(22, "Typo", Typography.Body);
                    stack.AddAttribute(23, "ChildContent", (RenderFragment)(intro =>
                    {
                        intro.AddMarkupContent(24, "本ソフトウェアは、以下のオープンソースライブラリを使用しています。");
                    }));
                    stack.CloseComponent();

                    stack.OpenComponent<FluentAccordion>(26);
                    stack.AddAttribute(27, "ChildContent", (RenderFragment)(accordion =>
                    {
                        // Every pass reuses sequences 28 to 48, which is how a loop is written in
                        // a render tree. The foreach variable is new on each pass, so each nested
                        // lambda below captures its own item. With three items, three accordion
                        // items are emitted, each with its own name, licence and text.
                        foreach (var item in Content)
                        {
                            accordion.OpenComponent<FluentAccordionItem>(28);
                            accordion.AddComponentParameter(29, "Heading", item.LibraryName);
                            accordion.AddAttribute(30, "ChildContent", (RenderFragment)(panel =>
                            {
                                panel.OpenElement(31, "div");
                                panel.AddAttribute(32, "style", "padding: 10px; background-color: var(--neutral-layer-2); border-radius: 4px;");

                                panel.OpenComponent<FluentStack>(33);
                                panel.AddComponentParameter(34, "Orientation", Orientation.Vertical);
                                panel.AddAttribute(35, "ChildContent", (RenderFragment)(details =>
                                {
                                    details.OpenComponent<FluentLabel>(36);
                                    details.AddComponentParameter(37, "Typo", Typography.Body);
                                    details.AddComponentParameter(38, "Weight", FontWeight.Bold);
                                    details.AddAttribute(39, "ChildContent", (RenderFragment)(licenseType =>
                                    {
                                        // AddContent writes the value as text, so markup
                                        // characters in licence data are encoded rather than
                                        // interpreted, unlike the fixed literals passed to
                                        // AddMarkupContent.
                                        licenseType.AddContent(40, item.LicenseType);
                                    }));
                                    details.CloseComponent();

                                    // A null or empty Url leaves only the licence type and the
                                    // licence text in the panel.
                                    if (!string.IsNullOrEmpty(item.Url))
                                    {
                                        details.OpenComponent<FluentAnchor>(41);
                                        details.AddComponentParameter(42, "Href", item.Url);
                                        details.AddComponentParameter(43, "Target", "_blank");
                                        details.AddAttribute(44, "ChildContent", (RenderFragment)(link =>
                                        {
                                            link.AddContent(45, item.Url);
                                        }));
                                        details.CloseComponent();
                                    }

                                    details.OpenElement(46, "pre");
                                    // pre-wrap keeps the licence's own line breaks while wrapping
                                    // long lines, and the 200px cap with vertical scrolling stops
                                    // a long text from stretching the accordion.
                                    details.AddAttribute(47, "style", "white-space: pre-wrap; font-family: monospace; font-size: 0.8em; max-height: 200px; overflow-y: auto;");
                                    details.AddContent(48, item.LicenseText);
                                    details.CloseElement();
                                }));
                                panel.CloseComponent();

                                panel.CloseElement();
                            }));
                            accordion.CloseComponent();
                        }
                    }));
                    stack.CloseComponent();
                }));
                body.CloseComponent();
            }));
            builder.CloseComponent();

            // Footer: close button
            builder.OpenComponent<FluentDialogFooter>(50);
            builder.AddAttribute(51, "ChildContent", (RenderFragment)(footer =>
            {
                footer.OpenComponent<FluentButton>(52);
                footer.AddComponentParameter(53, "Appearance", (Appearance?)Appearance.Neutral);
                footer.AddComponentParameter(54, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, CancelAsync));
                footer.AddAttribute(55, "ChildContent", (RenderFragment)(caption =>
                {
                    caption.AddMarkupContent(56, "閉じる");
                }));
                footer.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Closes the hosting FluentDialog with a cancelled result. It is reached from the footer
        /// button.
        /// </summary>
        private async Task CancelAsync()
        {
            await Dialog.CancelAsync();
        }
    }
}
