/*
 * Shows a modal command palette over the page, opened and closed through ToggleVisibility, which
 * is called by NavigationService's CommandPaletteRequested event, by ClosePalette when JS invokes
 * it, by an overlay click and by each finished command. Each opening rebuilds the command list
 * from fixed navigation and system entries plus one entry per available transformation and per
 * snippet, snapshots the clipboard, then filters by each command's CanExecute and the search term.
 * While open, a DotNetObjectReference registered with JS lets key presses reach NavigateSelection,
 * ConfirmSelection and ClosePalette, which share searchTerm, filteredCommands and selectedIndex
 * with the input handler and the render tree.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.FluentUI.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Linq.Expressions;
using ClipXform.Services;
using ClipXform.Services.AI;

using System.Linq;
using System.Collections.Generic;

namespace ClipXform.Shared
{
    /// <summary>
    /// Disposable so that the service event subscription and the JS object reference taken in
    /// OnInitialized are released.
    /// </summary>
    public class CommandPalette : ComponentBase, IDisposable
    {
        [Inject] private Services.ISmartSnippetProcessor SmartSnippetProcessor { get; set; } = null!;
        [Inject] private ISnippetService SnippetService { get; set; } = null!;
        [Inject] private Services.INavigationService NavigationService { get; set; } = null!;
        [Inject] private NavigationManager NavigationManager { get; set; } = null!;
        [Inject] private IJSRuntime JSRuntime { get; set; } = null!;
        [Inject] private ClipXform.Services.AI.IAIService AIService { get; set; } = null!;
        [Inject] private IHistoryService HistoryService { get; set; } = null!;
        [Inject] private ClipXform.Services.IClipboardService ClipboardService { get; set; } = null!;
        [Inject] private ITransformationService TransformationService { get; set; } = null!;
        
        /// <summary>
        /// Drives both rendering and ToggleVisibility: the palette opens when this flips to true
        /// and closes when it flips to false.
        /// </summary>
        private bool isVisible = false;
        private string searchTerm = string.Empty;
        private List<CommandItem> allCommands = new();
        private List<CommandItem> filteredCommands = new();
        /// <summary>
        /// Index into filteredCommands of the highlighted row; -1 means no row is highlighted, as
        /// when the filtered list is empty.
        /// </summary>
        private int selectedIndex = -1;
        
        /// <summary>
        /// Clipboard snapshot taken on each opening; transformation commands test their CanExecute
        /// against it, so while it is null every transformation command is filtered out.
        /// </summary>
        private ClipboardData? cachedClipboardData;

        // FluentTextField reference
        private Microsoft.FluentUI.AspNetCore.Components.FluentTextField? searchTextField;

        // Event callback for theme toggling
        [Microsoft.AspNetCore.Components.Parameter]
        public EventCallback OnToggleTheme { get; set; }

        protected override void OnInitialized()
        {
            // Subscribed once per component instance; Dispose removes the same handler so the
            // service stops calling into a disposed palette.
            NavigationService.CommandPaletteRequested += ToggleVisibility;
            
            // Initialize commands
            InitializeCommands();
            
            // Set the JSInvokable instance
            objRef = DotNetObjectReference.Create(this);
        }

        private void InitializeCommands()
        {
            // InitializeCommands runs at initialization and again on every opening, so clearing
            // first keeps each rebuild from appending duplicates.
            allCommands.Clear();

            // Navigation Commands
            allCommands.Add(new CommandItem("変換画面へ移動", "Navigation", async () => { NavigationManager.NavigateTo("/"); await Task.CompletedTask; }, () => true));
            // Navigation commands only change the URL; their CanExecute is constantly true, so
            // they show whenever the search term matches.
            allCommands.Add(new CommandItem("履歴画面へ移動", "Navigation", async () => { NavigationManager.NavigateTo("/history"); await Task.CompletedTask; }, () => true));
            allCommands.Add(new CommandItem("定型文画面へ移動", "Navigation", async () => { NavigationManager.NavigateTo("/snippets"); await Task.CompletedTask; }, () => true));
            allCommands.Add(new CommandItem("設定画面へ移動", "Navigation", async () => { NavigationManager.NavigateTo("/settings"); await Task.CompletedTask; }, () => true));
            
            // System Commands
            allCommands.Add(new CommandItem("テーマ切り替え", "System", async () => 
            {
                // Without a bound OnToggleTheme parameter the theme command completes without
                // doing anything.
                if (OnToggleTheme.HasDelegate)
                {
                    await OnToggleTheme.InvokeAsync();
                }
            }, () => true));
            // Help is toggled entirely on the JS side by the named function.
            allCommands.Add(new CommandItem("ヘルプを表示 (ショートカット一覧)", "System", async () => { await JSRuntime.InvokeVoidAsync("ClipXform.MainLayout.toggleHelp"); await Task.CompletedTask; }, () => true));
            
            // Transformation Commands
            foreach (var t in TransformationService.GetAvailableTransformations())
            {
                // Each foreach iteration captures its own t, so every command runs and checks its
                // own transformation; CanExecute stays false until a clipboard snapshot exists.
                allCommands.Add(new CommandItem(t.Name, "Transformation", async () => await ExecuteTransformation(t), () => cachedClipboardData != null && t.CanExecute(cachedClipboardData)));
            }
            
            // Snippet Commands
            var snippets = SnippetService.GetSnippets();
            foreach (var s in snippets)
            {
                // Snippet commands are always listed; ExecuteSnippet itself skips snippets whose
                // content has no text.
                allCommands.Add(new CommandItem(s.Title, "Snippet", async () => await ExecuteSnippet(s), () => true));
            }
        }

        // Handle input from FluentTextField (Direct handling for robustness)
        private void HandleInput(ChangeEventArgs e)
        {
            // A null input value is treated as an empty search, which lists every available
            // command.
            searchTerm = e.Value?.ToString() ?? string.Empty;
            FilterCommands();
            // Selection resets to the first match on each keystroke because the old index may
            // point past the end of the new list.
            selectedIndex = filteredCommands.Any() ? 0 : -1;
        }

        private void FilterCommands()
        {
            // CanExecute is evaluated on every filter pass, before matching, so unavailable
            // commands never appear whatever the search term.
            var availableCommands = allCommands.Where(c => c.CanExecute()).ToList();
            
            if (string.IsNullOrWhiteSpace(searchTerm))
            {
                filteredCommands = availableCommands;
            }
            else
            {
                // A term matches either the name or the category, ignoring case; for example "nav"
                // matches the four Navigation commands through their category alone.
                filteredCommands = availableCommands.Where(c => 
                    c.Name.Contains(searchTerm, StringComparison.OrdinalIgnoreCase) || 
                    c.Category.Contains(searchTerm, StringComparison.OrdinalIgnoreCase)
                ).ToList();
            }
        }

        // Called from JS for Arrow Keys
        [JSInvokable]
        public async Task NavigateSelection(int delta)
        {
            // Arrow keys do nothing when no command is listed, which also avoids a modulo by zero
            // below.
            if (!filteredCommands.Any()) return;
            
            // Calculate new index with wrapping
            selectedIndex = (selectedIndex + delta + filteredCommands.Count) % filteredCommands.Count;
            
            await ScrollSelectedIntoView();
            // Calls arriving from JS are not Blazor UI events, so the component re-renders only
            // when told to.
            StateHasChanged();
        }

        // Called from JS for Enter Key
        [JSInvokable]
        public async Task ConfirmSelection()
        {
            // Enter does nothing when the index is -1 or out of range, such as with an empty list.
            if (selectedIndex >= 0 && selectedIndex < filteredCommands.Count)
            {
                await ExecuteCommand(filteredCommands[selectedIndex]);
            }
        }

        // Called from JS for Escape Key
        [JSInvokable]
        public async Task ClosePalette()
        {
            // JS receives this instance only on opening and is told to clear it on closing, so
            // toggling here is expected to close the palette.
            await ToggleVisibility();
        }

        /// <summary>
        /// Asks JS to scroll whichever element currently carries the selected row classes produced
        /// by GetResultItemClass.
        /// </summary>
        private async Task ScrollSelectedIntoView()
        {
             // Direct scroll to selected element
             await JSRuntime.InvokeVoidAsync("ClipXform.MainLayout.scrollIntoView", ".result-item.selected");
        }

        private async Task ExecuteCommand(CommandItem command)
        {
            try
            {
                // Exceptions from the command are logged to the console and not rethrown, so a
                // failing command still reaches the closing step.
                await command.Execute();
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Error executing command {command.Name}: {ex.Message}");
            }
            finally
            {
                // Close palette
                if (isVisible)
                {
                    // The isVisible check matters because ToggleVisibility flips state: had the
                    // command already closed the palette, an unconditional call would reopen it.
                    await ToggleVisibility();
                }
            }
        }

        private async Task ExecuteTransformation(ITransformation transformation)
        {
            // Re-reads the clipboard at execution time instead of using the snapshot, and checks
            // CanExecute again, returning silently if either fails.
            var clipboardData = ClipboardService.GetClipboardContent();
            if (clipboardData != null && transformation.CanExecute(clipboardData))
            {
                var result = await transformation.ExecuteAsync(clipboardData);
                // Only a successful result with a value is recorded in history, as source data,
                // transformation and output, and then written back to the clipboard; anything else
                // is just logged.
                if (result.Success && result.Value != null)
                {
                    var transformedData = result.Value;
                    HistoryService.AddHistory(new HistoryItem(clipboardData, transformation, transformedData));
                    // Update clipboard based on data type
                    ClipboardService.SetContent(transformedData);
                }
                else
                {
                    Console.WriteLine($"Transformation failed: {result.ErrorMessage}");
                }
            }
        }

        private async Task ExecuteSnippet(SnippetItem snippet)
        {
            // Null-conditional access skips a null snippet or one without text content, leaving
            // the clipboard unchanged.
            if (snippet?.Content?.TextData != null)
            {
                try
                {
                    var processedText = await SmartSnippetProcessor.ProcessAsync(snippet.Content.TextData);
                    // A null result from the processor leaves the clipboard untouched.
                    if (processedText != null)
                    {
                        ClipboardService.SetText(processedText);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine($"Error executing snippet {snippet.Title}: {ex.Message}");
                }
            }
        }

        private string GetResultItemClass(int index)
        {
            // The selected class is what ScrollSelectedIntoView's selector looks for.
            return index == selectedIndex ? "result-item selected" : "result-item";
        }


        private async Task ToggleVisibility()
        {
            // State is flipped first; the branch below then runs the opening steps or the closing
            // steps for the new state.
            isVisible = !isVisible;
            if (isVisible)
            {
                // Rebuilt on each opening so snippets and transformations added since the last
                // opening appear.
                InitializeCommands();
                try
                {
                    // A failed read is logged and leaves the snapshot null, which hides
                    // transformation commands instead of aborting the opening.
                    cachedClipboardData = await ClipboardService.GetClipboardContentAsync();
                }
                catch (Exception ex)
                {
                    Console.WriteLine($"Failed to cache clipboard data: {ex.Message}");
                    cachedClipboardData = null;
                }
                // Each opening starts with an empty search, the full available list and the first
                // row selected.
                searchTerm = string.Empty;
                FilterCommands();
                selectedIndex = filteredCommands.Any() ? 0 : -1;
                
                // Register JS listeners
                if (objRef != null)
                {
                    // Hands this instance to JS so key presses can reach the JSInvokable methods;
                    // the closing branch clears it.
                    await JSRuntime.InvokeVoidAsync("ClipXform.MainLayout.setPaletteInstance", objRef);
                }

                // Disable background scroll
                await JSRuntime.InvokeVoidAsync("eval", "document.body.style.overflow = 'hidden'");
            }
            else
            {
                // Unregister JS listeners
                await JSRuntime.InvokeVoidAsync("ClipXform.MainLayout.clearPaletteInstance");
                
                // Restore background scroll
                await JSRuntime.InvokeVoidAsync("eval", "document.body.style.overflow = ''");
            }

            // Re-render so the DOM reflects the new state
            await InvokeAsync(StateHasChanged);
            
            // Focus the search input if visible
            if (isVisible)
            {
                // Delay to ensure DOM/JS readiness
                // We use Try/Catch in JS to avoid errors if element checks fail
                await JSRuntime.InvokeVoidAsync("eval", "setTimeout(() => { try { document.querySelector('.command-palette fluent-text-field').focus(); } catch (e) { console.error(e); } }, 50)");
            }
        }

        /// <summary>
        /// Shared with JS while the palette is open; null only before OnInitialized.
        /// </summary>
        private DotNetObjectReference<CommandPalette>? objRef;

        public void Dispose()
        {
            // Removing the handler stops the service from holding and calling this disposed
            // instance.
            NavigationService.CommandPaletteRequested -= ToggleVisibility;
            objRef?.Dispose();
        }

        // Record type for command items - must be placed inside a class, not as a local type in a method
        private record CommandItem(
            string Name, 
            string Category, 
            Func<Task> Execute, 
            Func<bool> CanExecute
        );

        /// <summary>
        /// Renders the overlay, search field and result rows only while visible; the style block is
        /// emitted in both states.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            if (isVisible)
            {
                __builder.OpenElement(0, "div");
                __builder.AddAttribute(1, "class", "command-palette-overlay");
                // Clicking the dimmed overlay outside the palette closes it.
                __builder.AddAttribute<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(2, "onclick", 
                    Microsoft.AspNetCore.Components.EventCallback.Factory.Create<MouseEventArgs>(this, async () => 
                    {
                        await ToggleVisibility();
                    }));

                __builder.OpenElement(3, "div");
                __builder.AddAttribute(4, "class", "command-palette");
                // Stopping propagation on the inner panel keeps clicks inside it from reaching the
                // overlay's close handler.
                __builder.AddEventStopPropagationAttribute(5, "onclick", true);
                
                __builder.OpenComponent(6, typeof(Microsoft.FluentUI.AspNetCore.Components.FluentTextField));
                // Filtering runs on every input event through HandleInput; Value and ValueChanged
                // additionally keep searchTerm bound to the field.
                __builder.AddComponentParameter(7, "oninput", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.ChangeEventArgs>(this, HandleInput));
                __builder.AddComponentParameter(8, "Placeholder", "コマンドを入力...");
                __builder.AddComponentParameter(9, "Style", "width: 100%;");
                __builder.AddComponentParameter(10, "Value", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(searchTerm));
                __builder.AddComponentParameter(11, "ValueChanged", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<string>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => searchTerm = __value, searchTerm))));
                __builder.AddComponentParameter(12, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Expression<Func<string>>>(() => searchTerm));
                __builder.AddComponentReferenceCapture(13, (__value) => {
                    searchTextField = (Microsoft.FluentUI.AspNetCore.Components.FluentTextField)__value;
                });
                __builder.CloseComponent();

                __builder.AddMarkupContent(14, "\r\n            ");
                __builder.OpenElement(15, "div");
                __builder.AddAttribute(16, "class", "results-list");
                
                // With nothing matching, a single placeholder row replaces the list.
                if (!filteredCommands.Any())
                {
                    __builder.AddMarkupContent(17, "<div class=\"result-item-empty\">一致するコマンドはありません</div>");
                }
                else
                {
                    // Pairs each command with its position so the row can compare it with
                    // selectedIndex.
                    foreach (var item in filteredCommands.Select((c, i) => (c, i)))
                    {
                        // Copied into per-iteration locals so each row's click handler runs its
                        // own command.
                        var command = item.c;
                        var index = item.i;
                        __builder.OpenElement(18, "div");
                        __builder.AddAttribute(19, "class", GetResultItemClass(index));
                        __builder.AddAttribute<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(20, "onclick", 
                            Microsoft.AspNetCore.Components.EventCallback.Factory.Create<MouseEventArgs>(this, () => ExecuteCommand(command)));
                        
                        __builder.OpenElement(21, "div");
                        __builder.AddAttribute(22, "class", "command-content");
                        
                        __builder.OpenElement(23, "span");
                        __builder.AddAttribute(24, "class", "command-name");
                        __builder.AddContent(25, command.Name);
                        __builder.CloseElement();
                        
                        __builder.AddMarkupContent(26, "\r\n                            ");
                        __builder.OpenElement(27, "span");
                        __builder.AddAttribute(28, "class", "command-category");
                        __builder.AddContent(29, command.Category);
                        __builder.CloseElement();
                        
                        __builder.CloseElement(); 
                        __builder.CloseElement();
                    }
                }
                
                // Closes the results list, then the palette panel, then the overlay, in reverse
                // order of opening.
                __builder.CloseElement(); 
                __builder.CloseElement(); 
                __builder.CloseElement(); 
            }
            
            // Add component styles
            __builder.AddMarkupContent(30, @"<style>
    .command-palette-overlay {
        position: fixed;
        inset: 0; /* Covers top, right, bottom, left */
        background-color: rgba(0, 0, 0, 0.5);
        z-index: 9999;
        display: flex;
        justify-content: center;
        align-items: center; /* Vertically center the palette */
    }

    .command-palette {
        background-color: var(--neutral-layer-1);
        border-radius: 8px;
        padding: 16px;
        width: 600px;
        max-width: 90%;
        box-shadow: 0 8px 24px rgba(0,0,0,0.3);
        max-height: 80vh;
        display: flex;
        flex-direction: column;
    }

    .results-list {
        margin-top: 8px;
        overflow-y: auto;
        flex-grow: 1; /* Take remaining space up to max-height */
        min-height: 0; /* Essential for scrolling inside flex item */
    }

    .result-item {
        padding: 10px 12px;
        border-radius: 4px;
        cursor: pointer;
        display: flex;
        justify-content: space-between;
        align-items: center;
    }

    .command-content {
        display: flex;
        justify-content: space-between;
        width: 100%;
        align-items: center;
    }

    .command-name {
        font-weight: 500;
    }

    .command-category {
        font-size: 0.8em;
        color: var(--neutral-foreground-hint);
        background-color: var(--neutral-fill-stealth-rest);
        padding: 2px 6px;
        border-radius: 4px;
    }

    .result-item-empty {
        padding: 10px 12px;
        color: var(--neutral-foreground-rest);
        font-style: italic;
    }

    .result-item:hover {
        background-color: var(--neutral-fill-stealth-hover);
    }

    .result-item.selected {
        background-color: var(--accent-fill-rest);
        color: var(--neutral-foreground-on-accent-rest);
    }
    
    .result-item.selected .command-category {
        color: var(--neutral-foreground-on-accent-rest); /* Ensure category text is readable when selected */
        background-color: rgba(255,255,255,0.2); /* Slight transparent bg for category on selection */
    }
</style>");
        }
    }
}
