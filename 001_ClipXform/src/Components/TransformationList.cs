/*
 * Renders the scrollable list of available transformations as a hand-built Blazor render tree,
 * with each row holding a selectable button and a pin toggle. The parent supplies the list, the
 * selected index, a flag saying the selection belongs to the recommended list instead, and a
 * predicate that tells which transformations are pinned. Clicks flow back through two callbacks:
 * OnActionSelected receives the row's index, and OnPinToggle receives the transformation object
 * itself. The parent then updates its state and re-renders. When the list is empty, a notice
 * appears only if HasContent is true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClipXform.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.FluentUI.AspNetCore.Components;
using static Microsoft.FluentUI.AspNetCore.Components.Icons.Regular.Size20;
using Color = Microsoft.FluentUI.AspNetCore.Components.Color;

namespace ClipXform.Components
{
    public class TransformationList : ComponentBase
    {
        [Parameter]
        public List<ITransformation>? Transformations { get; set; }
        [Parameter]
        public int SelectedIndex { get; set; }
        /// <summary>
        /// When true, no row here is highlighted whatever SelectedIndex holds, because the index
        /// then refers to the recommended list.
        /// </summary>
        [Parameter]
        public bool IsRecommendedSelected { get; set; }
        [Parameter]
        public bool HasContent { get; set; }
        [Parameter]
        public EventCallback<int> OnActionSelected { get; set; }
        [Parameter]
        public EventCallback<ITransformation> OnPinToggle { get; set; }
        /// <summary>
        /// Defaults to a predicate that always returns false. Without a parent-supplied predicate,
        /// every pin button renders in the unpinned Stealth style.
        /// </summary>
        [Parameter]
        public Func<ITransformation, bool> IsPinned { get; set; } = _ => false;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The heading sits outside the scroll container and has flex-shrink 0, so it stays in
            // view while the rows scroll inside the growing div below it.
            builder.AddMarkupContent(0, "<div style=\"font-weight: bold; margin-bottom: 8px; flex-shrink: 0;\">操作メニュー</div>\r\n");
            builder.OpenElement(1, "div");
            builder.AddAttribute(2, "style", "overflow-y: auto; flex-grow: 1; padding-right: 5px;");
            // A null list and an empty list are handled alike and fall through to the HasContent
            // check.
            if (this.Transformations != null && Transformations.Any())
            {
                foreach (var (transformation, index) in Transformations.Select((t, i) => (t, i)))
                {
                    // For example, SelectedIndex 2 with IsRecommendedSelected false gives the
                    // third row a 2px accent border, and every other row keeps the neutral stroke
                    // colour.
                    var rowStyle = (!IsRecommendedSelected && index == SelectedIndex)
                        ? "border: 2px solid var(--accent-fill-rest);"
                        : "border-color: var(--neutral-stroke-layer-rest);";

                    builder.OpenElement(3, "div");
                    builder.AddAttribute(4, "style", "display: flex; flex-direction: row; gap: 4px; align-items: center; margin-bottom: 8px;");
                    // Keys the row div by the transformation instance, so diffing keeps and moves
                    // rows by identity when the list is filtered or reordered. If the same
                    // instance appears twice in the list, the keys are duplicated, which the
                    // renderer rejects.
                    builder.SetKey(transformation);
                    builder.OpenComponent<FluentButton>(5);
                    builder.AddComponentParameter(6, "Appearance", (Appearance?)Appearance.Outline);
                    builder.AddComponentParameter(7, "Class", "transform-action-button");
                    builder.AddComponentParameter(8, "Style", $"flex-grow: 1; height: auto; padding: 8px; justify-content: start; {rowStyle}");
                    // The captured index is this iteration's own position, and the parent receives
                    // the index rather than the object.
                    builder.AddComponentParameter(9, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnActionSelected.InvokeAsync(index)));
                    builder.AddAttribute(10, "ChildContent", (RenderFragment)(content =>
                    {
                        content.OpenElement(11, "div");
                        content.AddAttribute(12, "style", "display: flex; align-items: center; gap: 12px; text-align: left; width: 100%;");
                        content.OpenElement(13, "div");
                        content.AddAttribute(14, "style", "display: flex; align-items: center; justify-content: center; width: 24px; height: 24px; background-color: var(--neutral-layer-2); border-radius: 4px;");
                        content.OpenComponent<FluentIcon<Icon>>(15);
                        content.AddComponentParameter(16, "Value", transformation.Icon);
                        content.CloseComponent();
                        content.CloseElement();
                        content.AddMarkupContent(17, "\r\n                        ");
                        content.OpenElement(18, "div");
                        // Hidden overflow lets this text column shrink inside the flex row, which
                        // the description's ellipsis below depends on.
                        content.AddAttribute(19, "style", "flex-grow: 1; overflow: hidden;");
                        content.OpenElement(20, "div");
                        content.AddAttribute(21, "style", "font-weight: 600; font-size: 1rem; color: var(--neutral-foreground-rest);");
                        content.AddContent(22, transformation.Name);
                        content.CloseElement();
                        content.AddMarkupContent(23, "\r\n                            ");
                        content.OpenElement(24, "div");
                        // Keeps the description on one line and cuts it off with an ellipsis
                        // instead of letting long text grow the button's height.
                        content.AddAttribute(25, "style", "font-size: 0.8rem; color: var(--neutral-foreground-hint); white-space: nowrap; overflow: hidden; text-overflow: ellipsis;");
                        content.AddContent(26, transformation.Description);
                        content.CloseElement();
                        content.CloseElement();
                        content.AddMarkupContent(27, "\r\n                            ");
                        content.OpenComponent<FluentIcon<ChevronRight>>(28);
                        content.AddComponentParameter(29, "Value", new ChevronRight());
                        content.AddComponentParameter(30, "Color", (Color?)Color.Neutral);
                        content.AddComponentParameter(31, "Style", "opacity: 0.5;");
                        content.CloseComponent();
                        content.CloseElement();
                    }));
                    builder.CloseComponent();
                    builder.AddMarkupContent(32, "\r\n                ");
                    builder.OpenComponent<FluentButton>(33);
                    // IsPinned is evaluated twice per row, once here for the appearance (Accent
                    // when pinned, Stealth otherwise) and once for the tooltip. The predicate
                    // therefore has to give the same answer on both calls within one render.
                    builder.AddComponentParameter(34, "Appearance", (Appearance?)(IsPinned(transformation) ? Appearance.Accent : Appearance.Stealth));
                    // Hands the transformation object to the parent, unlike the select button,
                    // which passes an index.
                    builder.AddComponentParameter(35, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnPinToggle.InvokeAsync(transformation)));
                    // The tooltip reads "unpin" for a pinned transformation and "pin" for one that
                    // is not pinned.
                    builder.AddComponentParameter(36, "Title", IsPinned(transformation) ? "ピン留めを外す" : "ピン留めする");
                    builder.AddAttribute(37, "ChildContent", (RenderFragment)(content =>
                    {
                        content.OpenComponent<FluentIcon<Pin>>(38);
                        content.AddComponentParameter(39, "Value", new Pin());
                        content.CloseComponent();
                    }));
                    builder.CloseComponent();
                    builder.CloseElement();
                }
            }
            else if (HasContent)
            {
                builder.AddMarkupContent(40, "<p><em>このコンテンツタイプに適用可能な操作はありません。</em></p>");
            }
            // Closes the scroll container, which is opened in every case so the layout keeps its
            // shape even when there are no rows.
            builder.CloseElement();
        }
    }
}
