/*
 * Renders the chat input bar: a new-chat button, an editable text area with id "chatInput", and a
 * row with a package button and a send button. Each click is handed to the parent through the
 * OnNewChat, OnPackageApp or OnSend callback. HasConversation gates the package button twice: once
 * in the markup and once in its handler. The typed text is never copied into a C# field. The
 * public methods read, clear and fill the editor only by calling JavaScript functions under the
 * "editor" and "editorMention" names through IJSRuntime.
 */
#pragma warning disable 1591

namespace DataWeaver.Components.Input
{
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Components;
    using Microsoft.JSInterop;
#nullable restore
#line 1 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Input\ChatInput.razor"
using DataWeaver.Components.Shared;

#line default
#line hidden
#nullable disable
    public class ChatInput : ComponentBase
    {
        #pragma warning disable 1998
        /// <summary>
        /// Builds the element tree in one fixed order. Each sequence number stands for one position
        /// in the markup, so the diff can match frames between renders. Keep every Open call paired
        /// with its Close call, and keep the numbers unique and increasing when you add or move
        /// elements.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "input-container-float");
            __builder.AddAttribute(2, "b-dfzg6fcqjk");
            __builder.OpenElement(3, "div");
            __builder.AddAttribute(4, "class", "input-box-glass");
            __builder.AddAttribute(5, "b-dfzg6fcqjk");
            __builder.OpenElement(6, "button");
            __builder.AddAttribute(7, "class", "btn-new-chat");
            // Passing this as the receiver makes the component re-render after HandleNewChat
            // finishes, as it does for every EventCallback created this way.
            __builder.AddAttribute(8, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, HandleNewChat));
            // The title text comes from I18n.T with a key and a second argument. The send and
            // package buttons below pass only a key.
            __builder.AddAttribute(9, "title", 
#nullable restore
#line 8 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Input\ChatInput.razor"
                      I18n.T("history.newChat", "新建对话")

#line default
#line hidden
#nullable disable
            );
            __builder.AddAttribute(10, "type", "button");
            __builder.AddAttribute(11, "b-dfzg6fcqjk");
            __builder.OpenComponent<Icon>(12);
            __builder.AddComponentParameter(13, "Name", "plus");
            __builder.AddComponentParameter(14, "Size", (
#nullable restore
#line 9 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Input\ChatInput.razor"
                                                             16

#line default
#line hidden
#nullable disable
            ));
            __builder.CloseComponent();
            __builder.CloseElement();
            __builder.AddMarkupContent(15, "\r\n\r\n        ");
            __builder.OpenElement(16, "div");
            __builder.AddAttribute(17, "class", "input-editor-shell");
            __builder.AddAttribute(18, "b-dfzg6fcqjk");
            __builder.OpenElement(19, "div");
            // This div has no binding to a C# value. Its content is read back only through GetText
            // and changed only through Clear and InsertFileRef.
            __builder.AddAttribute(20, "id", "chatInput");
            __builder.AddAttribute(21, "class", "rich-input custom-scroll");
            __builder.AddAttribute(22, "contenteditable", "true");
            // The desktop text goes into the placeholder attribute and the mobile text into a data
            // attribute. Nothing in this component chooses which of the two is shown.
            __builder.AddAttribute(23, "placeholder", 
#nullable restore
#line 14 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Input\ChatInput.razor"
                                                                                              DesktopInputPlaceholder

#line default
#line hidden
#nullable disable
            );
            __builder.AddAttribute(24, "data-mobile-placeholder", 
#nullable restore
#line 14 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Input\ChatInput.razor"
                                                                                                                           MobileInputPlaceholder

#line default
#line hidden
#nullable disable
            );
            __builder.AddAttribute(25, "b-dfzg6fcqjk");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(26, "\r\n\r\n        ");
            __builder.OpenElement(27, "div");
            __builder.AddAttribute(28, "class", "input-actions");
            __builder.AddAttribute(29, "b-dfzg6fcqjk");
            __builder.OpenElement(30, "button");
            // With HasConversation false the class becomes "btn-package disabled". With it true
            // the class becomes "btn-package " with a trailing space.
            __builder.AddAttribute(31, "class", "btn-package " + (HasConversation ? "" : "disabled"));
            __builder.AddAttribute(32, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, HandlePackage));
            // Blazor leaves out a boolean attribute whose value is false, so the button is
            // disabled exactly when there is no conversation.
            __builder.AddAttribute(33, "disabled", !
#nullable restore
#line 17 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Input\ChatInput.razor"
                                                               HasConversation

#line default
#line hidden
#nullable disable
            );
            __builder.AddAttribute(34, "title", 
#nullable restore
#line 17 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Input\ChatInput.razor"
                                                                                          I18n.T("chat.packageApp")

#line default
#line hidden
#nullable disable
            );
            __builder.AddAttribute(35, "type", "button");
            __builder.AddAttribute(36, "b-dfzg6fcqjk");
            __builder.OpenComponent<Icon>(37);
            __builder.AddComponentParameter(38, "Name", "box");
            __builder.AddComponentParameter(39, "Size", (
#nullable restore
#line 18 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Input\ChatInput.razor"
                                                                       16

#line default
#line hidden
#nullable disable
            ));
            __builder.CloseComponent();
            __builder.CloseElement();
            __builder.AddMarkupContent(40, "\r\n            ");
            __builder.OpenElement(41, "button");
            __builder.AddAttribute(42, "class", "btn-send");
            __builder.AddAttribute(43, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, HandleSend));
            __builder.AddAttribute(44, "title", 
#nullable restore
#line 21 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Input\ChatInput.razor"
                                                                     I18n.T("chat.send")

#line default
#line hidden
#nullable disable
            );
            __builder.AddAttribute(45, "type", "button");
            __builder.AddAttribute(46, "b-dfzg6fcqjk");
            __builder.OpenComponent<Icon>(47);
            __builder.AddComponentParameter(48, "Name", "send");
            __builder.AddComponentParameter(49, "Size", (
#nullable restore
#line 22 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Input\ChatInput.razor"
                                                                        16

#line default
#line hidden
#nullable disable
            ));
            __builder.CloseComponent();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
        }
        #pragma warning restore 1998
#nullable restore
#line 168 "C:\Users\talbetia\Documents\code\DataWeaver\Components\Input\ChatInput.razor"
 
    [Parameter] public EventCallback OnSend { get; set; }
    [Parameter] public EventCallback OnPackageApp { get; set; }
    [Parameter] public EventCallback OnNewChat { get; set; }
    [Parameter] public bool HasConversation { get; set; }

    [Inject] private IJSRuntime JS { get; set; } = default!;
    [Inject] private DataWeaver.Services.I18nService I18n { get; set; } = default!;

    /// <summary>
    /// Rebuilt on every render from two translated strings joined by " · ", so a language change
    /// shows on the next render.
    /// </summary>
    private string DesktopInputPlaceholder => $"{I18n.T("chat.placeholder")} · {I18n.T("chat.inputHint")}";
    /// <summary>
    /// A fixed literal that does not go through I18n, unlike the desktop text.
    /// </summary>
    private string MobileInputPlaceholder => "输入内容…";

    private async Task HandleSend()
    {
        await OnSend.InvokeAsync();
    }

    private async Task HandleNewChat()
    {
        await OnNewChat.InvokeAsync();
    }

    private async Task HandlePackage()
    {
        // Repeats the disabled check from the markup, so OnPackageApp is never raised without a
        // conversation, even if a click event still arrives.
        if (HasConversation)
        {
            await OnPackageApp.InvokeAsync();
        }
    }

    // Public methods for parent component
    public async Task InsertFileRef(string fileName)
    {
        // Adds "@" in front of the name before handing it to editor.insertTag, so "data.csv" is
        // inserted as "@data.csv".
        await JS.InvokeVoidAsync("editor.insertTag", $"@{fileName}");
    }

    public async Task<string> GetText()
    {
        // Returns whatever string the JavaScript side gives back. There is no try/catch here, so
        // an interop failure reaches the caller, unlike in UpdateAvailableFiles.
        return await JS.InvokeAsync<string>("editor.getText");
    }

    public async Task Clear()
    {
        // Empties the editor on the JavaScript side. No C# state needs resetting because the
        // component keeps none for the text.
        await JS.InvokeVoidAsync("editor.clear");
    }

    public async Task SetupEnterKey(object dotNetRef)
    {
        // Passes dotNetRef on unchanged as the only argument, so the caller decides which object
        // the JavaScript side receives.
        await JS.InvokeVoidAsync("editor.setupEnterKey", dotNetRef);
    }

    public async Task UpdateAvailableFiles(List<string> fileNames)
    {
        // Runs editorMention.init before every setFiles call. If init throws, setFiles is skipped.
        // Any exception from either call is swallowed, so a failure leaves the file list unchanged
        // without any signal to the caller.
        try
        {
            await JS.InvokeVoidAsync("editorMention.init");
            await JS.InvokeVoidAsync("editorMention.setFiles", fileNames);
        }
        catch { }
    }
#nullable restore
    }
}
#pragma warning restore 1591
