/*
 * Records a keyboard shortcut as a text value such as "Ctrl + Shift + A" and reports each
 * committed value through ValueChanged. StartRecording arms the component, and HandleKeyDown then
 * builds the combination from the modifier flags plus a key name from MapKey. It commits on the
 * first key that MapKey can name, and stops recording afterwards. A menu choice can instead set
 * one of the fixed trigger labels, and Clear empties the value. GetParts turns a stored value back
 * into its pieces for display.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.FluentUI.AspNetCore.Components;

namespace ClipXform.Shared;

public partial class HotkeyInput : ComponentBase
{
    [Parameter]
    public EventCallback<string> ValueChanged { get; set; }
    [Parameter]
    public string Label { get; set; } = "Hotkey";
    [Parameter]
    public string Value { get; set; } = "";
    [Parameter]
    public string Placeholder { get; set; } = "クリックして設定";
    [Parameter]
    public string Style { get; set; } = "";

    private bool IsRecording { get; set; }
    private string PreviewValue { get; set; } = "";

    /// <summary>
    /// Menu item ids map to fixed labels; each label contains the substring GetParts checks, so it
    /// is kept as a single part instead of being split on '+'.
    /// </summary>
    private Dictionary<string, string> SpecialTriggers = new Dictionary<string, string>
    {
        {"0", "CTRLダブルクリック"},
        {"1", "SHIFTダブルクリック"},
        {"2", "ALTダブルクリック"}
    };
    
    private void StartRecording()
    {
        // A repeated click while already recording returns early, so the preview of modifiers
        // being held is not wiped.
        if (IsRecording) return;
        IsRecording = true;
        PreviewValue = "";
    }

    private void StopRecording()
    {
        IsRecording = false;
        PreviewValue = "";
    }

    private async Task Clear()
    {
        Value = "";
        await ValueChanged.InvokeAsync(Value);
        StopRecording();
    }
    
    private async Task OnSpecialTriggerSelected(MenuChangeEventArgs args)
    {
        // A null or unknown id leaves Value and the recording state untouched.
        if (args.Id != null && SpecialTriggers.ContainsKey(args.Id))
        {
            Value = SpecialTriggers[args.Id];
            await ValueChanged.InvokeAsync(Value);
            StopRecording();
        }
    }

    private async Task HandleKeyDown(KeyboardEventArgs e)
    {
        if (!IsRecording) return;

        // Modifiers are always added in the order Ctrl, Shift, Alt, Win, so the same combination
        // yields the same string whatever order the keys were pressed in.
        var parts = new List<string>();
        if (e.CtrlKey) parts.Add("Ctrl");
        if (e.ShiftKey) parts.Add("Shift");
        if (e.AltKey) parts.Add("Alt");
        if (e.MetaKey) parts.Add("Win");

        var key = e.Key;
        
        // Ignore modifier keys themselves
        if (key == "Control" || key == "Shift" || key == "Alt" || key == "Meta" || key == "OS")
        {
            // Pressing only modifiers updates the preview and keeps recording; holding Ctrl then
            // Shift shows "Ctrl + Shift".
            PreviewValue = string.Join(" + ", parts);
            return;
        }

        string mainKey = MapKey(e);

        // A key that MapKey cannot name returns empty and is ignored, so recording continues;
        // Ctrl+Shift on KeyA commits "Ctrl + Shift + A".
        if (!string.IsNullOrEmpty(mainKey))
        {
            parts.Add(mainKey);
            Value = string.Join(" + ", parts);
            await ValueChanged.InvokeAsync(Value);
            StopRecording();
        }
    }
    
    private IEnumerable<string> GetParts(string val)
    {
        if (string.IsNullOrEmpty(val)) return Enumerable.Empty<string>();
        if (val.Contains("ダブルクリック")) return new[] { val };

        // "Ctrl + D1" splits and trims to "Ctrl" and "D1"; the numpad plus key is named "Add", so
        // '+' serves only as a separator.
        return val.Split(new[] {'+'}, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim());
    }

    /// <summary>
    /// Returns an empty string for unsupported keys, which HandleKeyDown treats as a signal to keep
    /// waiting.
    /// </summary>
    private string MapKey(KeyboardEventArgs e)
    {
        // Prefer Code to avoid Shift modification
        if (e.Code.StartsWith("Key")) return e.Code.Substring(3); // "KeyA" -> "A"
        if (e.Code.StartsWith("Digit")) return "D" + e.Code.Substring(5); // "Digit1" -> "D1"
        if (e.Code.StartsWith("Numpad"))
        {
            var rest = e.Code.Substring(6);
            // "Numpad5" becomes "NumPad5"; numpad keys not listed below map to empty.
            if (rest.Length == 1 && char.IsDigit(rest[0])) return "NumPad" + rest;
            if (rest == "Enter") return "Enter";
            if (rest == "Add" || rest == "Subtract" || rest == "Multiply" || rest == "Divide" || rest == "Decimal") return rest;
            return "";
        }
        // Accepts short codes with a digit in second place, such as "F5" or "F12".
        if (e.Code.StartsWith("F") && e.Code.Length <= 3 && char.IsDigit(e.Code[1])) return e.Code; // F1-F24

        // Keys not recognised by Code fall back to the Key value, renamed to names such as "Back",
        // "Apps" or "Capital".
        switch (e.Key)
        {
            case "Enter": return "Enter";
            case " ": return "Space";
            case "Escape": return "Escape";
            case "Backspace": return "Back";
            case "Tab": return "Tab";
            case "Delete": return "Delete";
            case "Insert": return "Insert";
            case "Home": return "Home";
            case "End": return "End";
            case "PageUp": return "PageUp";
            case "PageDown": return "PageDown";
            case "ArrowUp": return "Up";
            case "ArrowDown": return "Down";
            case "ArrowLeft": return "Left";
            case "ArrowRight": return "Right";
            case "ContextMenu": return "Apps";
            case "PrintScreen": return "PrintScreen";
            case "ScrollLock": return "Scroll";
            case "Pause": return "Pause";
            case "CapsLock": return "Capital";
        }
        return ""; 
    }
}
