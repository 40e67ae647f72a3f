/*
 * Renders a panel of suggested transformations as a Blazor component whose render tree is built by
 * hand, and renders it only while there are actions to show or an AI analysis is running. The
 * header row carries a lightbulb icon. While analysis runs, the header also shows a small progress
 * ring with a status label. Below the header, each RecommendedAction becomes a full-width outline
 * button. Clicking a button reports its zero-based position to the parent through
 * OnActionSelected. The parent controls highlighting by passing SelectedIndex together with
 * IsSelected.
 */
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
    public class RecommendedActionList : ComponentBase
    {
        [Parameter]
        public List<RecommendedAction>? Actions { get; set; }
        [Parameter]
        public bool IsAiAnalyzing { get; set; }
        /// <summary>
        /// Zero-based position of the highlighted action. It only takes effect when IsSelected is
        /// true, so the parent can keep one index shared with another list without both lists
        /// highlighting a row.
        /// </summary>
        [Parameter]
        public int SelectedIndex { get; set; }
        [Parameter]
        public bool IsSelected { get; set; }
        /// <summary>
        /// Receives the index of the clicked button within Actions rather than the action itself,
        /// so the parent has to look it up in the same list it passed in.
        /// </summary>
        [Parameter]
        public EventCallback<int> OnActionSelected { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Recommended Actions Area
            if ((Actions != null && Actions.Any()) || IsAiAnalyzing)
            {
                builder.OpenElement(0, "div");
                builder.AddAttribute(1, "style", "margin-bottom: 12px; background-color: var(--neutral-layer-2); padding: 8px; border-radius: 4px; border: 1px solid var(--accent-fill-rest);");
                builder.OpenElement(2, "div");
                builder.AddAttribute(3, "style", "font-weight: bold; margin-bottom: 8px; color: var(--accent-fill-rest); display: flex; align-items: center; gap: 8px;");
                builder.OpenComponent<FluentIcon<Lightbulb>>(4);
                builder.AddComponentParameter(5, "Value", new Lightbulb());
                builder.AddComponentParameter(6, "Color", (Color?)Color.Accent);
                builder.CloseComponent();
                builder.AddMarkupContent(7, "\r\n            おすすめのアクション\r\n");
                // The spinner span is pushed to the right edge of the header by its auto left
                // margin and disappears as soon as IsAiAnalyzing turns false.
                if (IsAiAnalyzing)
                {
                    builder.OpenElement(8, "span");
                    builder.AddAttribute(9, "style", "margin-left: auto; display: flex; align-items: center; gap: 4px; font-size: 0.8rem; font-weight: normal; color: var(--neutral-foreground-hint);");
                    builder.OpenComponent<FluentProgressRing>(10);
                    builder.AddComponentParameter(11, "Style", "width: 16px; height: 16px;");
                    builder.CloseComponent();
                    builder.AddMarkupContent(12, "\r\n                    ");
                    builder.AddMarkupContent(13, "<span>AI分析中...</span>");
                    builder.CloseElement();
                }
                // Closes only the header row. The action buttons become siblings of the header
                // inside the outer panel div, which stays open until the end of the method.
                builder.CloseElement();
                if (Actions != null && Actions.Any())
                {
                    // Pairs each action with its index. The deconstructed idx is a fresh variable
                    // on every iteration, so each click lambda keeps its own position: the third
                    // button invokes OnActionSelected with 2.
                    foreach (var (action, idx) in Actions.Select((a, i) => (a, i)))
                    {
                        // Highlighting needs both IsSelected and a matching index, so with
                        // SelectedIndex 0 and IsSelected false no button gets the accent border.
                        var rowStyle = (IsSelected && idx == SelectedIndex)
                            ? "border: 2px solid var(--accent-fill-rest);"
                            : "border-color: var(--neutral-stroke-layer-rest);";

                        // Sequence numbers 14 to 35 repeat for every action because they mark the
                        // source position rather than the instance. These rows have no key, so the
                        // renderer matches them by order when the list changes.
                        builder.OpenComponent<FluentButton>(14);
                        builder.AddComponentParameter(15, "Appearance", (Appearance?)Appearance.Outline);
                        builder.AddComponentParameter(16, "Class", "recommended-action-button");
                        builder.AddComponentParameter(17, "Style", $"width: 100%; height: auto; margin-bottom: 4px; padding: 8px; {rowStyle}");
                        builder.AddComponentParameter(18, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnActionSelected.InvokeAsync(idx)));
                        builder.AddAttribute(19, "ChildContent", (RenderFragment)(content =>
                        {
                            content.OpenElement(20, "div");
                            content.AddAttribute(21, "style", "display: flex; align-items: center; gap: 12px; text-align: left; width: 100%;");
                            content.OpenElement(22, "div");
                            content.AddAttribute(23, "style", "display: flex; align-items: center; justify-content: center; width: 24px; height: 24px; background-color: var(--fill-color-control-alt); border-radius: 4px;");
                            content.OpenComponent<FluentIcon<Icon>>(24);
                            // Icon and name come from the action's underlying Transformation,
                            // while the second text line shows the action's own Reason.
                            content.AddComponentParameter(25, "Value", action.Transformation.Icon);
                            content.CloseComponent();
                            content.CloseElement();
                            content.AddMarkupContent(26, "\r\n                            ");
                            content.OpenElement(27, "div");
                            content.AddAttribute(28, "style", "flex-grow: 1; text-align: left;");
                            content.OpenElement(29, "div");
                            content.AddAttribute(30, "style", "font-weight: 600;");
                            content.AddContent(31, action.Transformation.Name);
                            content.CloseElement();
                            content.AddMarkupContent(32, "\r\n                                ");
                            content.OpenElement(33, "div");
                            content.AddAttribute(34, "style", "font-size: 0.75rem; color: var(--neutral-foreground-hint);");
                            content.AddContent(35, action.Reason);
                            content.CloseElement();
                            content.CloseElement();
                            content.CloseElement();
                        }));
                        builder.CloseComponent();
                    }
                }
                // Closes the outer panel that was opened above the header.
                builder.CloseElement();
            }
        }
    }
}
