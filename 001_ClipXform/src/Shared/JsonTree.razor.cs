/*
 * Renders one JsonElement as a collapsible tree node. OnInitialized chooses the starting expansion
 * and Toggle flips it. GetClass and GetValue supply the CSS class and the display text for
 * primitive values.
 */
using System.Text.Json;
using Microsoft.AspNetCore.Components;

namespace ClipXform.Shared;

public partial class JsonTree : ComponentBase
{
    [Parameter]
    public JsonElement Element { get; set; }

    private bool isExpanded = true;
    
    protected override void OnInitialized()
    {
        // Optimization: Collapse large arrays (e.g. > 50 items) by default
        if (Element.ValueKind == JsonValueKind.Array)
        {
            // Only arrays with more than 50 elements start collapsed, so exactly 50 stays
            // expanded; the check runs once at initialization.
            if (Element.GetArrayLength() > 50)
            {
                isExpanded = false;
            }
        }
    }

    private void Toggle()
    {
        isExpanded = !isExpanded;
    }

    private string GetClass(JsonValueKind kind)
    {
        // Objects, arrays and undefined values get no class.
        return kind switch
        {
            JsonValueKind.String => "json-string",
            JsonValueKind.Number => "json-number",
            JsonValueKind.True => "json-bool",
            JsonValueKind.False => "json-bool",
            JsonValueKind.Null => "json-null",
            _ => ""
        };
    }

    private string GetValue(JsonElement el)
    {
        // Strings are wrapped in quotes, so abc shows as "abc"; numbers and booleans use ToString.
        return el.ValueKind switch
        {
            JsonValueKind.String => $"\"{el.GetString()}\"",
            JsonValueKind.Null => "null",
            _ => el.ToString()
        };
    }
}
