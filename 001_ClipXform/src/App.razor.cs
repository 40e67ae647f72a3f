/*
 * Builds the application's root render tree around a Router that looks up routable components in
 * this assembly. A matched address is rendered by RouteView inside MainLayout, and FocusOnNavigate
 * then moves focus to the page's first h1 element. An address with no match shows an alert
 * paragraph inside the same MainLayout through LayoutView. The integer passed with each frame is
 * its sequence number, which must stay constant per position so the renderer can compare
 * successive trees.
 */
using System;

namespace ClipXform
{
    public class App : Microsoft.AspNetCore.Components.ComponentBase
    {
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.Router>(0);
            // Routes are discovered only in the assembly that contains App, so pages placed in
            // another assembly would not be matched.
            __builder.AddComponentParameter(1, "AppAssembly", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Reflection.Assembly>(typeof(App).Assembly));
            __builder.AddAttribute(2, "Found", (System.MulticastDelegate)(Microsoft.AspNetCore.Components.RenderFragment<Microsoft.AspNetCore.Components.RouteData>)((Microsoft.AspNetCore.Components.RouteData routeData) => (__builder2) => {
                __builder2.OpenComponent<Microsoft.AspNetCore.Components.RouteView>(3);
                __builder2.AddComponentParameter(4, "RouteData", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.RouteData>(routeData));
                __builder2.AddComponentParameter(5, "DefaultLayout", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Type>(typeof(ClipXform.Shared.MainLayout)));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(6, "\r\n        ");
                // Focus goes to the first element matching the h1 selector once navigation
                // completes.
                __builder2.OpenComponent<Microsoft.AspNetCore.Components.Routing.FocusOnNavigate>(7);
                __builder2.AddComponentParameter(8, "RouteData", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.RouteData>(routeData));
                __builder2.AddComponentParameter(9, "Selector", (object)"h1");
                __builder2.CloseComponent();
            }));
            // Runs when no route matches the current address.
            __builder.AddAttribute(10, "NotFound", (System.MulticastDelegate)(Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.OpenComponent<Microsoft.AspNetCore.Components.LayoutView>(11);
                __builder2.AddComponentParameter(12, "Layout", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Type>(typeof(ClipXform.Shared.MainLayout)));
                __builder2.AddAttribute(13, "ChildContent", (System.MulticastDelegate)(Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.AddMarkupContent(14, "<p role=\"alert\">Sorry, there\'s nothing at this address.</p>");
                }));
                __builder2.CloseComponent();
            }));
            __builder.CloseComponent();
        }
    }
}
#pragma warning restore 1591
