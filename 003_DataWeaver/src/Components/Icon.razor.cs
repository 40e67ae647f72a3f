/*
 * Draws a stroked SVG icon on a 24 by 24 viewBox, taking its inner shapes from a fixed lookup
 * keyed by Name. Size sets both width and height, and StrokeWidth sets the line weight. The stroke
 * uses currentColor, so the icon takes the text colour of the element around it. aria-hidden keeps
 * the icon out of the accessibility tree.
 */
using DataWeaver.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace DataWeaver.Components;

public class Icon : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "svg");
        // A caller's Class is appended after the base class; the empty default leaves only a
        // trailing space.
        __builder.AddAttribute(1, "class", "dw-icon " + Class);
        __builder.AddAttribute(2, "width", Size);
        __builder.AddAttribute(3, "height", Size);
        __builder.AddAttribute(4, "viewBox", "0 0 24 24");
        __builder.AddAttribute(5, "fill", "none");
        __builder.AddAttribute(6, "stroke", "currentColor");
        __builder.AddAttribute(7, "stroke-width", StrokeWidth);
        __builder.AddAttribute(8, "stroke-linecap", "round");
        __builder.AddAttribute(9, "stroke-linejoin", "round");
        __builder.AddAttribute(10, "aria-hidden", "true");
        // MarkupString inserts the shapes as raw markup; only the constant strings from GetMarkup
        // reach it, never Name itself.
        __builder.AddContent(11, (MarkupString)(GetMarkup(Name)));
        __builder.CloseElement();
    }
    [Parameter, EditorRequired] public string Name { get; set; } = string.Empty;
    [Parameter] public string Class { get; set; } = string.Empty;
    /// <summary>
    /// Defaults to 18, the same size AccountPanel passes for its avatar icons.
    /// </summary>
    [Parameter] public int Size { get; set; } = 18;
    [Parameter] public double StrokeWidth { get; set; } = 2;
    /// <summary>
    /// Matching is exact and case-sensitive. "User", an empty Name or any unlisted key falls
    /// through to the final default glyph, so an unknown name still renders something instead of
    /// failing.
    /// </summary>
    private static string GetMarkup(string name) => name switch
    {
        "user" => "<path d='M20 21a8 8 0 0 0-16 0'></path><circle cx='12' cy='7' r='4'></circle>",
        "languages" => "<path d='m5 8 6 6'></path><path d='m4 14 6-6 2-3'></path><path d='M2 5h12'></path><path d='M7 2h1'></path><path d='m22 22-5-10-5 10'></path><path d='M14 18h6'></path>",
        "log-in" => "<path d='M15 3h4a2 2 0 0 1 2 2v14a2 2 0 0 1-2 2h-4'></path><path d='M10 17l5-5-5-5'></path><path d='M15 12H3'></path>",
        "log-out" => "<path d='M9 21H5a2 2 0 0 1-2-2V5a2 2 0 0 1 2-2h4'></path><path d='M16 17l5-5-5-5'></path><path d='M21 12H9'></path>",
        "folder" => "<path d='M20 20a2 2 0 0 0 2-2V8a2 2 0 0 0-2-2h-7l-2-2H4a2 2 0 0 0-2 2v12a2 2 0 0 0 2 2Z'></path>",
        "history" => "<path d='M3 3v5h5'></path><path d='M3.05 13A9 9 0 1 0 6 5.3L3 8'></path><path d='M12 7v5l3 3'></path>",
        "box" => "<path d='M21 8a2 2 0 0 0-1-1.73l-7-4a2 2 0 0 0-2 0l-7 4A2 2 0 0 0 3 8v8a2 2 0 0 0 1 1.73l7 4a2 2 0 0 0 2 0l7-4A2 2 0 0 0 21 16Z'></path><path d='m3.3 7 8.7 5 8.7-5'></path><path d='M12 22V12'></path>",
        "plus" => "<path d='M5 12h14'></path><path d='M12 5v14'></path>",
        "send" => "<path d='m22 2-7 20-4-9-9-4Z'></path><path d='M22 2 11 13'></path>",
        "bot" => "<path d='M12 8V4H8'></path><rect width='16' height='12' x='4' y='8' rx='2'></rect><path d='M2 14h2'></path><path d='M20 14h2'></path><path d='M15 13v2'></path><path d='M9 13v2'></path>",
        "sparkles" => "<path d='M9.9 10.5 12 5l2.1 5.5L19 12l-4.9 1.5L12 19l-2.1-5.5L5 12z'></path><path d='M5 3v4'></path><path d='M3 5h4'></path><path d='M19 17v4'></path><path d='M17 19h4'></path>",
        "trash" => "<path d='M3 6h18'></path><path d='M8 6V4h8v2'></path><path d='M19 6l-1 14H6L5 6'></path><path d='M10 11v6'></path><path d='M14 11v6'></path>",
        "stop-circle" => "<circle cx='12' cy='12' r='10'></circle><rect x='9' y='9' width='6' height='6' rx='1'></rect>",
        "megaphone" => "<path d='m3 11 14-5v12L3 13z'></path><path d='M11.6 16.8A3 3 0 1 1 8.7 21'></path><path d='M19 8a6 6 0 0 1 0 8'></path><path d='M21.5 6a9 9 0 0 1 0 12'></path>",
        "x" => "<path d='M18 6 6 18'></path><path d='m6 6 12 12'></path>",
        "sun" => "<circle cx='12' cy='12' r='4'></circle><path d='M12 2v2'></path><path d='M12 20v2'></path><path d='m4.93 4.93 1.41 1.41'></path><path d='m17.66 17.66 1.41 1.41'></path><path d='M2 12h2'></path><path d='M20 12h2'></path><path d='m6.34 17.66-1.41 1.41'></path><path d='m19.07 4.93-1.41 1.41'></path>",
        "moon" => "<path d='M12 3a7.5 7.5 0 1 0 9 9A9 9 0 1 1 12 3'></path>",
        "monitor" => "<rect width='20' height='14' x='2' y='3' rx='2'></rect><path d='M8 21h8'></path><path d='M12 17v4'></path>",
        "panel-left" => "<rect width='18' height='18' x='3' y='3' rx='2'></rect><path d='M9 3v18'></path>",
        "message-square" => "<path d='M21 15a2 2 0 0 1-2 2H7l-4 4V5a2 2 0 0 1 2-2h14a2 2 0 0 1 2 2z'></path>",
        "chevron-left" => "<path d='m15 18-6-6 6-6'></path>",
        "chevron-right" => "<path d='m9 18 6-6-6-6'></path>",
        "chevron-down" => "<path d='m6 9 6 6 6-6'></path>",
        _ => "<circle cx='12' cy='12' r='10'></circle><path d='M12 8v4'></path><path d='M12 16h.01'></path>"
    };
    [Inject]
    private I18nService I18n { get; set; } = default!;
}
