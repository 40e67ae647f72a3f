/*
 * Shows the stored settings and applies each edit as soon as it is made: display, behaviour, AI
 * access, the custom AI commands, and a licence dialog. The values shown are read from
 * AppSettingsService.Settings, while every change goes through SaveAsync. After saving, the theme
 * and compact mode are also pushed to the cascaded layout. Custom commands are edited in a dialog
 * on a copy and matched back to the stored list by Id.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.FluentUI.AspNetCore.Components;
using System.Linq.Expressions;
using System.Text.Json;
using ClipXform.Components.Dialogs;
using ClipXform.Services;
using ClipXform.Shared;

namespace ClipXform.Pages;

/// <summary>
/// The settings page. Every change is saved at once: the stored settings are loaded again, the one
/// value changed and the whole saved, so values changed elsewhere (the layout's theme toggle) stay.
/// </summary>
[Route("/settings")]
public class SettingsPage : ComponentBase
{
    /// <summary>
    /// The choices offered by the theme select; they are the values ThemeMode takes.
    /// </summary>
    private static readonly List<string> ThemeModes = ["System", "Light", "Dark"];

    /// <summary>The packages the program uses, for the licence dialog.</summary>
    private static readonly List<LicenseItem> Licenses =
    [
        License("Microsoft.FluentUI.AspNetCore.Components", "MIT", "© Microsoft Corporation. All rights reserved.", "https://github.com/microsoft/fluentui-blazor"),
        License("Microsoft.FluentUI.AspNetCore.Components.Icons", "MIT", "© Microsoft Corporation. All rights reserved.", "https://github.com/microsoft/fluentui-blazor"),
        License("HtmlAgilityPack", "MIT", "Copyright © ZZZ Projects Inc.", "http://html-agility-pack.net/"),
        License("Markdig", "BSD-2-Clause", "Alexandre Mutel", "https://xoofx.github.io/markdig"),
        License("ZXing.Net", "Apache-2.0", "Michael Jahn", "https://github.com/micjahn/ZXing.Net/"),
        License("Net.Codecrete.QrCodeGenerator", "MIT", "Copyright (c) Manuel Bleichenbacher (MIT License)", "https://github.com/manuelbl/QrCodeGenerator"),
        License("System.Drawing.Common", "MIT", "© Microsoft Corporation. All rights reserved.", "https://dot.net/"),
    ];

    [Inject] private IAppSettingsService AppSettingsService { get; set; } = default!;
    [Inject] private IDialogService DialogService { get; set; } = default!;
    [Inject] private IToastService ToastService { get; set; } = default!;

    /// <summary>The layout applies a new theme and compact mode at once.</summary>
    [CascadingParameter] public MainLayout? Layout { get; set; }

    /// <summary>
    /// Used only to read the values shown; edits never write to it directly but go through
    /// SaveAsync.
    /// </summary>
    private AppSettings Settings => AppSettingsService.Settings;

    /// <summary>
    /// Sequence numbers are fixed per call site. Inside the command loop every row reuses 41 to 60,
    /// and SetKey lets the renderer tell those rows apart.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<FluentStack>(0);
        builder.AddComponentParameter(1, "Orientation", Orientation.Vertical);
        builder.AddComponentParameter(2, "VerticalGap", 16);
        builder.AddComponentParameter(3, "Style", "width: 100%; max-width: 640px;");
        builder.AddComponentParameter(4, "Class", "page-transition");
        builder.AddAttribute(5, "ChildContent", (RenderFragment)(b2 =>
        {
            // 表示
            b2.AddMarkupContent(6, "<h3 style=\"margin: 0;\">表示</h3>");
            b2.OpenComponent<FluentSelect<string>>(7);
            b2.AddComponentParameter(8, "Label", "テーマ");
            b2.AddComponentParameter(9, "Items", ThemeModes);
            b2.AddComponentParameter(10, "Value", Settings.ThemeMode);
            b2.AddComponentParameter(11, "ValueChanged", EventCallback.Factory.Create<string>(this, async value =>
            {
                // The theme is saved before the layout is told, so it is stored even when Layout
                // is null.
                await SaveAsync(s => s.ThemeMode = value);
                Layout?.UpdateTheme(value);
            }));
            b2.CloseComponent();
            b2.OpenComponent<FluentSwitch>(12);
            b2.AddComponentParameter(13, "Label", "コンパクトモード");
            b2.AddComponentParameter(14, "Value", Settings.EnableCompactMode);
            b2.AddComponentParameter(15, "ValueChanged", EventCallback.Factory.Create<bool>(this, async value =>
            {
                await SaveAsync(s => s.EnableCompactMode = value);
                Layout?.UpdateCompactMode(value);
            }));
            b2.CloseComponent();

            // 動作
            b2.AddMarkupContent(16, "<h3 style=\"margin: 0;\">動作</h3>");
            b2.OpenComponent<FluentSwitch>(17);
            b2.AddComponentParameter(18, "Label", "自動貼り付け (コピー後に元のウィンドウへ貼り付け)");
            b2.AddComponentParameter(19, "Value", Settings.AutoPasteEnabled);
            // Returning SaveAsync's task makes the callback wait for the save to finish.
            b2.AddComponentParameter(20, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => SaveAsync(s => s.AutoPasteEnabled = value)));
            b2.CloseComponent();
            b2.OpenComponent<HotkeyInput>(21);
            b2.AddComponentParameter(22, "Label", "メイン画面を表示するホットキー");
            b2.AddComponentParameter(23, "Value", Settings.ShowWindowHotkey);
            // HotkeyInput reports the text form of the new combination, which is stored as given.
            b2.AddComponentParameter(24, "ValueChanged", EventCallback.Factory.Create<string>(this, value => SaveAsync(s => s.ShowWindowHotkey = value)));
            b2.CloseComponent();

            // AI
            b2.AddMarkupContent(25, "<h3 style=\"margin: 0;\">AI</h3>");
            b2.OpenComponent<FluentTextField>(26);
            b2.AddComponentParameter(27, "Label", "Gemini APIキー (空欄なら既定のキー)");
            // The password field type masks the key on screen.
            b2.AddComponentParameter(28, "TextFieldType", TextFieldType.Password);
            b2.AddComponentParameter(29, "Style", "width: 100%;");
            b2.AddComponentParameter(30, "Value", Settings.GeminiApiKey);
            b2.AddComponentParameter(31, "ValueChanged", EventCallback.Factory.Create<string>(this, value => SaveAsync(s => s.GeminiApiKey = value)));
            b2.AddComponentParameter(32, "ValueExpression", (Expression<Func<string?>>)(() => Settings.GeminiApiKey));
            b2.CloseComponent();
            b2.OpenComponent<FluentTextField>(33);
            b2.AddComponentParameter(34, "Label", "モデル (空欄なら既定のモデル)");
            b2.AddComponentParameter(35, "Placeholder", "gemini-2.5-flash");
            b2.AddComponentParameter(36, "Style", "width: 100%;");
            b2.AddComponentParameter(37, "Value", Settings.GeminiModel);
            b2.AddComponentParameter(38, "ValueChanged", EventCallback.Factory.Create<string>(this, value => SaveAsync(s => s.GeminiModel = value)));
            b2.AddComponentParameter(39, "ValueExpression", (Expression<Func<string?>>)(() => Settings.GeminiModel));
            b2.CloseComponent();

            // カスタムAIコマンド
            b2.AddMarkupContent(40, "<h3 style=\"margin: 0;\">カスタムAIコマンド</h3>");
            // One row per stored command. Each button's lambda captures its own row's command,
            // because the foreach variable is new on each pass.
            foreach (var command in Settings.CustomAICommands)
            {
                b2.OpenElement(41, "div");
                // Keys each row by its command Id, so after an add or delete the renderer matches
                // rows to commands rather than by position.
                b2.SetKey(command.Id);
                b2.AddAttribute(42, "style", "width: 100%; box-sizing: border-box; display: flex; align-items: center; gap: 8px; padding: 4px 8px; border: 1px solid var(--neutral-stroke-rest); border-radius: 4px;");
                b2.OpenElement(43, "div");
                b2.AddAttribute(44, "style", "flex-grow: 1; overflow: hidden;");
                b2.OpenElement(45, "div");
                b2.AddAttribute(46, "style", "font-weight: 600;");
                b2.AddContent(47, command.Name);
                b2.CloseElement();
                b2.OpenElement(48, "div");
                b2.AddAttribute(49, "style", "font-size: 0.8rem; color: var(--neutral-foreground-hint); white-space: nowrap; overflow: hidden; text-overflow: ellipsis;");
                b2.AddContent(50, command.Description);
                b2.CloseElement();
                b2.CloseElement();
                b2.OpenComponent<FluentButton>(51);
                b2.AddComponentParameter(52, "Appearance", (Appearance?)Appearance.Stealth);
                b2.AddComponentParameter(53, "IconStart", new Icons.Regular.Size20.Edit());
                b2.AddComponentParameter(54, "Title", "編集");
                b2.AddComponentParameter(55, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => EditCommandAsync(command)));
                b2.CloseComponent();
                b2.OpenComponent<FluentButton>(56);
                b2.AddComponentParameter(57, "Appearance", (Appearance?)Appearance.Stealth);
                b2.AddComponentParameter(58, "IconStart", new Icons.Regular.Size20.Delete());
                b2.AddComponentParameter(59, "Title", "削除");
                b2.AddComponentParameter(60, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => DeleteCommandAsync(command)));
                b2.CloseComponent();
                b2.CloseElement();
            }
            b2.OpenComponent<FluentButton>(61);
            b2.AddComponentParameter(62, "Id", "add-command-btn");
            b2.AddComponentParameter(63, "IconStart", new Icons.Regular.Size20.Add());
            // Null asks EditCommandAsync for a new, empty command.
            b2.AddComponentParameter(64, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => EditCommandAsync(null)));
            b2.AddAttribute(65, "ChildContent", (RenderFragment)(b3 => b3.AddMarkupContent(66, "コマンドを追加")));
            b2.CloseComponent();

            // ライセンス
            b2.AddMarkupContent(67, "<h3 style=\"margin: 0;\">このアプリについて</h3>");
            b2.OpenComponent<FluentButton>(68);
            b2.AddComponentParameter(69, "IconStart", new Icons.Regular.Size20.Info());
            b2.AddComponentParameter(70, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowLicensesAsync));
            b2.AddAttribute(71, "ChildContent", (RenderFragment)(b3 => b3.AddMarkupContent(72, "ライセンス情報")));
            b2.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private async Task SaveAsync(Action<AppSettings> change)
    {
        // A null result from LoadSettings starts from the defaults; if change throws, nothing is
        // saved.
        var settings = AppSettingsService.LoadSettings() ?? new AppSettings();
        change(settings);
        await AppSettingsService.SaveSettingsAsync(settings);
    }

    /// <summary>
    /// The dialog edits a copy (it changes what it is given even when cancelled). A saved new
    /// command gets its Id here; an edited one replaces the command with the same Id.
    /// </summary>
    private async Task EditCommandAsync(CustomAICommand? command)
    {
        // The JSON round trip copies every public property, so cancelling the dialog leaves the
        // displayed command untouched.
        var copy = command == null ? new CustomAICommand() : JsonSerializer.Deserialize<CustomAICommand>(JsonSerializer.Serialize(command))!;
        var dialog = await DialogService.ShowDialogAsync<CustomCommandDialog>(copy, new DialogParameters
        {
            Width = "500px",
            TrapFocus = true,
            Modal = true,
            PreventScroll = true,
        });
        var result = await dialog.Result;
        // Nothing is saved when the dialog is cancelled or returns anything other than a command.
        if (result.Cancelled || result.Data is not CustomAICommand saved) return;

        await SaveAsync(s =>
        {
            var index = s.CustomAICommands.FindIndex(c => c.Id == saved.Id);
            // A null Id is checked first because FindIndex would also match a stored command whose
            // Id is null. An Id that is not found, for example because the command was deleted
            // while the dialog was open, is given a new Id and appended.
            if (saved.Id == null || index < 0)
            {
                saved.Id = Guid.NewGuid().ToString();
                s.CustomAICommands.Add(saved);
            }
            else
            {
                // Replaced in place, so the command keeps its position in the list.
                s.CustomAICommands[index] = saved;
            }
        });
        ToastService.ShowSuccess("保存しました。");
    }

    private async Task DeleteCommandAsync(CustomAICommand command)
    {
        // Removes every stored command that has this Id.
        await SaveAsync(s => s.CustomAICommands.RemoveAll(c => c.Id == command.Id));
        ToastService.ShowSuccess($"「{command.Name}」を削除しました。");
    }

    private async Task ShowLicensesAsync()
    {
        // The dialog's result is not awaited; the dialog only displays the list.
        await DialogService.ShowDialogAsync<LicenseDialog>(Licenses, new DialogParameters { Width = "600px", Modal = true, PreventScroll = true });
    }

    private static LicenseItem License(string name, string type, string copyright, string url) => new()
    {
        LibraryName = name,
        LicenseType = type,
        LicenseText = $"{copyright}\n\nLicensed under the {type} license: https://licenses.nuget.org/{type}",
        Url = url,
    };
}
