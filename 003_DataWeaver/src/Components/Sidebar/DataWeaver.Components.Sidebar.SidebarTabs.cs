/*
 * Renders the tab strip with three buttons for "files", "history" and "apps". The button whose
 * string equals ActiveTab gets the "active" class, and a click raises OnTabChanged with that
 * button's string. The component never changes ActiveTab itself, so the highlight moves only after
 * the parent passes the new value back. The three strings must match the values Sidebar compares
 * against exactly, or a click will select no panel.
 */
#pragma warning disable 1591

namespace DataWeaver.Components.Sidebar
{
    #line hidden
    using Microsoft.AspNetCore.Components;
#nullable restore
#line 1 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\SidebarTabs.razor"
using DataWeaver.Components.Shared;

#line default
#line hidden
#nullable disable
    public class SidebarTabs : ComponentBase
    {
        #pragma warning disable 1998
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "sidebar-tabs-nav");
            __builder.AddAttribute(2, "b-lo6qh3ifsd");
            __builder.OpenElement(3, "button");
            // With ActiveTab "files" the class is "tab-item active". Otherwise it is "tab-item "
            // with a trailing space.
            __builder.AddAttribute(4, "class", "tab-item " + (ActiveTab == "files" ? "active" : ""));
            // The lambda returns the Task from InvokeAsync so the event waits for the parent. With
            // no handler bound, InvokeAsync completes without doing anything.
            __builder.AddAttribute(5, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => OnTabChanged.InvokeAsync("files")));
            __builder.AddAttribute(6, "title", 
#nullable restore
#line 8 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\SidebarTabs.razor"
                                                                             I18n.T("sidebar.files")

#line default
#line hidden
#nullable disable
            );
            // type="button" keeps the button from acting as a form submit button, which is the
            // HTML default.
            __builder.AddAttribute(7, "type", "button");
            __builder.AddAttribute(8, "b-lo6qh3ifsd");
            __builder.OpenComponent<Icon>(9);
            __builder.AddComponentParameter(10, "Name", "folder");
            __builder.AddComponentParameter(11, "Size", (
#nullable restore
#line 9 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\SidebarTabs.razor"
                                                                       16

#line default
#line hidden
#nullable disable
            ));
            __builder.CloseComponent();
            __builder.CloseElement();
            __builder.AddMarkupContent(12, "\r\n    ");
            __builder.OpenElement(13, "button");
            // Follows the same pattern as the files button, comparing against "history", the exact
            // string Sidebar checks for its history panel.
            __builder.AddAttribute(14, "class", "tab-item " + (ActiveTab == "history" ? "active" : ""));
            __builder.AddAttribute(15, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => OnTabChanged.InvokeAsync("history")));
            __builder.AddAttribute(16, "title", 
#nullable restore
#line 13 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\SidebarTabs.razor"
                                                                                 I18n.T("sidebar.history")

#line default
#line hidden
#nullable disable
            );
            __builder.AddAttribute(17, "type", "button");
            __builder.AddAttribute(18, "b-lo6qh3ifsd");
            __builder.OpenComponent<Icon>(19);
            __builder.AddComponentParameter(20, "Name", "history");
            __builder.AddComponentParameter(21, "Size", (
#nullable restore
#line 14 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\SidebarTabs.razor"
                                                                          16

#line default
#line hidden
#nullable disable
            ));
            __builder.CloseComponent();
            __builder.CloseElement();
            __builder.AddMarkupContent(22, "\r\n    ");
            __builder.OpenElement(23, "button");
            // Compares against "apps", which Sidebar checks for LocalAppList. This button uses the
            // "box" icon.
            __builder.AddAttribute(24, "class", "tab-item " + (ActiveTab == "apps" ? "active" : ""));
            __builder.AddAttribute(25, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => OnTabChanged.InvokeAsync("apps")));
            __builder.AddAttribute(26, "title", 
#nullable restore
#line 18 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\SidebarTabs.razor"
                                                                              I18n.T("sidebar.apps")

#line default
#line hidden
#nullable disable
            );
            __builder.AddAttribute(27, "type", "button");
            __builder.AddAttribute(28, "b-lo6qh3ifsd");
            __builder.OpenComponent<Icon>(29);
            __builder.AddComponentParameter(30, "Name", "box");
            __builder.AddComponentParameter(31, "Size", (
#nullable restore
#line 19 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\SidebarTabs.razor"
                                                                      16

#line default
#line hidden
#nullable disable
            ));
            __builder.CloseComponent();
            __builder.CloseElement();
            __builder.CloseElement();
        }
        #pragma warning restore 1998
#nullable restore
#line 23 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\SidebarTabs.razor"
 
    /// <summary>
    /// Defaults to "files", the same default as Sidebar.ActiveTab, so both agree when no value is
    /// passed.
    /// </summary>
    [Parameter] public string ActiveTab { get; set; } = "files";
    /// <summary>
    /// Raised with one of "files", "history" or "apps". No other value comes from this component.
    /// </summary>
    [Parameter] public EventCallback<string> OnTabChanged { get; set; }
    /// <summary>
    /// Supplies the translated title text for each tab button.
    /// </summary>
    [Inject] private DataWeaver.Services.I18nService I18n { get; set; } = default!;
#nullable restore
    }
}
#pragma warning restore 1591
