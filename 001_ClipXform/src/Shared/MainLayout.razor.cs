/*
 * A Blazor layout that builds its markup by hand in BuildRenderTree: the theme host, a window drag
 * bar, and navigation. Navigation is either a side app bar or, in compact mode, a hamburger button
 * with a pop-up menu. Below these sit the routed page body, a keyboard-shortcut help dialog, the
 * Fluent providers, a command palette and a global context menu. OnInitialized subscribes to
 * navigation, location and clipboard-error events and loads the saved theme and compact-mode
 * settings. The first OnAfterRenderAsync hands JavaScript a reference to this instance so keyboard
 * handlers there can call the JSInvokable methods, and DisposeAsync undoes both steps. All
 * rendering reads five private fields (theme mode, current URI, help, compact and menu flags) that
 * the handlers below change.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.FluentUI.AspNetCore.Components;
using Microsoft.JSInterop;
using ClipXform.Services;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.Extensions.Logging;
using Fluent = Microsoft.FluentUI.AspNetCore.Components;

namespace ClipXform.Shared;

/// <summary>
/// Implements IAsyncDisposable because teardown awaits a JavaScript call that clears the registered
/// instance.
/// </summary>
public class MainLayout : LayoutComponentBase, IAsyncDisposable
{
    /// <summary>
    /// Public, as is ClipboardService below. This layout is cascaded to the page body, so code that
    /// receives it can reach these services.
    /// </summary>
    [Inject] public IToastService ToastService { get; set; } = default!;
    [Inject] private IAppSettingsService AppSettingsService { get; set; } = default!;
    [Inject] private IJSRuntime JSRuntime { get; set; } = default!;
    [Inject] private INavigationService NavigationService { get; set; } = default!;
    [Inject] public IClipboardService ClipboardService { get; set; } = default!;
    [Inject] private NavigationManager NavigationManager { get; set; } = default!;

    /// <summary>
    /// Starts as System until OnInitialized reads the saved setting. FluentDesignTheme also writes
    /// back to it through ModeChanged.
    /// </summary>
    private DesignThemeModes currentMode = DesignThemeModes.System;
    /// <summary>
    /// Absolute URI of the current page. GetNavItemStyle compares against it to highlight the
    /// active app bar item.
    /// </summary>
    private string currentUri = "";
    private bool isHelpOpen = false;
    /// <summary>
    /// Chooses between the full app bar (false) and the hamburger button plus FluentMenu (true).
    /// </summary>
    private bool isCompactMode = false;
    /// <summary>
    /// Bound two ways to the FluentMenu's Open parameter, so the menu can close itself and this
    /// flag follows.
    /// </summary>
    private bool isCompactMenuOpen = false;

    /// <summary>
    /// Row type for the help dialog's data grid; Key fills the first column and Description the
    /// second.
    /// </summary>
    private record ShortcutInfo(string Key, string Description);

    /// <summary>
    /// Display text only: the help grid is the only reader of this list, and the keys themselves
    /// are handled elsewhere. Entries with an empty description act as section headings inside the
    /// grid.
    /// </summary>
    private List<ShortcutInfo> shortcuts = new()
    {
        new("Esc", "最小化 / 閉じる"),
        new("? (Shift + /)", "このヘルプを表示"),
        new("Ctrl + Shift + V", "メイン画面を表示 (グローバル)"),
        new("Ctrl + Shift + P", "コマンドパレット"),
        
        // 変換画面
        new("--- 変換画面 ---", ""),
        new("↑ / ↓", "変換項目の選択"),
        new("Enter", "選択中の変換を実行"),
        new("1 - 9", "変換を即時実行"),
        new("P", "ピン留め切り替え (変換)"),

        // 履歴画面
        new("--- 履歴画面 ---", ""),
        new("↓", "検索からリストへ移動"),
        new("Enter (履歴)", "履歴をコピー"),
        new("Ctrl + C", "履歴の内容をコピー"),
        new("Delete", "履歴を削除"),
        new("Ctrl + Z", "削除を取り消し (履歴/定型文)"),
        new("P (履歴)", "ピン留め切り替え (履歴)")
    };

    /// <summary>
    /// Sequence numbers are literals that mark each source position for Blazor's diff. They must
    /// stay fixed across renders and must never be computed at run time. Branches such as the
    /// compact-mode block keep their own numbers, so toggling a flag adds or removes just those
    /// frames. When inserting new frames, give them unused numbers rather than renumbering the
    /// existing ones.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The ModeChanged callback copies the theme component's own mode changes into currentMode.
        // That keeps the moon and sun icon choices below in step with what is actually shown.
        builder.OpenComponent<FluentDesignTheme>(0);
        builder.AddComponentParameter(1, "StorageName", "fluent-theme");
        builder.AddComponentParameter(2, "Mode", currentMode);
        builder.AddComponentParameter(3, "ModeChanged", EventCallback.Factory.Create<DesignThemeModes>(this, (DesignThemeModes value) => { currentMode = value; }));
        builder.CloseComponent();
        builder.AddMarkupContent(4, "\r\n\r\n");

        builder.OpenElement(5, "div");
        builder.AddAttribute(6, "class", "main-layout-container");
        builder.AddAttribute(7, "style", "display: flex; flex-direction: column; height: 100vh; width: 100vw; overflow: hidden; position: relative;");

        // The button floats over the top-left corner with -webkit-app-region: no-drag so it stays
        // clickable inside the drag area. Its Id "compact-menu-btn" is the Anchor of the
        // FluentMenu further down, and the two strings must match.
        if (isCompactMode)
        {
            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "style", "position: absolute; top: 0; left: 0; z-index: 10000; padding: 4px; -webkit-app-region: no-drag;");
            builder.OpenComponent<FluentButton>(10);
            builder.AddComponentParameter(11, "Appearance", (Fluent.Appearance?)Fluent.Appearance.Stealth);
            builder.AddComponentParameter(12, "IconStart", (Fluent.Icon)new Icons.Regular.Size20.Navigation());
            builder.AddComponentParameter(13, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, new Action(ToggleCompactMenu)));
            builder.AddComponentParameter(14, "Id", "compact-menu-btn");
            builder.CloseComponent();
            builder.CloseElement();
        }

        builder.OpenElement(15, "div");
        builder.AddAttribute(16, "id", "draggable-bar");
        builder.AddAttribute(17, "class", "draggable-bar");
        builder.AddAttribute(18, "style", "-webkit-app-region: drag; position: relative;");
        // Starts a window drag through JavaScript, fire-and-forget. The returned task is
        // discarded, so a failing call is not observed here.
        builder.AddAttribute(19, "onmousedown", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
        {
            _ = JSRuntime.InvokeVoidAsync("ClipXform.WebViewInterop.startDrag");
        }));
        builder.OpenComponent<FluentIcon<Icons.Regular.Size24.Drag>>(20);
        builder.AddComponentParameter(21, "Value", new Icons.Regular.Size24.Drag());
        builder.AddComponentParameter(22, "Color", (Fluent.Color?)Fluent.Color.Neutral);
        // The icon opts out of the drag region so it does not swallow the drag styling of its
        // parent.
        builder.AddComponentParameter(23, "Style", "-webkit-app-region: no-drag;");
        builder.CloseComponent();
        builder.CloseElement();
        builder.AddMarkupContent(24, "\r\n    ");

        builder.OpenElement(25, "div");
        // min-height: 0 lets this flex child shrink below its content's height. Without it, the
        // body's overflow-y: auto would not produce a scrollbar inside the 100vh container.
        builder.AddAttribute(26, "style", "display: flex; flex-grow: 1; overflow: hidden; min-height: 0;");

        // The app bar exists only outside compact mode. The FluentMenu below is rendered in both
        // modes but can only be opened from the compact-mode button.
        if (!isCompactMode)
        {
            builder.OpenComponent<FluentAppBar>(27);
            builder.AddComponentParameter(28, "Position", "AppBarPosition.Left");
            builder.AddComponentParameter(29, "Style", "width: 100px; background-color: var(--neutral-layer-2); display: flex; flex-direction: column; justify-content: space-between;");
            // Two groups inside a column with justify-content: space-between. History, transform
            // and snippets sit at the top; theme and settings are pushed to the bottom.
            builder.AddAttribute(30, "ChildContent", (RenderFragment)(appBar =>
            {
                appBar.OpenElement(31, "div");
                appBar.AddAttribute(32, "style", "-webkit-app-region: no-drag;");

                appBar.OpenElement(33, "div");
                appBar.AddAttribute(34, "id", "nav-history-wrapper");
                appBar.OpenComponent<FluentAppBarItem>(35);
                appBar.AddComponentParameter(36, "tabindex", "0");
                // tabindex 0 makes the item focusable, and the keydown handler lets Enter or Space
                // navigate just like a click. The IAppBarItem passed to OnClick is ignored.
                appBar.AddComponentParameter(37, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, (KeyboardEventArgs e) => HandleNavKeyPress(e, "/history")));
                appBar.AddComponentParameter(38, "OnClick", EventCallback.Factory.Create<IAppBarItem>(this, () => NavigateTo("/history")));
                appBar.AddComponentParameter(39, "IconStart", new Icons.Regular.Size24.History());
                appBar.AddComponentParameter(40, "IconRest", (Fluent.Icon)new Icons.Regular.Size24.History());
                appBar.AddComponentParameter(41, "Title", "履歴");
                appBar.AddComponentParameter(42, "Text", "履歴");
                // Returns the accent background only when the current page matches this route. It
                // is recomputed on every render.
                appBar.AddComponentParameter(43, "Style", GetNavItemStyle("/history"));
                appBar.CloseComponent();
                appBar.CloseElement();
                appBar.AddMarkupContent(44, "\r\n                    ");

                appBar.OpenComponent<FluentAppBarItem>(45);
                appBar.AddComponentParameter(46, "tabindex", "0");
                appBar.AddComponentParameter(47, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, (KeyboardEventArgs e) => HandleNavKeyPress(e, "/")));
                appBar.AddComponentParameter(48, "OnClick", EventCallback.Factory.Create<IAppBarItem>(this, () => NavigateTo("/")));
                appBar.AddComponentParameter(49, "IconStart", new Icons.Regular.Size24.ArrowShuffle());
                appBar.AddComponentParameter(50, "IconRest", (Fluent.Icon)new Icons.Regular.Size24.ArrowShuffle());
                appBar.AddComponentParameter(51, "Title", "変換");
                appBar.AddComponentParameter(52, "Text", "変換");
                appBar.AddComponentParameter(53, "Style", GetNavItemStyle("/"));
                appBar.CloseComponent();
                appBar.AddMarkupContent(54, "\r\n                    ");

                appBar.OpenElement(55, "div");
                appBar.AddAttribute(56, "id", "nav-snippets-wrapper");
                appBar.OpenComponent<FluentAppBarItem>(57);
                appBar.AddComponentParameter(58, "tabindex", "0");
                appBar.AddComponentParameter(59, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, (KeyboardEventArgs e) => HandleNavKeyPress(e, "/snippets")));
                appBar.AddComponentParameter(60, "OnClick", EventCallback.Factory.Create<IAppBarItem>(this, () => NavigateTo("/snippets")));
                appBar.AddComponentParameter(61, "IconStart", new Icons.Regular.Size24.ClipboardLetter());
                appBar.AddComponentParameter(62, "IconRest", (Fluent.Icon)new Icons.Regular.Size24.ClipboardLetter());
                appBar.AddComponentParameter(63, "Title", "定型文");
                appBar.AddComponentParameter(64, "Text", "定型文");
                appBar.AddComponentParameter(65, "Style", GetNavItemStyle("/snippets"));
                appBar.CloseComponent();
                appBar.CloseElement();

                appBar.CloseElement();
                appBar.AddMarkupContent(66, "\r\n                ");

                appBar.OpenElement(67, "div");
                appBar.AddAttribute(68, "style", "-webkit-app-region: no-drag;");

                appBar.OpenComponent<FluentAppBarItem>(69);
                appBar.AddComponentParameter(70, "tabindex", "0");
                // The theme item has no Style because it is not a route. Its icon is the moon only
                // when the mode is Dark, so both System and Light show the sun.
                appBar.AddComponentParameter(71, "OnClick", EventCallback.Factory.Create<IAppBarItem>(this, new Func<Task>(ToggleTheme)));
                appBar.AddComponentParameter(72, "IconStart", currentMode == DesignThemeModes.Dark
                    ? new Icons.Regular.Size24.WeatherMoon()
                    : new Icons.Regular.Size24.WeatherSunny());
                appBar.AddComponentParameter(73, "IconRest", currentMode == DesignThemeModes.Dark
                    ? (Fluent.Icon)new Icons.Regular.Size24.WeatherMoon()
                    : new Icons.Regular.Size24.WeatherSunny());
                appBar.AddComponentParameter(74, "Title", "テーマ切り替え");
                appBar.AddComponentParameter(75, "Text", "テーマ");
                appBar.CloseComponent();
                appBar.AddMarkupContent(76, "\r\n                    ");

                appBar.OpenElement(77, "div");
                appBar.AddAttribute(78, "id", "nav-settings-wrapper");
                appBar.OpenComponent<FluentAppBarItem>(79);
                appBar.AddComponentParameter(80, "tabindex", "0");
                appBar.AddComponentParameter(81, "Id", "nav-settings-btn");
                appBar.AddComponentParameter(82, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, (KeyboardEventArgs e) => HandleNavKeyPress(e, "/settings")));
                appBar.AddComponentParameter(83, "OnClick", EventCallback.Factory.Create<IAppBarItem>(this, () => NavigateTo("/settings")));
                appBar.AddComponentParameter(84, "IconStart", new Icons.Regular.Size24.Settings());
                appBar.AddComponentParameter(85, "IconRest", (Fluent.Icon)new Icons.Regular.Size24.Settings());
                appBar.AddComponentParameter(86, "Title", "設定");
                appBar.AddComponentParameter(87, "Text", "設定");
                appBar.AddComponentParameter(88, "Style", GetNavItemStyle("/settings"));
                appBar.CloseComponent();
                appBar.CloseElement();

                appBar.CloseElement();
            }));
            builder.CloseComponent();
        }

        builder.OpenComponent<FluentBodyContent>(89);
        builder.AddComponentParameter(90, "Class", "app-body-content");
        builder.AddComponentParameter(91, "Style", "flex-grow: 1; padding: 20px 20px 60px 20px; overflow-y: auto;");
        // The page Body is wrapped in a CascadingValue of this layout. Pages can therefore take
        // MainLayout as a cascading parameter and call public members such as UpdateCompactMode or
        // UpdateTheme.
        builder.AddAttribute(92, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<CascadingValue<MainLayout>>(93);
            content.AddComponentParameter(94, "Value", this);
            content.AddComponentParameter(95, "ChildContent", (RenderFragment)(inner => inner.AddContent(96, Body)));
            content.CloseComponent();
        }));
        builder.CloseComponent();

        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(97, "\r\n\r\n");

        // Anchored to the compact-mode button by Id. OpenChanged copies the menu's own open or
        // closed state back into isCompactMenuOpen.
        builder.OpenComponent<FluentMenu>(98);
        builder.AddComponentParameter(99, "Anchor", "compact-menu-btn");
        builder.AddComponentParameter(100, "Open", isCompactMenuOpen);
        builder.AddComponentParameter(101, "OpenChanged", EventCallback.Factory.Create<bool>(this, (bool value) => { isCompactMenuOpen = value; }));
        builder.AddAttribute(102, "ChildContent", (RenderFragment)(menu =>
        {
            menu.OpenComponent<FluentMenuItem>(103);
            menu.AddComponentParameter(104, "Id", "menu-nav-history");
            // Each navigation entry goes through NavigateToAndCloseMenu, which navigates and then
            // clears the open flag.
            menu.AddComponentParameter(105, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => NavigateToAndCloseMenu("/history")));
            menu.AddAttribute(106, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<FluentIcon<Icons.Regular.Size20.History>>(107);
                item.AddComponentParameter(108, "Value", new Icons.Regular.Size20.History());
                item.AddComponentParameter(109, "Slot", "start");
                item.CloseComponent();
                item.AddMarkupContent(110, "\r\n        履歴\r\n    ");
            }));
            menu.CloseComponent();
            menu.AddMarkupContent(111, "\r\n    ");

            menu.OpenComponent<FluentMenuItem>(112);
            menu.AddComponentParameter(113, "Id", "menu-nav-transform");
            menu.AddComponentParameter(114, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => NavigateToAndCloseMenu("/")));
            menu.AddAttribute(115, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<FluentIcon<Icons.Regular.Size20.ArrowShuffle>>(116);
                item.AddComponentParameter(117, "Value", new Icons.Regular.Size20.ArrowShuffle());
                item.AddComponentParameter(118, "Slot", "start");
                item.CloseComponent();
                item.AddMarkupContent(119, "\r\n        変換\r\n    ");
            }));
            menu.CloseComponent();
            menu.AddMarkupContent(120, "\r\n    ");

            menu.OpenComponent<FluentMenuItem>(121);
            menu.AddComponentParameter(122, "Id", "menu-nav-snippets");
            menu.AddComponentParameter(123, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => NavigateToAndCloseMenu("/snippets")));
            menu.AddAttribute(124, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<FluentIcon<Icons.Regular.Size20.ClipboardLetter>>(125);
                item.AddComponentParameter(126, "Value", new Icons.Regular.Size20.ClipboardLetter());
                item.AddComponentParameter(127, "Slot", "start");
                item.CloseComponent();
                item.AddMarkupContent(128, "\r\n        定型文\r\n    ");
            }));
            menu.CloseComponent();
            menu.AddMarkupContent(129, "\r\n    ");

            menu.OpenComponent<FluentDivider>(130);
            menu.CloseComponent();
            menu.AddMarkupContent(131, "\r\n    ");

            menu.OpenComponent<FluentMenuItem>(132);
            // Unlike the navigation entries, this calls ToggleTheme directly and leaves
            // isCompactMenuOpen unchanged.
            menu.AddComponentParameter(133, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<Task>(ToggleTheme)));
            menu.AddAttribute(134, "ChildContent", (RenderFragment)(item =>
            {
                // Same icon rule as the app bar theme item: moon for Dark, sun otherwise.
                if (currentMode == DesignThemeModes.Dark)
                {
                    item.OpenComponent<FluentIcon<Icons.Regular.Size20.WeatherMoon>>(135);
                    item.AddComponentParameter(136, "Value", new Icons.Regular.Size20.WeatherMoon());
                    item.AddComponentParameter(137, "Slot", "start");
                    item.CloseComponent();
                }
                else
                {
                    item.OpenComponent<FluentIcon<Icons.Regular.Size20.WeatherSunny>>(138);
                    item.AddComponentParameter(139, "Value", new Icons.Regular.Size20.WeatherSunny());
                    item.AddComponentParameter(140, "Slot", "start");
                    item.CloseComponent();
                }
                item.AddMarkupContent(141, "        テーマ切り替え\r\n    ");
            }));
            menu.CloseComponent();
            menu.AddMarkupContent(142, "\r\n    ");

            menu.OpenComponent<FluentMenuItem>(143);
            menu.AddComponentParameter(144, "Id", "menu-nav-settings");
            menu.AddComponentParameter(145, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => NavigateToAndCloseMenu("/settings")));
            menu.AddAttribute(146, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<FluentIcon<Icons.Regular.Size20.Settings>>(147);
                item.AddComponentParameter(148, "Value", new Icons.Regular.Size20.Settings());
                item.AddComponentParameter(149, "Slot", "start");
                item.CloseComponent();
                item.AddMarkupContent(150, "\r\n        設定\r\n    ");
            }));
            menu.CloseComponent();
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(151, "\r\n\r\n");

        builder.OpenComponent<FluentDialog>(152);
        // Visibility is the inverse of isHelpOpen. OnDismiss is a plain Action rather than an
        // EventCallback, so CloseHelp calls StateHasChanged itself.
        builder.AddComponentParameter(153, "Hidden", !isHelpOpen);
        builder.AddComponentParameter(154, "OnDismiss", new Action<DialogEventArgs>((DialogEventArgs e) => CloseHelp(null)));
        builder.AddAttribute(155, "ChildContent", (RenderFragment)(dialog =>
        {
            dialog.OpenComponent<FluentDialogHeader>(156);
            // The built-in dismiss button is turned off because the header stack below draws its
            // own close button.
            dialog.AddComponentParameter(157, "ShowDismiss", (bool?)false);
            dialog.AddAttribute(158, "ChildContent", (RenderFragment)(header =>
            {
                header.OpenComponent<FluentStack>(159);
                header.AddComponentParameter(160, "VerticalAlignment", VerticalAlignment.Center);
                header.AddComponentParameter(161, "HorizontalAlignment", Fluent.HorizontalAlignment.Right);
                header.AddComponentParameter(162, "Style", "width: 100%;");
                header.AddAttribute(163, "ChildContent", (RenderFragment)(outerStack =>
                {
                    outerStack.OpenComponent<FluentStack>(164);
                    outerStack.AddComponentParameter(165, "VerticalAlignment", VerticalAlignment.Center);
                    outerStack.AddComponentParameter(166, "Style", "margin-right: auto;");
                    outerStack.AddAttribute(167, "ChildContent", (RenderFragment)(titleStack =>
                    {
                        titleStack.OpenComponent<FluentIcon<Icons.Regular.Size24.Keyboard>>(168);
                        titleStack.AddComponentParameter(169, "Value", new Icons.Regular.Size24.Keyboard());
                        titleStack.CloseComponent();
                        titleStack.AddMarkupContent(170, "\r\n                ");
                        titleStack.OpenComponent<FluentLabel>(171);
                        titleStack.AddComponentParameter(172, "Typo", Typography.PaneHeader);
                        titleStack.AddAttribute(173, "ChildContent", (RenderFragment)(label => label.AddMarkupContent(174, "キーボードショートカット")));
                        titleStack.CloseComponent();
                    }));
                    outerStack.CloseComponent();
                    outerStack.AddMarkupContent(175, "\r\n            ");

                    outerStack.OpenComponent<FluentButton>(176);
                    outerStack.AddComponentParameter(177, "Appearance", (Fluent.Appearance?)Fluent.Appearance.Stealth);
                    outerStack.AddComponentParameter(178, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, new Action<MouseEventArgs>(CloseHelp)));
                    outerStack.AddComponentParameter(179, "IconStart", (Fluent.Icon)new Icons.Regular.Size20.Dismiss());
                    outerStack.AddComponentParameter(180, "Title", "閉じる");
                    outerStack.CloseComponent();
                }));
                header.CloseComponent();
            }));
            dialog.CloseComponent();
            dialog.AddMarkupContent(181, "\r\n    ");

            dialog.OpenComponent<FluentDialogBody>(182);
            dialog.AddAttribute(183, "ChildContent", (RenderFragment)(body =>
            {
                // FluentDataGrid takes an IQueryable, so the in-memory list is wrapped again each
                // time the dialog body renders.
                var items = shortcuts.AsQueryable();
                body.OpenComponent<FluentDataGrid<ShortcutInfo>>(184);
                body.AddComponentParameter(185, "Items", items);
                body.AddComponentParameter(186, "ResizableColumns", true);
                body.AddComponentParameter(187, "ChildContent", (RenderFragment)(grid =>
                {
                    grid.OpenComponent<PropertyColumn<ShortcutInfo, string>>(188);
                    grid.AddComponentParameter(189, "Property", (System.Linq.Expressions.Expression<Func<ShortcutInfo, string>>)(s => s.Key));
                    grid.AddComponentParameter(190, "Title", "キー");
                    grid.AddComponentParameter(191, "Width", "150px");
                    grid.CloseComponent();
                    grid.AddMarkupContent(192, "\r\n            ");
                    grid.OpenComponent<PropertyColumn<ShortcutInfo, string>>(193);
                    grid.AddComponentParameter(194, "Property", (System.Linq.Expressions.Expression<Func<ShortcutInfo, string>>)(s => s.Description));
                    grid.AddComponentParameter(195, "Title", "説明");
                    grid.CloseComponent();
                }));
                body.CloseComponent();
            }));
            dialog.CloseComponent();
            dialog.AddMarkupContent(196, "\r\n    ");

            dialog.OpenComponent<FluentDialogFooter>(197);
            dialog.AddAttribute(198, "ChildContent", (RenderFragment)(footer =>
            {
                footer.OpenComponent<FluentButton>(199);
                footer.AddComponentParameter(200, "Appearance", (Fluent.Appearance?)Fluent.Appearance.Accent);
                footer.AddComponentParameter(201, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, new Action<MouseEventArgs>(CloseHelp)));
                footer.AddAttribute(202, "ChildContent", (RenderFragment)(button => button.AddMarkupContent(203, "閉じる")));
                footer.CloseComponent();
            }));
            dialog.CloseComponent();
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(204, "\r\n\r\n");

        // FluentToastProvider is where ToastService messages, including those from
        // OnClipboardError, are displayed.
        builder.OpenComponent<FluentDialogProvider>(205);
        builder.CloseComponent();
        builder.AddMarkupContent(206, "\r\n");
        builder.OpenComponent<FluentToastProvider>(207);
        builder.CloseComponent();
        builder.AddMarkupContent(208, "\r\n");
        builder.OpenComponent<FluentTooltipProvider>(209);
        builder.CloseComponent();
        builder.AddMarkupContent(210, "\r\n\r\n");

        builder.OpenComponent<CommandPalette>(211);
        // The palette receives the same ToggleTheme as the app bar and menu, so a theme change
        // from the palette is also saved to settings.
        builder.AddComponentParameter(212, "OnToggleTheme", EventCallback.Factory.Create(this, new Func<Task>(ToggleTheme)));
        builder.CloseComponent();
        builder.AddMarkupContent(213, "\r\n");
        builder.OpenComponent<GlobalContextMenu>(214);
        builder.CloseComponent();
    }

        /// <summary>
        /// Every event subscription made here has a matching removal in DisposeAsync. ThemeMode is
        /// parsed case-insensitively, so a saved "dark" gives Dark; an unparseable value leaves the
        /// System default. A null settings object leaves both the theme and compact mode at their
        /// defaults.
        /// </summary>
        protected override void OnInitialized()
        {
            NavigationService.NavigationRequested += OnNavRequested;
            
            // Initial URI
            currentUri = NavigationManager.Uri;
            // Seeds NavigationService with the starting page. After this, OnLocationChanged keeps
            // it current.
            NavigationService.CurrentPage = currentUri;
            
            NavigationManager.LocationChanged += OnLocationChanged;
            ClipboardService.ErrorOccurred += OnClipboardError;

            // Load theme
            var settings = AppSettingsService.LoadSettings();
            if (settings != null)
            {
                if (Enum.TryParse<DesignThemeModes>(settings.ThemeMode, true, out var mode))
                {
                    currentMode = mode;
                }
                isCompactMode = settings.EnableCompactMode;
            }
        }        private void OnClipboardError(string message, Exception ex)
        {
            // The clipboard service may raise this event outside the renderer's context, so the
            // toast is dispatched through InvokeAsync. ex?.Message tolerates a null exception: a
            // message "X" with no exception shows as "X ()".
            InvokeAsync(() =>
            {
                ToastService.ShowError($"{message} ({ex?.Message})");
            });
        }

        /// <summary>
        /// The three handlers are removed first so service events stop reaching a disposed
        /// component. The JavaScript cleanup is then awaited, and JSDisconnectedException is
        /// ignored because the connection may already be gone during unload.
        /// </summary>
        public async ValueTask DisposeAsync()
        {
            NavigationService.NavigationRequested -= OnNavRequested;
            NavigationManager.LocationChanged -= OnLocationChanged;
            ClipboardService.ErrorOccurred -= OnClipboardError;
            try
            {
                await JSRuntime.InvokeVoidAsync("ClipXform.MainLayout.clearPageInstance");
            }
            catch (JSDisconnectedException)
            {
                // JSDisconnectedException can be thrown when the circuit is already disconnected during unload
            }
        }

        /// <summary>
        /// Calls StateHasChanged directly, so it must run on the renderer's context. UpdateTheme,
        /// by contrast, wraps its re-render in InvokeAsync.
        /// </summary>
        public void UpdateCompactMode(bool enabled)
        {
            isCompactMode = enabled;
            StateHasChanged();
        }

    /// <summary>
    /// No StateHasChanged is needed here: this runs from an EventCallback bound to this component,
    /// and that triggers a re-render after the handler returns.
    /// </summary>
    private void ToggleCompactMenu()
    {
        isCompactMenuOpen = !isCompactMenuOpen;
    }

    /// <summary>
    /// Both steps run inside one EventCallback, so the navigation and the closed menu appear in the
    /// same re-render.
    /// </summary>
    private void NavigateToAndCloseMenu(string url)
    {
        NavigateTo(url);
        isCompactMenuOpen = false;
    }

    /// <summary>
    /// JavaScript interop is only usable once the component has rendered, so the instance is
    /// registered on the first render only, once per component. JavaScript calls the JSInvokable
    /// methods below through this reference.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            await JSRuntime.InvokeVoidAsync("ClipXform.MainLayout.setPageInstance", DotNetObjectReference.Create(this));
        }
    }

    /// <summary>
    /// Esc closes the help dialog if it is open. Only when the dialog is already closed does it
    /// minimize the window, fire-and-forget. The explicit StateHasChanged is needed because a call
    /// from JavaScript is not an EventCallback and triggers no automatic re-render.
    /// </summary>
    [JSInvokable]
    public void HandleEscKey()
    {
        if (isHelpOpen)
        {
            isHelpOpen = false;
            StateHasChanged();
        }
        else
        {
            _ = JSRuntime.InvokeVoidAsync("ClipXform.App.minimizeWindow");
        }
    }

    /// <summary>
    /// Toggles rather than opens, so pressing ? a second time closes the dialog.
    /// </summary>
    [JSInvokable]
    public void HandleHelpKey()
    {
        isHelpOpen = !isHelpOpen;
        StateHasChanged();
    }

    /// <summary>
    /// Only forwards the request to NavigationService. This layout holds no state for the palette
    /// itself.
    /// </summary>
    [JSInvokable]
    public async Task ToggleCommandPalette()
    {
        await NavigationService.RequestCommandPaletteAsync();
    }
    
    /// <summary>
    /// Public entry point for JavaScript. The URL is handed unchanged to NavigationManager.
    /// </summary>
    [JSInvokable]
    public void NavigateToPublic(string url)
    {
        NavigateTo(url);
    }

    /// <summary>
    /// Navigation requests may arrive from outside the renderer's context, hence InvokeAsync. The
    /// resulting LocationChanged event then updates currentUri and the highlight.
    /// </summary>
    private void OnNavRequested(string uri)
    {
        InvokeAsync(() =>
        {
            NavigationManager.NavigateTo(uri);
        });
    }

    /// <summary>
    /// Parses case-insensitively and silently ignores values it cannot parse. Unlike ToggleTheme it
    /// does not save settings. InvokeAsync makes it callable from any thread.
    /// </summary>
    public void UpdateTheme(string themeMode)
    {
        if (Enum.TryParse<DesignThemeModes>(themeMode, true, out var mode))
        {
            currentMode = mode;
            InvokeAsync(StateHasChanged);
        }
    }

    /// <summary>
    /// Anything other than Dark becomes Dark, and Dark becomes Light; for example System gives
    /// Dark, and toggling again gives Light. currentMode changes before the save, and existing
    /// settings are loaded first so their other fields are kept. ThemeMode is stored as the enum
    /// name, for example "Dark", which OnInitialized parses back.
    /// </summary>
    private async Task ToggleTheme()
    {
        currentMode = currentMode == DesignThemeModes.Dark ? DesignThemeModes.Light : DesignThemeModes.Dark;

        var settings = AppSettingsService.LoadSettings() ?? new AppSettings();
        settings.ThemeMode = currentMode.ToString();
        await AppSettingsService.SaveSettingsAsync(settings);
    }

    /// <summary>
    /// e.Location is the new absolute URI. It is stored for GetNavItemStyle and mirrored into
    /// NavigationService, then the re-render goes through InvokeAsync because this event may fire
    /// off the renderer's context.
    /// </summary>
    private void OnLocationChanged(object? sender, LocationChangedEventArgs e)
    {
        currentUri = e.Location;
        NavigationService.CurrentPage = e.Location;
        InvokeAsync(StateHasChanged);
    }

    /// <summary>
    /// Compares the physical key code, so only "Enter" and "Space" navigate; a code such as
    /// "NumpadEnter" does not match.
    /// </summary>
    private void HandleNavKeyPress(KeyboardEventArgs e, string url)
    {
        if (e.Code == "Enter" || e.Code == "Space")
        {
            NavigateTo(url);
        }
    }

    private string GetNavItemStyle(string navLink)
    {
        var relativePath = "/" + NavigationManager.ToBaseRelativePath(currentUri);
        return relativePath.Equals(navLink, StringComparison.OrdinalIgnoreCase)
            ? "background-color: var(--accent-fill-rest);"
            : "";
    }

    /// <summary>
    /// Single navigation path used by clicks, key presses, menu entries and NavigateToPublic.
    /// </summary>
    private void NavigateTo(string url)
    {
        NavigationManager.NavigateTo(url);
    }
    
    /// <summary>
    /// The MouseEventArgs parameter is unused. It is optional so the same method fits both the
    /// button callbacks and the OnDismiss lambda, which passes null.
    /// </summary>
    private void CloseHelp(MouseEventArgs? e = null)
    {
        isHelpOpen = false;
        StateHasChanged();
    }
}
