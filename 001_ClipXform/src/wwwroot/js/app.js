// The ClipXform.* functions the components call through JS interop, and the keyboard routing:
// keys go to the command palette while it is open, else to the current page and the layout.
window.ClipXform = (() => {
    let layout = null;
    let palette = null;
    let snippetPage = null;
    let historyPage = null;
    let transformPage = null;

    // Messages to the desktop window (a WebView2 host) when there is one; a browser has none.
    const tellHost = (type) => window.chrome?.webview?.postMessage({ type });

    const isTyping = (e) => e.composedPath().some(el =>
        el instanceof HTMLElement && (el.matches('input, textarea, fluent-text-field, fluent-text-area, fluent-combobox') || el.isContentEditable));
    const isSearchBox = (e) => e.composedPath().some(el => el instanceof HTMLElement && el.matches('fluent-text-field'));
    const dialogOpen = () => !!document.querySelector('fluent-dialog:not([hidden])');
    // A data grid's row is display: contents and has no box of its own, so its first cell is scrolled into view.
    const scrollRowIntoView = (selector, index) => document.querySelectorAll(selector)[index]?.firstElementChild?.scrollIntoView({ block: 'nearest' });

    document.addEventListener('keydown', (e) => {
        const ctrl = e.ctrlKey || e.metaKey;
        const call = (target, method, ...args) => { e.preventDefault(); target.invokeMethodAsync(method, ...args); };

        if (palette && !dialogOpen()) {
            if (e.key === 'ArrowDown') return call(palette, 'NavigateSelection', 1);
            if (e.key === 'ArrowUp') return call(palette, 'NavigateSelection', -1);
            if (e.key === 'Enter') return call(palette, 'ConfirmSelection');
            if (e.key === 'Escape') return call(palette, 'ClosePalette');
            if (ctrl && e.shiftKey && e.code === 'KeyP') return call(palette, 'ClosePalette');
            return;
        }
        if (layout && ctrl && e.shiftKey && e.code === 'KeyP') return call(layout, 'ToggleCommandPalette');
        if (layout && e.key === 'Escape') return call(layout, 'HandleEscKey');
        if (dialogOpen()) return;
        if (layout && e.key === '?' && !isTyping(e)) return call(layout, 'HandleHelpKey');

        // The snippet and history pages share their keys; P pins a history entry.
        const listPage = snippetPage || historyPage;
        if (listPage) {
            // ↓ in the search box moves the focus to the list, so the list's keys apply next.
            if (e.key === 'ArrowDown' && isSearchBox(e)) { e.composedPath()[0].blur?.(); return call(listPage, 'HandleArrowDownFromSearch'); }
            if (e.key === 'ArrowDown') return call(listPage, 'HandleArrowKey', 1);
            if (e.key === 'ArrowUp' && !isSearchBox(e)) return call(listPage, 'HandleArrowKey', -1);
            if (e.key === 'Enter') return call(listPage, 'HandleEnterKey');
            if (isTyping(e)) return;
            if (e.key === 'Delete') return call(listPage, 'HandleDeleteKey');
            if (ctrl && e.code === 'KeyZ') return call(listPage, 'HandleCtrlZKey');
            if (ctrl && e.code === 'KeyC') return call(listPage, 'HandleCtrlCKey');
            if (historyPage && !ctrl && e.code === 'KeyP') return call(historyPage, 'HandlePinKey');
        }
        if (transformPage && !isTyping(e) && !ctrl && !e.altKey) {
            if (e.key === 'ArrowDown') return call(transformPage, 'HandleArrowKey', 1);
            if (e.key === 'ArrowUp') return call(transformPage, 'HandleArrowKey', -1);
            if (e.key === 'Enter') return call(transformPage, 'HandleEnterKey');
            if (e.key >= '1' && e.key <= '9') return call(transformPage, 'HandleNumberKey', Number(e.key));
            if (e.code === 'KeyP') return call(transformPage, 'HandlePinKey');
        }
    });

    return {
        MainLayout: {
            setPageInstance: (ref) => { layout = ref; },
            clearPageInstance: () => { layout = null; },
            setPaletteInstance: (ref) => { palette = ref; },
            clearPaletteInstance: () => { palette = null; },
            scrollIntoView: (selector) => document.querySelector(selector)?.scrollIntoView({ block: 'nearest' }),
            toggleHelp: () => layout?.invokeMethodAsync('HandleHelpKey'),
        },
        SnippetPage: {
            setPageInstance: (ref) => { snippetPage = ref; },
            clearPageInstance: () => { snippetPage = null; },
            scrollToIndex: (index) => scrollRowIntoView('tr.snippet-row', index),
        },
        HistoryPage: {
            setPageInstance: (ref) => { historyPage = ref; },
            clearPageInstance: () => { historyPage = null; },
            scrollToIndex: (index) => scrollRowIntoView('tr.history-row', index),
        },
        // The recommended actions come before the list, in the page's order of the selection.
        TransformPage: {
            setPageInstance: (ref) => { transformPage = ref; },
            clearPageInstance: () => { transformPage = null; },
            scrollToIndex: (index) => document.querySelectorAll('.recommended-action-button, .transform-action-button')[index]?.scrollIntoView({ block: 'nearest' }),
        },
        App: {
            minimizeWindow: () => tellHost('minimize'),
        },
        WebViewInterop: {
            startDrag: () => tellHost('startDrag'),
        },
    };
})();
