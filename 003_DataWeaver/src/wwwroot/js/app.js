// DataWeaver's page script: the functions the components call through IJSRuntime and the .NET
// callbacks they expect. Loaded by the host page as _content/DataWeaver/js/app.js; the libraries
// (lib/, copied there by npm install) are loaded from beside it when first needed.
(function () {
    'use strict';

    const baseUrl = new URL('../', document.currentScript.src).href;
    const loaded = {};
    function loadScript(path) {
        return loaded[path] ??= new Promise((resolve, reject) => {
            const s = document.createElement('script');
            s.src = baseUrl + path;
            s.onload = resolve;
            s.onerror = () => { delete loaded[path]; reject(new Error('Failed to load ' + path)); };
            document.head.appendChild(s);
        });
    }

    // ---- Host messages: WebView2 when hosted by the desktop window, otherwise the web host ----
    let blazorRef = null;
    window._setBlazorRef = ref => { blazorRef = ref; };
    function postToHost(message) {
        if (window.chrome && window.chrome.webview) {
            window.chrome.webview.postMessage(message);
            return true;
        }
        return false;
    }
    window.notifyHostBlazorReady = () => { postToHost('blazorReady'); };
    window.notifyHostLogoutRequested = async () => {
        if (postToHost('logoutRequested')) return;
        try { await fetch('_host/logout', { method: 'POST' }); } catch { }
        location.reload();
    };

    // ---- Chat input (contenteditable #chatInput with @file tags) ----
    const input = () => document.getElementById('chatInput');

    function placeCaretAtEnd(el) {
        el.focus();
        const range = document.createRange();
        range.selectNodeContents(el);
        range.collapse(false);
        const sel = window.getSelection();
        sel.removeAllRanges();
        sel.addRange(range);
    }

    function makeTag(text) {
        const tag = document.createElement('span');
        tag.className = 'file-tag';
        tag.contentEditable = 'false';
        tag.textContent = text;
        return tag;
    }

    // Inserts nodes at the caret when it is in the editor, else at the end; the caret goes after them.
    function insertNodes(nodes, range) {
        const el = input();
        if (!el) return;
        const sel = window.getSelection();
        if (!range) {
            range = sel.rangeCount && el.contains(sel.getRangeAt(0).startContainer) ? sel.getRangeAt(0) : null;
        }
        if (!range) {
            placeCaretAtEnd(el);
            range = sel.getRangeAt(0);
        }
        range.deleteContents();
        for (const n of nodes) {
            range.insertNode(n);
            range.setStartAfter(n);
            range.collapse(true);
        }
        sel.removeAllRanges();
        sel.addRange(range);
        el.focus();
    }

    let enterRef = null;
    window.editor = {
        setupEnterKey(dotNetRef) {
            enterRef = dotNetRef;
        },
        getText() {
            const el = input();
            return el ? el.innerText.replace(/\u00a0/g, ' ') : '';
        },
        clear() {
            const el = input();
            if (el) el.innerHTML = '';
        },
        insertTag(text) {
            insertNodes([makeTag(text), document.createTextNode('\u00a0')]);
        }
    };

    document.addEventListener('keydown', e => {
        if (e.target.id !== 'chatInput') return;
        if (mention.handleKey(e)) return;
        if (e.key === 'Enter' && !e.shiftKey && !e.isComposing && enterRef) {
            e.preventDefault();
            enterRef.invokeMethodAsync('OnEnterPressed');
        }
    });

    // A paste keeps its plain text only.
    document.addEventListener('paste', e => {
        if (e.target.id !== 'chatInput' && !e.target.closest?.('#chatInput')) return;
        e.preventDefault();
        const text = (e.clipboardData || window.clipboardData).getData('text/plain');
        insertNodes([document.createTextNode(text)]);
    });

    // ---- @file suggestions ----
    const mention = {
        files: [],
        popup: null,
        items: [],
        index: 0,
        range: null,
        init() {
            if (this.popup) return;
            this.popup = document.createElement('div');
            this.popup.className = 'mention-popup';
            this.popup.style.display = 'none';
            this.popup.addEventListener('mousedown', e => {
                const item = e.target.closest('.mention-item');
                if (item) {
                    e.preventDefault();
                    this.choose(Number(item.dataset.index));
                }
            });
            document.body.appendChild(this.popup);
            document.addEventListener('input', e => { if (e.target.id === 'chatInput') this.update(); });
            document.addEventListener('click', e => { if (!e.target.closest?.('.mention-popup')) this.hide(); });
        },
        setFiles(names) {
            this.files = names || [];
        },
        // The text from the last '@' before the caret to the caret, if it holds no space.
        query() {
            const sel = window.getSelection();
            if (!sel.rangeCount) return null;
            const r = sel.getRangeAt(0);
            const node = r.startContainer;
            if (node.nodeType !== Node.TEXT_NODE || !input()?.contains(node)) return null;
            const before = node.textContent.slice(0, r.startOffset);
            const at = before.lastIndexOf('@');
            if (at < 0 || /\s/.test(before.slice(at + 1))) return null;
            const range = document.createRange();
            range.setStart(node, at);
            range.setEnd(node, r.startOffset);
            return { text: before.slice(at + 1).toLowerCase(), range };
        },
        update() {
            const q = this.query();
            if (!q) return this.hide();
            this.items = this.files.filter(f => f.toLowerCase().includes(q.text)).slice(0, 20);
            if (!this.items.length) return this.hide();
            this.range = q.range;
            this.index = 0;
            this.render();
            const rect = q.range.getBoundingClientRect();
            this.popup.style.display = 'block';
            this.popup.style.left = Math.max(8, rect.left) + 'px';
            this.popup.style.top = Math.max(8, rect.top - this.popup.offsetHeight - 6) + 'px';
        },
        render() {
            this.popup.innerHTML = '';
            this.items.forEach((name, i) => {
                const div = document.createElement('div');
                div.className = 'mention-item' + (i === this.index ? ' active' : '');
                div.dataset.index = i;
                div.innerHTML = '<i class="bi bi-file-earmark"></i> ';
                div.appendChild(document.createTextNode(name));
                this.popup.appendChild(div);
            });
        },
        hide() {
            if (this.popup) this.popup.style.display = 'none';
            this.items = [];
        },
        choose(i) {
            const name = this.items[i];
            const range = this.range;
            this.hide();
            if (name && range) insertNodes([makeTag('@' + name), document.createTextNode('\u00a0')], range);
        },
        handleKey(e) {
            if (!this.items.length) return false;
            if (e.key === 'ArrowDown' || e.key === 'ArrowUp') {
                this.index = (this.index + (e.key === 'ArrowDown' ? 1 : this.items.length - 1)) % this.items.length;
                this.render();
            } else if (e.key === 'Enter' || e.key === 'Tab') {
                this.choose(this.index);
            } else if (e.key === 'Escape') {
                this.hide();
            } else {
                return false;
            }
            e.preventDefault();
            return true;
        }
    };
    window.editorMention = { init: () => mention.init(), setFiles: names => mention.setFiles(names) };

    // ---- Dropping files on the file list ----
    const drop = { ref: null, zone: null, overlay: null, handlers: null, depth: 0 };
    function readBase64(file) {
        return new Promise((resolve, reject) => {
            const reader = new FileReader();
            reader.onload = () => resolve(String(reader.result).split(',')[1] || '');
            reader.onerror = () => reject(reader.error);
            reader.readAsDataURL(file);
        });
    }
    window.fileDrop = {
        init(dotNetRef) {
            drop.ref = dotNetRef;
        },
        setupDropZone(zoneId, overlayId) {
            window.fileDrop.cleanup();
            const zone = document.getElementById(zoneId);
            const overlay = document.getElementById(overlayId);
            if (!zone) return;
            const isFiles = e => Array.from(e.dataTransfer?.types || []).includes('Files');
            const show = on => { if (overlay) overlay.style.display = on ? 'flex' : 'none'; };
            drop.handlers = {
                dragenter: e => { if (!isFiles(e)) return; e.preventDefault(); drop.depth++; show(true); },
                dragover: e => { if (!isFiles(e)) return; e.preventDefault(); e.dataTransfer.dropEffect = 'copy'; },
                dragleave: e => { if (!isFiles(e)) return; if (--drop.depth <= 0) { drop.depth = 0; show(false); } },
                drop: async e => {
                    if (!isFiles(e)) return;
                    e.preventDefault();
                    drop.depth = 0;
                    show(false);
                    const files = Array.from(e.dataTransfer.files || []);
                    if (!files.length || !drop.ref) return;
                    await drop.ref.invokeMethodAsync('OnDropFilesStart', files.length);
                    for (const f of files) {
                        try {
                            await drop.ref.invokeMethodAsync('OnDropFileUpload', f.name, await readBase64(f));
                        } catch (err) {
                            console.error(err);
                        }
                    }
                    await drop.ref.invokeMethodAsync('OnDropFilesComplete');
                }
            };
            for (const [name, fn] of Object.entries(drop.handlers)) zone.addEventListener(name, fn);
            drop.zone = zone;
            drop.overlay = overlay;
        },
        cleanup() {
            if (drop.zone && drop.handlers) {
                for (const [name, fn] of Object.entries(drop.handlers)) drop.zone.removeEventListener(name, fn);
            }
            drop.zone = drop.overlay = drop.handlers = null;
            drop.depth = 0;
        }
    };

    // A file dropped outside the drop zone would make the browser open it in place of the page.
    window.addEventListener('dragover', e => e.preventDefault());
    window.addEventListener('drop', e => e.preventDefault());

    // ---- Shortcuts: Ctrl+Shift+D shows/hides the Python code of steps; Esc stops the reply ----
    let debugRef = null;
    window.setupDebugShortcut = dotNetRef => { debugRef = dotNetRef; };
    document.addEventListener('keydown', e => {
        if (e.ctrlKey && e.shiftKey && (e.key === 'D' || e.key === 'd') && debugRef) {
            e.preventDefault();
            debugRef.invokeMethodAsync('ToggleCodeDisplay');
        } else if (e.key === 'Escape' && !e.defaultPrevented) {
            document.querySelector('.btn-stop-inline')?.click();
        }
    });

    // ---- Downloads ----
    function clickDownload(href, fileName) {
        const a = document.createElement('a');
        a.href = href;
        a.download = fileName;
        document.body.appendChild(a);
        a.click();
        a.remove();
    }
    function saveBlob(blob, fileName) {
        const url = URL.createObjectURL(blob);
        clickDownload(url, fileName || 'download');
        setTimeout(() => URL.revokeObjectURL(url), 10000);
    }
    window.fileDownload = {
        downloadBytes(fileName, base64) {
            const bin = atob(base64 || '');
            const bytes = new Uint8Array(bin.length);
            for (let i = 0; i < bin.length; i++) bytes[i] = bin.charCodeAt(i);
            saveBlob(new Blob([bytes]), fileName);
        }
    };

    // Buttons inside rendered outputs: a step's download button (a shared-data file served under
    // /_vfs/) and the Quicker "copy again" button.
    document.addEventListener('click', e => {
        const dl = e.target.closest?.('.tl-download-btn[data-download-path]');
        if (dl) {
            e.preventDefault();
            e.stopPropagation();
            const path = dl.dataset.downloadPath.replace(/\\/g, '/').split('/').map(encodeURIComponent).join('/');
            clickDownload('_vfs/' + path.replace(/^\/+/, ''), dl.dataset.downloadName || '');
            return;
        }
        const qk = e.target.closest?.('button[data-quicker-clipboard]');
        if (qk && blazorRef) {
            e.preventDefault();
            blazorRef.invokeMethodAsync('SetQuickerClipboard', qk.dataset.quickerClipboard);
        }
    }, true);

    // ---- Theme: "light", "dark" or "system", kept in localStorage ----
    const themeKey = 'dataweaver_theme';
    const darkQuery = window.matchMedia('(prefers-color-scheme: dark)');
    function applyTheme(pref) {
        const theme = pref === 'dark' || (pref === 'system' && darkQuery.matches) ? 'dark' : 'light';
        document.documentElement.setAttribute('data-bs-theme', theme);
        document.documentElement.setAttribute('data-theme', theme);
        return theme;
    }
    window.dataWeaverTheme = {
        getPreference() {
            return localStorage.getItem(themeKey) || 'system';
        },
        setPreference(pref) {
            pref = ['light', 'dark', 'system'].includes(pref) ? pref : 'system';
            localStorage.setItem(themeKey, pref);
            return applyTheme(pref);
        }
    };
    darkQuery.addEventListener?.('change', () => applyTheme(window.dataWeaverTheme.getPreference()));
    applyTheme(window.dataWeaverTheme.getPreference());

    // ---- Python in the page (Pyodide). Files of shared-data are copied into /shared-data before a
    // run and changed, new or deleted files are written back through .NET afterwards. ----
    const dataRoot = '/shared-data';
    const bridge = {
        pyodide: null,
        _dotnetRef: null,
        _loading: null,
        _synced: new Map(),   // relative path -> "length:ticks" last copied in from .NET
        init(dotNetRef) {
            bridge._dotnetRef = dotNetRef;
            // Loading runs in the background; runPython waits for it.
            bridge.load().catch(err => console.error('Pyodide failed to load', err));
        },
        load() {
            return bridge._loading ??= (async () => {
                const { loadPyodide } = await import(baseUrl + 'lib/pyodide/pyodide.mjs');
                const py = await loadPyodide({ indexURL: baseUrl + 'lib/pyodide/' });
                py.FS.mkdirTree(dataRoot);
                py.FS.chdir(dataRoot);
                bridge.pyodide = py;
                return py;
            })().catch(err => { bridge._loading = null; throw err; });
        },
        async syncIn(py) {
            const ref = bridge._dotnetRef;
            if (!ref) return;
            const files = await ref.invokeMethodAsync('GetSharedFiles');
            const seen = new Set();
            for (const f of files) {
                seen.add(f.path);
                const stamp = f.length + ':' + f.lastWriteTimeUtc;
                const full = dataRoot + '/' + f.path;
                if (bridge._synced.get(f.path) === stamp && py.FS.analyzePath(full).exists) continue;
                const data = await ref.invokeMethodAsync('ReadSharedFile', f.path);
                if (!data) continue;
                py.FS.mkdirTree(full.substring(0, full.lastIndexOf('/')));
                py.FS.writeFile(full, data);
                bridge._synced.set(f.path, stamp);
            }
            for (const path of [...bridge._synced.keys()]) {
                if (seen.has(path)) continue;
                bridge._synced.delete(path);
                try { py.FS.unlink(dataRoot + '/' + path); } catch { }
            }
        },
        // relative path -> "mtime:size" of every file under /shared-data
        listFs(py, dir = dataRoot, out = new Map()) {
            for (const name of py.FS.readdir(dir)) {
                if (name === '.' || name === '..') continue;
                const full = dir + '/' + name;
                const st = py.FS.stat(full);
                if (py.FS.isDir(st.mode)) bridge.listFs(py, full, out);
                else out.set(full.substring(dataRoot.length + 1), st.mtime.valueOf() + ':' + st.size);
            }
            return out;
        },
        async syncOut(py, before) {
            const ref = bridge._dotnetRef;
            if (!ref) return;
            const after = bridge.listFs(py);
            for (const [path, stamp] of after) {
                if (before.get(path) === stamp) continue;
                await ref.invokeMethodAsync('WriteSharedFile', path, py.FS.readFile(dataRoot + '/' + path));
                bridge._synced.delete(path);
            }
            for (const path of before.keys()) {
                if (after.has(path)) continue;
                await ref.invokeMethodAsync('DeleteSharedFile', path);
                bridge._synced.delete(path);
            }
        },
        async runPython(code) {
            const stdout = [];
            const stderr = [];
            let py;
            try {
                py = await bridge.load();
            } catch (err) {
                return { success: false, stdout: '', stderr: '', error: 'Pyodide failed to load: ' + (err?.message || err) };
            }
            py.setStdout({ batched: s => stdout.push(s) });
            py.setStderr({ batched: s => stderr.push(s) });
            let before = new Map();
            try {
                await bridge.syncIn(py);
                before = bridge.listFs(py);
                try {
                    await py.loadPackagesFromImports(code, { messageCallback: () => { }, errorCallback: () => { } });
                } catch { }
                py.FS.chdir(dataRoot);
                await py.runPythonAsync(code);
                return { success: true, stdout: stdout.join('\n'), stderr: stderr.join('\n'), error: '' };
            } catch (err) {
                return { success: false, stdout: stdout.join('\n'), stderr: stderr.join('\n'), error: String(err?.message || err) };
            } finally {
                try { await bridge.syncOut(py, before); } catch (err) { console.error(err); }
            }
        }
    };
    window.pyodideBridge = bridge;

    // ---- Charts (ECharts) ----
    window.renderEChart = async (containerId, optionJson) => {
        const el = document.getElementById(containerId);
        if (!el) return;
        await loadScript('lib/echarts/echarts.min.js');
        const option = typeof optionJson === 'string' ? JSON.parse(optionJson) : optionJson;
        const dark = document.documentElement.getAttribute('data-theme') === 'dark';
        echarts.getInstanceByDom(el)?.dispose();
        if (!el.style.height && el.clientHeight < 50) el.style.height = '400px';
        const chart = echarts.init(el, dark ? 'dark' : null);
        chart.setOption(option);
        new ResizeObserver(() => chart.resize()).observe(el);
    };

    // Loaded at start too, as the AI's page JavaScript may use the echarts global.
    loadScript('lib/echarts/echarts.min.js').catch(() => { });

    window.copyChartAsImage = async containerId => {
        try {
            const el = document.getElementById(containerId);
            const chart = el && window.echarts?.getInstanceByDom(el);
            if (!chart) return false;
            const url = chart.getDataURL({ type: 'png', pixelRatio: 2, backgroundColor: '#fff' });
            const blob = await (await fetch(url)).blob();
            await navigator.clipboard.write([new ClipboardItem({ 'image/png': blob })]);
            return true;
        } catch {
            return false;
        }
    };

    // ---- Slides: a JSON of slides drawn as a preview and written as .pptx with PptxGenJS ----
    // Shape: { title?, layout?, slides: [{ title?, subtitle?, background?, bullets?: [..],
    //   text?, table?: [[..]], chart?: { type, labels, series: [{ name, values }] }, notes? }] }
    const pptData = {};
    function parseSlides(pptJson) {
        const data = typeof pptJson === 'string' ? JSON.parse(pptJson) : pptJson;
        const slides = Array.isArray(data) ? data : (data.slides || []);
        return { title: data.title || '', slides };
    }
    window.renderPptPreview = (containerId, pptJson) => {
        const el = document.getElementById(containerId);
        if (!el) return;
        const deck = parseSlides(pptJson);
        pptData[containerId] = deck;
        el.innerHTML = '';
        deck.slides.forEach((s, i) => {
            const slide = document.createElement('div');
            slide.className = 'ppt-slide';
            if (s.background) slide.style.background = '#' + String(s.background).replace('#', '');
            const add = (tag, cls, text) => {
                const n = document.createElement(tag);
                n.className = cls;
                n.textContent = text;
                slide.appendChild(n);
                return n;
            };
            add('div', 'ppt-slide-no', String(i + 1));
            if (s.title) add('div', 'ppt-slide-title', s.title);
            if (s.subtitle) add('div', 'ppt-slide-subtitle', s.subtitle);
            if (s.text) add('div', 'ppt-slide-text', s.text);
            if (Array.isArray(s.bullets)) {
                const ul = add('ul', 'ppt-slide-bullets', '');
                s.bullets.forEach(b => { const li = document.createElement('li'); li.textContent = b; ul.appendChild(li); });
            }
            if (Array.isArray(s.table)) {
                const table = add('table', 'ppt-slide-table', '');
                s.table.forEach(row => {
                    const tr = table.insertRow();
                    (row || []).forEach(c => { tr.insertCell().textContent = c; });
                });
            }
            if (s.chart && Array.isArray(s.chart.series)) {
                const box = add('div', 'ppt-slide-chart', '');
                loadScript('lib/echarts/echarts.min.js').then(() => {
                    const type = s.chart.type === 'pie' ? 'pie' : (s.chart.type === 'line' ? 'line' : 'bar');
                    echarts.init(box).setOption(type === 'pie'
                        ? { series: [{ type, data: (s.chart.labels || []).map((n, k) => ({ name: n, value: s.chart.series[0]?.values?.[k] })) }] }
                        : { xAxis: { type: 'category', data: s.chart.labels || [] }, yAxis: {}, series: s.chart.series.map(x => ({ type, name: x.name, data: x.values })) });
                });
            }
            el.appendChild(slide);
        });
    };

    window.downloadPpt = async (containerId, fileName) => {
        try {
            const deck = pptData[containerId];
            if (!deck) return false;
            await loadScript('lib/pptxgenjs/pptxgen.bundle.js');
            const pptx = new PptxGenJS();
            pptx.layout = 'LAYOUT_16x9';
            if (deck.title) pptx.title = deck.title;
            for (const s of deck.slides) {
                const slide = pptx.addSlide();
                if (s.background) slide.background = { color: String(s.background).replace('#', '') };
                let y = 0.4;
                if (s.title) { slide.addText(s.title, { x: 0.5, y, w: 9, h: 0.8, fontSize: 28, bold: true }); y += 0.9; }
                if (s.subtitle) { slide.addText(s.subtitle, { x: 0.5, y, w: 9, h: 0.5, fontSize: 18, color: '666666' }); y += 0.6; }
                if (s.text) { slide.addText(s.text, { x: 0.5, y, w: 9, h: 1, fontSize: 16 }); y += 1.1; }
                if (Array.isArray(s.bullets) && s.bullets.length) {
                    slide.addText(s.bullets.map(b => ({ text: String(b), options: { bullet: true } })), { x: 0.5, y, w: 9, h: Math.min(4.5 - y + 0.5, 0.4 * s.bullets.length + 0.2), fontSize: 16 });
                    y += 0.4 * s.bullets.length + 0.3;
                }
                if (Array.isArray(s.table) && s.table.length) {
                    slide.addTable(s.table.map(r => (r || []).map(c => ({ text: String(c ?? '') }))), { x: 0.5, y, w: 9, fontSize: 12, border: { type: 'solid', color: 'CCCCCC', pt: 1 } });
                }
                if (s.chart && Array.isArray(s.chart.series)) {
                    const type = { pie: pptx.ChartType.pie, line: pptx.ChartType.line }[s.chart.type] || pptx.ChartType.bar;
                    slide.addChart(type, s.chart.series.map(x => ({ name: x.name, labels: s.chart.labels || [], values: x.values || [] })), { x: 0.5, y, w: 9, h: Math.max(1.5, 5.2 - y) });
                }
                if (s.notes) slide.addNotes(String(s.notes));
            }
            const blob = await pptx.write({ outputType: 'blob' });
            saveBlob(blob, fileName);
            return true;
        } catch (err) {
            console.error(err);
            return false;
        }
    };
})();
