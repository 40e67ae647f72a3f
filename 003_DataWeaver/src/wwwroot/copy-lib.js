// Copies the files the page loads from node_modules into lib/, served as _content/DataWeaver/lib/...
const fs = require('fs');
const path = require('path');

const files = {
    'bootstrap/dist/css/bootstrap.min.css': 'bootstrap',
    'bootstrap-icons/font/bootstrap-icons.min.css': 'bootstrap-icons',
    'bootstrap-icons/font/fonts': 'bootstrap-icons/fonts',
    'echarts/dist/echarts.min.js': 'echarts',
    'pptxgenjs/dist/pptxgen.bundle.js': 'pptxgenjs',
    'pyodide/pyodide.mjs': 'pyodide',
    'pyodide/pyodide.asm.mjs': 'pyodide',
    'pyodide/pyodide.asm.wasm': 'pyodide',
    'pyodide/python_stdlib.zip': 'pyodide',
    'pyodide/pyodide-lock.json': 'pyodide',
};

for (const [from, to] of Object.entries(files)) {
    const src = path.join(__dirname, 'node_modules', from);
    const dest = path.join(__dirname, 'lib', to);
    fs.mkdirSync(dest, { recursive: true });
    if (fs.statSync(src).isDirectory()) {
        fs.cpSync(src, dest, { recursive: true });
    } else {
        fs.copyFileSync(src, path.join(dest, path.basename(from)));
    }
}
