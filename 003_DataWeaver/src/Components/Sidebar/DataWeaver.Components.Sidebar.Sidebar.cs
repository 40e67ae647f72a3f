/*
 * Renders the sidebar. It has a rail with the tab strip, an account panel and a version label, and
 * a content area that shows one panel chosen by ActiveTab: "files", "history", "apps" or
 * "account". The component keeps no state beyond its parameters. Data and callbacks from the
 * parent pass straight down to FileList, HistoryList, LocalAppList and AccountPanel, and child
 * events return through those same callbacks. A tab click goes from SidebarTabs through
 * HandleTabChanged to OnTabChanged, but ActiveTab changes only when the parent passes a new value
 * back in. A value that matches none of the four strings leaves the content area empty.
 */
#pragma warning disable 1591

namespace DataWeaver.Components.Sidebar
{
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Components;
#nullable restore
#line 1 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
using DataWeaver.Models;

#line default
#line hidden
#nullable disable
#nullable restore
#line 2 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
using Microsoft.AspNetCore.Components.Forms;

#line default
#line hidden
#nullable disable
#nullable restore
#line 3 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
using DataWeaver.Components.Shared;

#line default
#line hidden
#nullable disable
    public class Sidebar : ComponentBase
    {
        #pragma warning disable 1998
        /// <summary>
        /// AccountPanel appears twice, once in the rail and once in the "account" view. The two
        /// copies have separate sequence numbers and share the same login and logout callbacks. The
        /// numbers must stay unique and in source order so the renderer can diff the conditional
        /// panels correctly.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "sidebar-panel");
            __builder.AddAttribute(2, "b-jgha90mr0w");
            __builder.OpenElement(3, "div");
            __builder.AddAttribute(4, "class", "sidebar-shell");
            __builder.AddAttribute(5, "b-jgha90mr0w");
            __builder.OpenElement(6, "div");
            __builder.AddAttribute(7, "class", "sidebar-rail");
            __builder.AddAttribute(8, "b-jgha90mr0w");
            __builder.OpenElement(9, "div");
            __builder.AddAttribute(10, "class", "sidebar-tabs-wrapper");
            __builder.AddAttribute(11, "b-jgha90mr0w");
            __builder.OpenComponent<SidebarTabs>(12);
            // SidebarTabs only reads this value to mark its active button. The highlight follows
            // whatever the parent last passed in here.
            __builder.AddComponentParameter(13, "ActiveTab", (
#nullable restore
#line 8 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
             ActiveTab

#line default
#line hidden
#nullable disable
            ));
            // Using this as the receiver re-renders the Sidebar after HandleTabChanged runs. The
            // panel still changes only when ActiveTab itself is updated by the parent.
            __builder.AddComponentParameter(14, "OnTabChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, 
#nullable restore
#line 8 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
                                                                       HandleTabChanged

#line default
#line hidden
#nullable disable
            ));
            __builder.CloseComponent();
            __builder.CloseElement();
            __builder.AddMarkupContent(15, "\r\n\r\n            ");
            __builder.OpenElement(16, "div");
            __builder.AddAttribute(17, "class", "sidebar-rail-bottom");
            __builder.AddAttribute(18, "b-jgha90mr0w");
            __builder.OpenElement(19, "div");
            __builder.AddAttribute(20, "class", "sidebar-account-stack");
            __builder.AddAttribute(21, "b-jgha90mr0w");
            __builder.OpenComponent<AccountPanel>(22);
            // Both callbacks are passed through as they are. The rail copy and the account-view
            // copy raise the same parent handlers.
            __builder.AddComponentParameter(23, "OnLoginClick", (
#nullable restore
#line 14 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
                                      OnLoginClick

#line default
#line hidden
#nullable disable
            ));
            __builder.AddComponentParameter(24, "OnLogoutComplete", (
#nullable restore
#line 14 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
                                                                    OnLogoutComplete

#line default
#line hidden
#nullable disable
            ));
            __builder.CloseComponent();
            __builder.AddMarkupContent(25, "\r\n                    ");
            __builder.OpenElement(26, "div");
            __builder.AddAttribute(27, "class", "sidebar-version");
            __builder.AddAttribute(28, "b-jgha90mr0w");
            // The "v" prefix and the version value are two separate content frames. The label
            // renders as "v" followed directly by SoftwareInfoService.Version.
            __builder.AddContent(29, "v");
            __builder.AddContent(30, 
#nullable restore
#line 16 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
                               SoftwareInfoService.Version

#line default
#line hidden
#nullable disable
            );
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(31, "\r\n\r\n        ");
            __builder.OpenElement(32, "div");
            __builder.AddAttribute(33, "class", "sidebar-content");
            __builder.AddAttribute(34, "b-jgha90mr0w");
#nullable restore
#line 20 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
             // The four panel checks are separate ifs using exact, case-sensitive string
             // comparison, so "Files" or "" shows no panel. At most one matches because the values
             // differ.
             if (ActiveTab == "files")
            {
                // FileTree may be null. FileList receives it as it is, together with the loading
                // flag and SharedDataDir, which defaults to an empty string.
                __builder.OpenComponent<FileList>(35);
                __builder.AddComponentParameter(36, "FileTree", (
#nullable restore
#line 22 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
                         FileTree

#line default
#line hidden
#nullable disable
                ));
                __builder.AddComponentParameter(37, "IsLoading", (
#nullable restore
#line 22 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
                                               IsLoadingFiles

#line default
#line hidden
#nullable disable
                ));
                __builder.AddComponentParameter(38, "SharedDataDir", (
#nullable restore
#line 22 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
                                                                   SharedDataDir

#line default
#line hidden
#nullable disable
                ));
                __builder.AddComponentParameter(39, "OnFileClick", (
#nullable restore
#line 23 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
                           OnFileClick

#line default
#line hidden
#nullable disable
                ));
                __builder.AddComponentParameter(40, "OnOpenFolder", (
#nullable restore
#line 23 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
                                            OnOpenFolder

#line default
#line hidden
#nullable disable
                ));
                __builder.AddComponentParameter(41, "OnUpload", (
#nullable restore
#line 24 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
                       OnUpload

#line default
#line hidden
#nullable disable
                ));
                __builder.AddComponentParameter(42, "OnDeleteFile", (
#nullable restore
#line 24 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
                                                OnDeleteFile

#line default
#line hidden
#nullable disable
                ));
                // OnDeleteFile and OnConfirmDeleteFile are both forwarded. Which of the two fires
                // for a given user action is decided inside FileList, not here.
                __builder.AddComponentParameter(43, "OnConfirmDeleteFile", (
#nullable restore
#line 24 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
                                                                              OnConfirmDeleteFile

#line default
#line hidden
#nullable disable
                ));
                __builder.AddComponentParameter(44, "OnCreateFolder", (
#nullable restore
#line 25 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
                               OnCreateFolder

#line default
#line hidden
#nullable disable
                ));
                __builder.AddComponentParameter(45, "OnRenameNode", (
#nullable restore
#line 25 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
                                                     OnRenameNode

#line default
#line hidden
#nullable disable
                ));
                __builder.AddComponentParameter(46, "OnConfirmDeleteFolder", (
#nullable restore
#line 25 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
                                                                                    OnConfirmDeleteFolder

#line default
#line hidden
#nullable disable
                ));
                // The folder upload callback carries the target path together with the upload
                // arguments in one tuple, unlike OnUpload, which carries only the arguments.
                __builder.AddComponentParameter(47, "OnUploadToFolder", (
#nullable restore
#line 26 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
                                      OnUploadToFolder

#line default
#line hidden
#nullable disable
                ));
                __builder.AddComponentParameter(48, "OnDownloadNode", (
#nullable restore
#line 26 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
                                                                 OnDownloadNode

#line default
#line hidden
#nullable disable
                ));
                __builder.CloseComponent();
            }

#line default
#line hidden
#nullable disable
#nullable restore
#line 28 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
             // The history panel is shown only for the exact string "history". HistoryList gets
             // the session list and CurrentSessionId as the parent passed them.
             if (ActiveTab == "history")
            {
                __builder.OpenComponent<HistoryList>(49);
                // HistorySessions defaults to an empty list rather than null, so HistoryList gets
                // a list even before the parent sets one.
                __builder.AddComponentParameter(50, "Sessions", (
#nullable restore
#line 30 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
                            HistorySessions

#line default
#line hidden
#nullable disable
                ));
                __builder.AddComponentParameter(51, "CurrentSessionId", (
#nullable restore
#line 30 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
                                                            CurrentSessionId

#line default
#line hidden
#nullable disable
                ));
                __builder.AddComponentParameter(52, "OnNewSession", (
#nullable restore
#line 31 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
                          OnNewSession

#line default
#line hidden
#nullable disable
                ));
                __builder.AddComponentParameter(53, "OnLoadSession", (
#nullable restore
#line 31 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
                                              OnLoadSession

#line default
#line hidden
#nullable disable
                ));
                __builder.AddComponentParameter(54, "OnConfirmDelete", (
#nullable restore
#line 31 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
                                                                 OnConfirmDelete

#line default
#line hidden
#nullable disable
                ));
                __builder.AddComponentParameter(55, "OnRenameSession", (
#nullable restore
#line 32 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
                             OnRenameSession

#line default
#line hidden
#nullable disable
                ));
                __builder.AddComponentParameter(56, "OnExportSession", (
#nullable restore
#line 32 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
                                                                OnExportSession

#line default
#line hidden
#nullable disable
                ));
                __builder.CloseComponent();
            }

#line default
#line hidden
#nullable disable
#nullable restore
#line 34 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
             // LocalApps defaults to an empty list, so LocalAppList gets a list even when the
             // parent has not supplied one.
             if (ActiveTab == "apps")
            {
                __builder.OpenComponent<LocalAppList>(57);
                __builder.AddComponentParameter(58, "Apps", (
#nullable restore
#line 36 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
                 LocalApps

#line default
#line hidden
#nullable disable
                ));
                __builder.AddComponentParameter(59, "OnRunApp", (
#nullable restore
#line 36 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
                                      OnRunApp

#line default
#line hidden
#nullable disable
                ));
                __builder.AddComponentParameter(60, "OnViewCode", (
#nullable restore
#line 36 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
                                                           OnViewCode

#line default
#line hidden
#nullable disable
                ));
                __builder.AddComponentParameter(61, "OnDeleteApp", (
#nullable restore
#line 37 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
                            OnDeleteApp

#line default
#line hidden
#nullable disable
                ));
                // Like the file callbacks, both a delete and a confirm-delete callback are
                // forwarded. LocalAppList decides which one to raise.
                __builder.AddComponentParameter(62, "OnConfirmDeleteApp", (
#nullable restore
#line 37 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
                                                       OnConfirmDeleteApp

#line default
#line hidden
#nullable disable
                ));
                __builder.AddComponentParameter(63, "OnRenameApp", (
#nullable restore
#line 38 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
                          OnRenameApp

#line default
#line hidden
#nullable disable
                ));
                __builder.CloseComponent();
            }

#line default
#line hidden
#nullable disable
#nullable restore
#line 40 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
              
                // The "account" tab has no button in SidebarTabs, so this branch shows only when
                // the parent sets ActiveTab to "account" itself.
                if (ActiveTab == "account")
                {

#line default
#line hidden
#nullable disable
            __builder.OpenElement(64, "div");
            __builder.AddAttribute(65, "class", "mobile-account-view");
            __builder.AddAttribute(66, "b-jgha90mr0w");
            __builder.OpenComponent<AccountPanel>(67);
            // IsMobilePage true is what sets this copy apart from the rail copy of AccountPanel,
            // which leaves that parameter unset.
            __builder.AddComponentParameter(68, "IsMobilePage", (
#nullable restore
#line 44 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
                                   true

#line default
#line hidden
#nullable disable
            ));
            __builder.AddComponentParameter(69, "OnLoginClick", (
#nullable restore
#line 45 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
                                      OnLoginClick

#line default
#line hidden
#nullable disable
            ));
            __builder.AddComponentParameter(70, "OnLogoutComplete", (
#nullable restore
#line 45 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
                                                                  OnLogoutComplete

#line default
#line hidden
#nullable disable
            ));
            __builder.CloseComponent();
            __builder.CloseElement();
#nullable restore
#line 46 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
                }
                

#line default
#line hidden
#nullable disable
            // These three closes end the content div, the shell div and the outer panel div,
            // matching the opens at the top of the tree.
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
        }
        #pragma warning restore 1998
#nullable restore
#line 54 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Sidebar\Sidebar.razor"
 
    /// <summary>
    /// Defaults to "files", so the file panel shows until the parent passes a different tab.
    /// </summary>
    [Parameter] public string ActiveTab { get; set; } = "files";

    // ===== Files =====
    [Parameter] public FileTreeNode? FileTree { get; set; }
    /// <summary>
    /// Passed down to FileList as IsLoading. The sidebar itself does nothing else with it.
    /// </summary>
    [Parameter] public bool IsLoadingFiles { get; set; }
    /// <summary>
    /// An empty default rather than null, so FileList always receives a string.
    /// </summary>
    [Parameter] public string SharedDataDir { get; set; } = "";

    // ===== History =====
    [Parameter] public List<ChatSessionInfo> HistorySessions { get; set; } = new();
    /// <summary>
    /// An empty default rather than null, so HistoryList always receives a string even with no
    /// current session.
    /// </summary>
    [Parameter] public string CurrentSessionId { get; set; } = "";

    // ===== Apps =====
    [Parameter] public List<LocalAppInfo> LocalApps { get; set; } = new();

    // ===== Events =====
    [Parameter] public EventCallback<string> OnTabChanged { get; set; }

    // Files events
    [Parameter] public EventCallback<string> OnFileClick { get; set; }
    /// <summary>
    /// Every file event below is forwarded to FileList without being wrapped. The payload shape is
    /// exactly what the parent's handler receives.
    /// </summary>
    [Parameter] public EventCallback<string> OnOpenFolder { get; set; }
    [Parameter] public EventCallback<InputFileChangeEventArgs> OnUpload { get; set; }
    [Parameter] public EventCallback<string> OnDeleteFile { get; set; }
    [Parameter] public EventCallback<string> OnConfirmDeleteFile { get; set; }
    [Parameter] public EventCallback<string> OnCreateFolder { get; set; }
    /// <summary>
    /// The named tuple carries the node's path and the requested new name together as one argument.
    /// </summary>
    [Parameter] public EventCallback<(string Path, string NewName)> OnRenameNode { get; set; }
    [Parameter] public EventCallback<string> OnConfirmDeleteFolder { get; set; }
    /// <summary>
    /// The named tuple pairs the destination folder path with the upload event arguments.
    /// </summary>
    [Parameter] public EventCallback<(string Path, InputFileChangeEventArgs Args)> OnUploadToFolder { get; set; }
    [Parameter] public EventCallback<string> OnDownloadNode { get; set; }

    // History events
    [Parameter] public EventCallback OnNewSession { get; set; }
    /// <summary>
    /// Receives the session identifier string from HistoryList unchanged.
    /// </summary>
    [Parameter] public EventCallback<string> OnLoadSession { get; set; }
    [Parameter] public EventCallback<string> OnConfirmDelete { get; set; }
    /// <summary>
    /// The tuple elements here are unnamed, so the meaning of Item1 and Item2 depends only on how
    /// HistoryList fills them and how the parent reads them.
    /// </summary>
    [Parameter] public EventCallback<(string, string)> OnRenameSession { get; set; }
    [Parameter] public EventCallback<string> OnExportSession { get; set; }

    // Account events
    [Parameter] public EventCallback OnLoginClick { get; set; }
    /// <summary>
    /// Shared by both AccountPanel copies, so the parent gets one callback whichever copy raised
    /// it.
    /// </summary>
    [Parameter] public EventCallback OnLogoutComplete { get; set; }

    // Apps events
    [Parameter] public EventCallback<string> OnRunApp { get; set; }
    [Parameter] public EventCallback<string> OnViewCode { get; set; }
    [Parameter] public EventCallback<string> OnDeleteApp { get; set; }
    [Parameter] public EventCallback<string> OnConfirmDeleteApp { get; set; }
    /// <summary>
    /// Unlike OnRenameSession, this tuple names its elements AppId and NewName.
    /// </summary>
    [Parameter] public EventCallback<(string AppId, string NewName)> OnRenameApp { get; set; }

    /// <summary>
    /// Only forwards the tab string. It does not assign ActiveTab, so without the parent feeding
    /// the value back the panel stays the same.
    /// </summary>
    private async Task HandleTabChanged(string tab)
    {
        await OnTabChanged.InvokeAsync(tab);
    }

    /// <summary>
    /// Read once per render for the version label in the rail.
    /// </summary>
    [Inject] private DataWeaver.Services.ISoftwareInfoService SoftwareInfoService { get; set; } = default!;
    [Inject] private DataWeaver.Services.I18nService I18n { get; set; } = default!;
#nullable restore
    }
}
#pragma warning restore 1591
