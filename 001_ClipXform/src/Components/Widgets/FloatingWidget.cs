/*
 * A small floating launcher that renders one app icon centred in a transparent, scroll-free page
 * and reports clicks to its parent. Clicking the icon raises OnOpenRequested. The inline style
 * block makes html and body transparent, hides scrollbars, and adds hover and press scaling to the
 * widget-icon class. Both callbacks are optional: each handler checks HasDelegate, so an unbound
 * callback makes the action a no-op.
 */
using System.Threading.Tasks;
using ClipXform.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace ClipXform.Components.Widgets
{
    public class FloatingWidget : ComponentBase
    {
        /// <summary>
        /// Fills the host window and centres the icon on both axes, so the icon stays in the middle
        /// whatever the window size.
        /// </summary>
        private const string ContainerStyle =
            "background-color: transparent; display: flex; align-items: center; justify-content: center; width: 100%; height: 100%;";

        private const string IconStyle =
            "position: relative; width: 40px; height: 40px; cursor: pointer; transition: transform 0.1s;";

        private const string IconImageMarkup =
            "<img src=\"images/appicon.ico\" style=\"width: 100%; height: 100%; object-fit: contain; filter: drop-shadow(0 4px 6px rgba(0,0,0,0.3));\">";

        /// <summary>
        /// Emitted as raw markup with page-wide selectors, so its html and body rules reach beyond
        /// this component's own elements.
        /// </summary>
        private const string StyleMarkup =
            "<style>\r\n" +
            "    /* Ensure body and html are transparent and no scrollbars */\r\n" +
            "    html, body {\r\n" +
            "        background-color: transparent !important;\r\n" +
            "        overflow: hidden !important;\r\n" +
            "    }\r\n" +
            "\r\n" +
            "    .widget-icon:hover {\r\n" +
            "        transform: scale(1.1);\r\n" +
            "    }\r\n" +
            "\r\n" +
            "    .widget-icon:active {\r\n" +
            "        transform: scale(0.95);\r\n" +
            "    }\r\n" +
            "</style>";

        [Inject] public INavigationService NavigationService { get; set; } = default!;

        [Parameter] public EventCallback OnCloseRequested { get; set; }
        [Parameter] public EventCallback OnOpenRequested { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", ContainerStyle);
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "style", IconStyle);
            // A click anywhere on the 40px wrapper, including on the image inside it, goes to
            // OpenMainApp.
            builder.AddAttribute(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OpenMainApp));
            builder.AddAttribute(5, "class", "widget-icon");
            builder.AddMarkupContent(6, IconImageMarkup);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(7, "\r\n\r\n");
            builder.AddMarkupContent(8, StyleMarkup);
        }

        /// <summary>
        /// Raises OnCloseRequested only when a parent has bound it; otherwise it returns at once
        /// without doing anything.
        /// </summary>
        private async Task CloseWidget()
        {
            if (OnCloseRequested.HasDelegate)
            {
                await OnCloseRequested.InvokeAsync();
            }
        }

        /// <summary>
        /// Uses the same guard as CloseWidget: without a bound OnOpenRequested, a click on the icon
        /// has no effect.
        /// </summary>
        private async Task OpenMainApp()
        {
            if (OnOpenRequested.HasDelegate)
            {
                await OnOpenRequested.InvokeAsync();
            }
        }
    }
}
