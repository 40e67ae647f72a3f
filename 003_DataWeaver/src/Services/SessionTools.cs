/*
 * Exposes tool methods, described by Description attributes, that run Python or JavaScript,
 * convert Quicker action data, and publish files or script results as OutputItem cards. Each
 * card-producing method builds an OutputItem and adds it, under _st.Lock, to the Outputs of the
 * cell whose Id equals the target id captured at construction. It then calls the save delegate and
 * the notify callback, in that order. RunPython and RunJavaScript also return their full output
 * text, while the card shows at most 500 characters. Text-file previews and Python html or
 * markdown output pass through WrapInIframeIfDangerous before being stored.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using DataWeaver.Models;
using DataWeaver.Services.qk;
using Markdig;

namespace DataWeaver.Services
{
    /// <summary>
    /// 封装 AI 可调用工具函数。
    /// </summary>
    public sealed class SessionTools
    {
        /// <summary>
        /// Its Lock guards every lookup in Cells and every Add to a cell's Outputs in this class.
        /// </summary>
        private readonly SessionState _st;

        // 建议：保存这一轮最终要写入的目标输出项 ID，防止并发或 Reset 时 Last 翻车
        private readonly string _targetOutCellId;

        private readonly IPythonService _pythonService;
        private readonly IJavaScriptExecutionService _javascriptService;
        private readonly IStorageService _storage;
        /// <summary>
        /// Invoked with no arguments after each output is added, always after the save delegate has
        /// been called or awaited.
        /// </summary>
        private readonly Action _notify;
        /// <summary>
        /// AppendTimelineItem starts this without awaiting it, while the Output* methods await it
        /// before calling _notify.
        /// </summary>
        private readonly Func<Task> _saveAsync;
        /// <summary>
        /// Checked by the execution and output tools before and after their main work, and passed
        /// on to the Python and JavaScript services; a cancelled token makes
        /// ThrowIfCancellationRequested throw OperationCanceledException.
        /// </summary>
        private readonly CancellationToken _ct;

        // 构造时构建一次即可，提升性能
        private readonly MarkdownPipeline _md =
            new MarkdownPipelineBuilder()
                .UseAdvancedExtensions()
                .Build();

        /// <summary>
        /// Stores each collaborator as given, with no checks; the target cell id is fixed for the
        /// lifetime of this instance, so every tool call on it writes into the same cell.
        /// </summary>
        public SessionTools(
            SessionState st, 
            string targetOutCellId,
            IPythonService pythonService,
            IJavaScriptExecutionService javascriptService,
            IStorageService storage,
            Action notify,
            Func<Task> saveAsync,
            CancellationToken ct)
        {
            _st = st;
            _targetOutCellId = targetOutCellId;
            _pythonService = pythonService;
            _javascriptService = javascriptService;
            _storage = storage;
            _notify = notify;
            _saveAsync = saveAsync;
            _ct = ct;
        }

        // ========== 追加输出内容 ==========
        public void AppendTimelineItem(OutputItem item)
        {
            // The lookup and the Add run under the same lock, so Cells cannot change between
            // finding the cell and appending to it.
            lock (_st.Lock)
            {
                var target = _st.Cells.FirstOrDefault(c => c.Id == _targetOutCellId);
                // If no cell has the target id, the item is dropped, yet save and notify still run
                // below.
                if (target != null)
                {
                    target.Outputs.Add(item);
                }
            }

            // The returned task is discarded rather than awaited, so this method stays synchronous
            // and may return while the save is still running.
            _ = _saveAsync();
            _notify();
        }

        // =========================
        // ToolCall 调用记录（例如 RunPython）
        // =========================
        [Description("执行Python代码。代码应从数据目录读取@文件名对应文件。")]
        public async Task<string> RunPython(
            [Description("python代码，建议打印出字符串，方便接收信息")]
            string code,
            [Description("执行这个代码的目的，需要达成什么效果（必填）")]
            string purpose,
            [Description("是否打印执行时出现的错误或者警告信息，默认是")]
            bool isOutError=true)
        {
            // Checking before execution means a call made on an already cancelled token starts no
            // Python run at all.
            _ct.ThrowIfCancellationRequested();
            var startTime = DateTime.Now;

            // 实际执行 Python
            var exec = await _pythonService.ExecutePythonAsync(code, _ct, 60000);
            var endTime = DateTime.Now;

            string callDisplay;
            // On success, stdout comes first, followed by a STDERR: header and stderr only when
            // isOutError is true; if both are empty the text is OK. For example, stdout "a" and
            // stderr "w" give "a", a newline, then "STDERR:\nw".
            if (exec.Success)
            {
                var sb = new StringBuilder();
                if (!string.IsNullOrEmpty(exec.Stdout))
                {
                    sb.Append(exec.Stdout);
                }
                if (!string.IsNullOrEmpty(exec.Stderr) && isOutError)
                {
                    if (sb.Length > 0)
                    {
                        sb.AppendLine();
                    }
                    sb.Append("STDERR:\n").Append(exec.Stderr);
                }
                callDisplay = sb.Length == 0 ? "OK" : sb.ToString();
            }
            else
            {
                // The failure text always carries the error message, stdout and stderr, whatever
                // isOutError says.
                callDisplay = $"ERROR: {exec.ErrorMessage}\n\nSTDOUT:\n{exec.Stdout}\n\nSTDERR:\n{exec.Stderr}";
            }
          
            // This second check means a run cancelled while executing throws here, adding no card
            // and returning no text.
            _ct.ThrowIfCancellationRequested();

            // The error flag comes from the ERROR: prefix, which the failure branch always writes;
            // a successful run whose stdout itself begins with ERROR: is flagged too.
            bool isError = callDisplay.StartsWith("ERROR:");
            // Output of 1200 characters gives a card preview of the first 500 characters plus
            // "...", while the full text is still returned to the caller.
            string safeText = callDisplay.Length > 500
                ? callDisplay.Substring(0, 500) + "..."
                : callDisplay;

            // The preview is HTML-encoded, so markup in the output shows as literal text inside
            // the pre block, styled red for errors and muted otherwise.
            var item = new OutputItem
                {
                    Title = string.IsNullOrWhiteSpace(purpose) ? "Python 执行" : purpose,
                    SubTitle = isError ? "执行出错" : "执行结果",
                    Status = isError ? "error" : "done",
                    PyCode = code,
                    IsCodeExpanded = false,
                    Html = $"<pre class='small text-{(isError ? "danger" : "muted")}' style='max-height:200px;overflow:auto;white-space:pre-wrap;'>{WebUtility.HtmlEncode(safeText)}</pre>",
                    IsOpen = false,
                    IsError = isError,
                    StartTime = startTime,
                    EndTime = endTime
                };

                AppendTimelineItem(item);
            // Returns the untruncated text, so the caller sees all of the output even when the
            // card is cut short.
            return callDisplay;
        }

        [Description("读取quicker所有内置函数列表。")]
        public async Task<string> GetQuickerDic(
            )
        {
            // Builds the function table again on each call and produces one "key,tip" line per
            // entry, joined by CRLF.
            var functions = Quicker.generateQuickerCode();
            return string.Join("\r\n", functions.Select(a => a.Key+","+a.Value.tip));
        }
        
        [Description("读取某个函数详细参数。")]
        public async Task<string> GetQuickerFuncDic(
            [Description("quicker函数名字 例如 sys:excelRange")]string name  
            )
        {
            var functions = Quicker.generateQuickerCode();
            // An unknown name returns a fixed not-found message instead of throwing.
            if (functions.TryGetValue(name, out var value))
            {
                return value.args;
            }

            return "未找到函数";
        }
        [Description("quicker动作转为抽象json层。")]
        public async Task<string> GetQuicker2Json(
            [Description("quicker原始数据")]string json  
        )
        {
            // The result is showText, a CRLF, then result, in that order.
            var (result, showText) = Quicker.ParseQ(json);
            return showText+"\r\n"+result;
        }
        [Description("quicker动作转为抽象json层。")]
        public async Task<string> GetQuickeHttp(
            [Description("quicker动作url")]string url1  
        )
        {
            // Resolves the link through Quicker.RegexQuickerCode, takes the last entry's Url,
            // requests the shared action from the public API, and hands the response's data field
            // to GetQuicker2Json, so a success has that method's output format.
            try
            {
                var httpClient = new HttpClient();
                var info = await Quicker.RegexQuickerCode(url1, httpClient);
                // When RegexQuickerCode yields nothing, data is null; the exception raised on the
                // next line is caught below and its message is returned.
                var data=info.LastOrDefault();
                
                var uriBuilder = new UriBuilder("https://api.getquicker.net/api/profiles/GetSharedActionByLink");
                // The collection's ToString URL-encodes each value, so the link placed in url is
                // escaped correctly inside the query string.
                var query = System.Web.HttpUtility.ParseQueryString(uriBuilder.Query);
                query["url"] = data.Url;
                query["tick"] = "639090982096258528";
                query["softVersion"] = "1.43.57.0";
                uriBuilder.Query = query.ToString(); // 自动处理 URL 编码
                var fullUrl = uriBuilder.ToString();

                var request = new HttpRequestMessage(HttpMethod.Get, new Uri(fullUrl));

                request.Headers.Add("Accept", "application/json");
                request.Headers.Add("Authorization", "Bearer <ACCESS_TOKEN>");
                var response = await httpClient.SendAsync(request);
                // A non-success status code throws here and reaches the caller as the exception
                // message from the catch.
                response.EnsureSuccessStatusCode();
                string responseContent = await response.Content.ReadAsStringAsync();
               
                  // Only the data property of the response JSON is passed on, as a string.
                  var responseJson = new QuickerCompiler.DynamicJsonObject(responseContent);
                    responseContent = responseJson["data"].ToString()??"";
                    return await GetQuicker2Json(responseContent);
            }
            catch (Exception e )
            {
                // Errors come back as the tool's result text rather than as an exception, so the
                // caller cannot tell them from a successful reply by type alone.
                return e.Message;
            }
        }
        
        // =========================
        // Quicker 动作脚本生成输出
        // =========================
        [Description("将 AI 生成的中间 JSON 转换为 Quicker 动作数据，自动复制到 Quicker 剪贴板，并在界面上输出一个可再次复制的卡片。")]
        public async Task<string> OutputQuickerAction(
            [Description("AI 生成的中间层 JSON 数据（包含 varList 和 subList）")]
            string json)
        {
            _ct.ThrowIfCancellationRequested();

            // A null or whitespace result counts as a failed conversion; that case adds an open
            // error card and returns an ERROR-prefixed string.
            var result = Quicker.AiJson2Quicker(json);
            if (string.IsNullOrWhiteSpace(result))
            {
                var errItem = new OutputItem
                {
                    Title = "Quicker 脚本生成失败",
                    SubTitle = "JSON 解析或转换出错",
                    Status = "error",
                    Html = "<div class='text-danger'>无法将 JSON 转换为 Quicker 动作数据，请检查 JSON 格式是否正确。</div>",
                    IsOpen = true,
                    IsError = true,
                    StartTime = DateTime.Now,
                    EndTime = DateTime.Now
                };
                AppendTimelineItem(errItem);
                return "ERROR: JSON 转换失败";
            }

            // The converted text is encoded once and reused both in the data-quicker-clipboard
            // attribute and in the pre block; encoding stops quotes in the data from closing the
            // attribute early.
            var safeResult = WebUtility.HtmlEncode(result);
            var htmlResult = "<div style=\"padding:14px 16px;background:linear-gradient(135deg,#f0fdf4,#dcfce7);border:1px solid #86efac;border-radius:10px;margin:8px 0;\">"
                + "<div style=\"display:flex;align-items:center;gap:10px;margin-bottom:10px;\">"
                + "<i class=\"bi bi-lightning-charge-fill\" style=\"font-size:1.5rem;color:#16a34a;\"></i>"
                + "<div style=\"flex:1;\">"
                + "<div style=\"font-weight:600;color:#14532d;\">Quicker 动作脚本已生成</div>"
                + "<div style=\"font-size:0.8rem;color:#4ade80;\">点击复制到 Quicker 剪贴板，可直接在 Quicker 中粘贴使用</div>"
                + "</div>"
                + $"<button class=\"btn btn-sm btn-success\" data-quicker-clipboard=\"{safeResult}\">"
                + "<i class=\"bi bi-clipboard-check me-1\"></i>再次复制"
                + "</button>"
                + "</div>"
                + "<details style=\"cursor:pointer;\">"
                + "<summary style=\"font-size:0.85rem;color:#15803d;\">查看转换后数据</summary>"
                + $"<pre style=\"max-height:300px;overflow:auto;background:#f8fafc;padding:10px;border-radius:6px;font-size:0.78rem;margin-top:6px;white-space:pre-wrap;\">{safeResult}</pre>"
                + "</details>"
                + "</div>";

            // The input JSON is stored in PyCode, collapsed, next to the rendered result.
            var item = new OutputItem
            {
                Title = "Quicker 脚本输出",
                SubTitle = "已复制到剪贴板",
                Status = "done",
                PyCode = json,
                IsCodeExpanded = false,
                IsOpen = true,
                Html = htmlResult,
                StartTime = DateTime.Now,
                EndTime = DateTime.Now
            };

            AppendTimelineItem(item);

            return "Quicker 动作脚本已生成并复制到剪贴板";
        }

        [Description("执行当前页面环境中的 JavaScript。支持 async/await，可访问 window、document、echarts、pyodideBridge 等前端对象。代码直接写函数体；如果要把结果返回给 AI，请显式 return 字符串、对象或 JSON。")]
        public async Task<string> RunJavaScript(
            [Description("JavaScript 代码函数体，例如：const title = document.title; return title;")]
            string code,
            [Description("本次执行的目的，用于时间线展示")]
            string purpose,
            [Description("执行失败时是否将错误详情返回给 AI")]
            bool isOutError = true)
        {
            _ct.ThrowIfCancellationRequested();
            var startTime = DateTime.Now;

            // Unlike RunPython, this shares the cancellation token with an asynchronous service
            // call and passes a different third argument.
            var execution = await _javascriptService.ExecuteJavaScriptAsync(code, _ct, 15000);
            var endTime = DateTime.Now;
            // Here isOutError decides whether a failure includes its detail, giving "ERROR:
            // <error>" or just "ERROR"; a blank successful result becomes OK.
            var callDisplay = execution.Ok
                ? (string.IsNullOrWhiteSpace(execution.Result) ? "OK" : execution.Result)
                : (isOutError ? $"ERROR: {execution.Error}" : "ERROR");
            _ct.ThrowIfCancellationRequested();

            // The error flag comes from execution.Ok rather than from a text prefix, so a script
            // that returns text starting with ERROR: is still shown as a result.
            var isError = !execution.Ok;
            var safeText = callDisplay.Length > 500
                ? callDisplay.Substring(0, 500) + "..."
                : callDisplay;

            var item = new OutputItem
            {
                Title = string.IsNullOrWhiteSpace(purpose) ? "JavaScript 执行" : purpose,
                SubTitle = isError ? "执行失败" : "执行结果",
                Status = isError ? "error" : "done",
                PyCode = code,
                IsCodeExpanded = false,
                Html = $"<pre class='small text-{(isError ? "danger" : "muted")}' style='max-height:200px;overflow:auto;white-space:pre-wrap;'>{WebUtility.HtmlEncode(safeText)}</pre>",
                IsOpen = false,
                IsError = isError,
                StartTime = startTime,
                EndTime = endTime
            };

            AppendTimelineItem(item);
            // As in RunPython, the full text is returned while the card keeps only the
            // 500-character preview.
            return callDisplay;
        }

        [Description("输出文本文件给用户预览（如文本，markdown文件，html网页等）")]
        public async Task<string> OutputTextFileToUserView(
            [Description("文件路径")]
            string filePath)
        {
            _ct.ThrowIfCancellationRequested();

            // A missing file returns a plain message and adds no card.
            var exists = await _storage.FileExistsAsync(filePath);
            if (!exists)
            {
                return "文件不存在";
            }

            var fileName = Path.GetFileName(filePath);
            // Lower-casing means .HTML and .html take the same branch below.
            var ext = Path.GetExtension(filePath).ToLower();

            var content = await _storage.ReadTextAsync(filePath);

            var newItem = new OutputItem
            {
                Title = "Output File：" + fileName,
                SubTitle = "Output Type: " + ext,
                Status = "done",
                PyCode = "",
                IsCodeExpanded = false,
                IsOpen = true,
                StartTime = DateTime.Now,
                EndTime = DateTime.Now
            };
            // Only .html content is used as-is; .md and every other extension, plain .txt
            // included, go through the Markdown pipeline first. Every branch then goes through the
            // iframe check.
            switch (ext)
            {

                case ".html":
                    newItem.Html = WrapInIframeIfDangerous(content);
                    break;
                case ".md":
                    newItem.Html = WrapInIframeIfDangerous(Markdown.ToHtml(content, _md));
                    break;
                default:
                    newItem.Html = WrapInIframeIfDangerous(Markdown.ToHtml(content, _md));
                    break;
            }

            lock (_st.Lock)
            {
                var target = _st.Cells.FirstOrDefault(c => c.Id == _targetOutCellId);
                if (target != null)
                {
                    target.Outputs.Add(newItem);
                }
            }

            // Unlike AppendTimelineItem, the save is awaited here, so the notify runs only after
            // persistence has finished.
            await _saveAsync();
            _notify();

            return "输出成功";
        }
        [Description("输出ECharts图表 option 的 JSON 文件给用户预览")]
        public async Task<string> OutputEChartsOptionJsonFileToUserView(
            [Description("文件路径")]
            string filePath)
        {
            _ct.ThrowIfCancellationRequested();

            var exists = await _storage.FileExistsAsync(filePath);
            if (!exists)
            {
                return "文件不存在";
            }

            var fileName = Path.GetFileName(filePath);
            var ext = Path.GetExtension(filePath).ToLower();

            var content = await _storage.ReadTextAsync(filePath);

            var newItem = new OutputItem
            {
                Title = "Output Chart：" + fileName,
                SubTitle = "Output Type: " + ext,
                Status = "done",
                PyCode = "",
                IsCodeExpanded = false,
                IsOpen = true,
                StartTime = DateTime.Now,
                EndTime = DateTime.Now
            };
            // A .json file is stored as chart option text without being parsed here; any other
            // extension is inserted as raw Html, without the iframe wrapping used for text
            // previews.
            if (ext == ".json")
            {
                newItem.ChartOptionJson = content;
            }
            else
            {
                newItem.Html = content;
            }

            lock (_st.Lock)
            {
                var target = _st.Cells.FirstOrDefault(c => c.Id == _targetOutCellId);
                if (target != null)
                {
                    target.Outputs.Add(newItem);
                }
            }

            // Same ordering as the text preview: the save is awaited, then the view is notified.
            await _saveAsync();
            _notify();

            return "输出成功";
        }

        [Description("输出二进制文件供用户下载（如 Excel、CSV、图片、Word、PDF 等任意需要用户下载的文件）。注意：你必须调用此工具名才能生效，不要在回答中直接输出工具格式文本，而是要真实发起函数调用。调用后会在聊天中显示下载按钮，用户点击即可下载。")]
        public async Task<string> OutputBinaryFileToUserDownload(
            [Description("需要用户下载的文件路径")]
            string filePath)
        {
            _ct.ThrowIfCancellationRequested();

            var exists = await _storage.FileExistsAsync(filePath);
            if (!exists)
            {
                return "文件不存在";
            }

            var fileName = Path.GetFileName(filePath);
            var ext = Path.GetExtension(filePath).ToLower();

            // 获取规范化的相对路径用于构建 _vfs URL
            // filePath 已经是类似 "data/files/xxx.png" 的相对路径
            var normalizedPath = filePath.Replace("\\", "/");
            // 只对每段做 URI 编码，不要对斜杠做编码
            var segments = normalizedPath.Split('/');
            // Each segment is escaped on its own and then rejoined with '/', so "data/my file.png"
            // becomes "/_vfs/data/my%20file.png" with its slashes kept as separators.
            var safeSegments = segments.Select(s => Uri.EscapeDataString(s));
            var safePath = string.Join("/", safeSegments);
            var vfsUrl = $"/_vfs/{safePath}";

            // The file name is HTML-encoded wherever it appears in text or an alt attribute; the
            // extension is inserted as it is.
            var safeFileName = WebUtility.HtmlEncode(fileName);

            // 预览样式
            var previewStyle = "border-radius:10px;overflow:hidden;margin:8px 0;border:1px solid #e2e8f0;background:#f8fafc;";
            var captionStyle = "padding:6px 12px;font-size:0.8rem;color:#64748b;background:#f1f5f9;border-top:1px solid #e2e8f0;text-overflow:ellipsis;overflow:hidden;white-space:nowrap;";
            // 根据文件类型生成不同的 HTML
            string htmlContent;

            // 图片类型 - 直接展示图片
            var imageExts = new[] { ".png", ".jpg", ".jpeg", ".gif", ".bmp", ".webp", ".svg" };
            // Images, videos and PDFs get an inline preview that loads the _vfs URL; the extension
            // was lower-cased above, so .PNG also matches.
            if (imageExts.Contains(ext))
            {
                htmlContent = $"<div style=\"{previewStyle}\">"
                    + "<div style=\"padding:8px;text-align:center;\">"
                    + $"<img src=\"{vfsUrl}\" style=\"max-width:100%;max-height:500px;border-radius:6px;\" alt=\"{safeFileName}\" /></div>"
                    + $"<div style=\"{captionStyle}\">{safeFileName} &middot; {ext}</div></div>";
            }
            // 视频类型 - 直接展示视频
            else if (new[] { ".mp4", ".webm", ".ogg", ".mov" }.Contains(ext))
            {
                htmlContent = $"<div style=\"{previewStyle}\">"
                    + $"<video src=\"{vfsUrl}\" controls style=\"width:100%;max-height:500px;display:block;\"></video>"
                    + $"<div style=\"{captionStyle}\">{safeFileName}</div></div>";
            }
            // PDF 类型 - 内嵌 iframe 展示
            else if (ext == ".pdf")
            {
                htmlContent = $"<div style=\"{previewStyle}\">"
                    + $"<iframe src=\"{vfsUrl}\" style=\"width:100%;height:500px;border:none;display:block;\"></iframe>"
                    + $"<div style=\"{captionStyle}\">{safeFileName}</div></div>";
            }
            // 其他类型 - 静态卡片样式
            else
            {
                // Word, Excel and PowerPoint extensions each get their own icon and colour; any
                // other extension gets the generic download icon in blue.
                var icon = ext switch
                {
                    ".doc" or ".docx" => "bi-file-earmark-word",
                    ".xls" or ".xlsx" => "bi-file-earmark-excel",
                    ".ppt" or ".pptx" => "bi-file-earmark-ppt",
                    _ => "bi-file-earmark-arrow-down"
                };
                var iconColor = ext switch
                {
                    ".doc" or ".docx" => "#2b579a",
                    ".xls" or ".xlsx" => "#217346",
                    ".ppt" or ".pptx" => "#d24726",
                    _ => "#0284c7"
                };
                htmlContent = "<div style=\"display:flex;align-items:center;gap:10px;padding:10px 14px;background:linear-gradient(135deg,#f0f9ff,#e0f2fe);border:1px solid #bae6fd;border-radius:10px;margin:8px 0;\">"
                    + $"<i class=\"bi {icon}\" style=\"font-size:1.5rem;color:{iconColor};\"></i>"
                    + "<div style=\"flex:1;\"><div style=\"font-weight:600;color:#0c4a6e;\">"
                    + safeFileName
                    + "</div><div style=\"font-size:0.8rem;color:#64748b;\">文件类型: "
                    + ext
                    + "</div></div></div>";
            }

            // 将 DownloadPath 设置为相对路径，这样按钮 href 会自动拼接正确的 _vfs URL
            var newItem = new OutputItem
            {
                Title = "提供文件下载：" + fileName,
                SubTitle = "Type: " + ext,
                Status = "done",
                PyCode = "",
                IsCodeExpanded = false,
                IsOpen = true,
                Html = htmlContent,
                DownloadPath = normalizedPath,     // 设置为相对路径，例如 data/files/xxx.png
                DownloadFileName = fileName,       // 用于下载按钮的 download 属性
                StartTime = DateTime.Now,
                EndTime = DateTime.Now
            };

            lock (_st.Lock)
            {
                var target = _st.Cells.FirstOrDefault(c => c.Id == _targetOutCellId);
                // The null-conditional Add matches the if-checks elsewhere in this class: when no
                // cell matches, no card is added.
                target?.Outputs.Add(newItem);
            }

            await _saveAsync();
            _notify();

            return "已输出带有下载功能的按钮卡片到聊天流中";
        }

        [Description(@"执行并展示一段 Python 代码的输出（严格格式）：
- 调用格式：OutputPythonCode(code: <纯Python字符串>, outputType: 'html' | 'markdown' | 'chart')
- code 必须是【纯 Python】，不要包含 ``` 代码块围栏、不要写解释文字
- code 必须通过 print() 输出【一个字符串】作为最终结果：
  - outputType='html'：print(HTML字符串)
  - outputType='markdown'：print(Markdown字符串)
  - outputType='chart'：print(ECharts option 的 JSON 字符串)，必须能被 JSON.parse 解析
- outputType 只能是：html / markdown / chart（不要写其它词）")]
        public async Task<string> OutputPythonCode(
            [Description("Python 代码（纯 Python 字符串；不要包含 ``` 代码围栏；最终必须 print 输出一个字符串）")] string code,
            [Description("输出类型（只能三选一）：'html' 或 'markdown' 或 'chart'")] string outputType,
            [Description("执行这个代码的目的，需要达成什么效果（必填）")] string purpose)
        {
            _ct.ThrowIfCancellationRequested();

            // The target id is copied before execution, and this same value is used later for the
            // write-back.
            var targetCellId = _targetOutCellId;

            var newItem = new OutputItem
            {
                Title = string.IsNullOrWhiteSpace(purpose) ? "代码执行结果" : purpose,
                SubTitle = "Output Type: " + outputType,
                Status = "done",
                PyCode = code ?? "",
                IsCodeExpanded = false,
                IsOpen = false,
                StartTime = DateTime.Now
            };

            // This synchronous call takes no cancellation token, so cancellation is noticed only
            // before and after it; the check that follows throws away the result of a run that was
            // cancelled meanwhile.
            var exec = _pythonService.ExecutePython(newItem.PyCode);
            _ct.ThrowIfCancellationRequested();

            newItem.EndTime = DateTime.Now;

            string stdoutText;
            // Reads of Stdout and Success are each wrapped, so an exception from either becomes an
            // empty string or a failed run rather than escaping the tool.
            try { stdoutText = exec.Stdout?.ToString() ?? ""; }
            catch { stdoutText = ""; }

            bool execOk;
            try { execOk = exec.Success; }
            catch { execOk = false; }

            if (execOk)
            {
                // outputType is matched case-insensitively, with null treated as empty. Html and
                // markdown pass through the iframe check, chart and ppt store stdout as option
                // JSON, and any other value is rendered as Markdown without the iframe check.
                switch ((outputType ?? "").ToLowerInvariant())
                {
                    case "html":
                        newItem.IsOpen = true;
                        newItem.Html = !string.IsNullOrEmpty(stdoutText)
                            ? WrapInIframeIfDangerous(stdoutText)
                            : "<span class='text-muted'>执行成功，无数据输出。</span>";
                        break;

                    case "markdown":
                        newItem.IsOpen = true;
                        newItem.Html = !string.IsNullOrEmpty(stdoutText)
                            ? WrapInIframeIfDangerous(Markdown.ToHtml(stdoutText, _md))
                            : "<span class='text-muted'>执行成功，无数据输出。</span>";
                        break;

                    case "chart":
                        newItem.IsOpen = true;
                        if (!string.IsNullOrEmpty(stdoutText))
                        {
                            newItem.ChartOptionJson = stdoutText;
                        }
                        else
                        {
                            newItem.Html = "<span class='text-muted'>执行成功，但未生成图表配置。</span>";
                        }
                        break;
                    // Handled like chart, but stdout goes into PptOptionJson; empty output gives a
                    // notice instead.
                    case "ppt":
                        newItem.IsOpen = true;
                        if (!string.IsNullOrEmpty(stdoutText))
                        {
                            newItem.PptOptionJson = stdoutText;
                        }
                        else
                        {
                            newItem.Html = "<span class='text-muted'>执行成功，但未生成PPT配置。</span>";
                        }
                        break;
                    default:
                        newItem.IsOpen = true;
                        newItem.Html = !string.IsNullOrEmpty(stdoutText)
                            ? Markdown.ToHtml(stdoutText, _md)
                            : "<span class='text-muted'>执行成功，无数据输出。</span>";
                        break;
                }
            }
            else
            {
                // On failure the purpose title is replaced, the code panel starts expanded, and
                // the card shows the encoded stderr.
                newItem.Status = "error";
                newItem.Title = "执行出错";
                newItem.SubTitle = "Runtime Error";
                newItem.IsCodeExpanded = true;

                string stderrText;
                try { stderrText = exec.Stderr?.ToString() ?? ""; }
                catch { stderrText = ""; }

                newItem.Html = "<div class='text-danger'>" + System.Net.WebUtility.HtmlEncode(stderrText) + "</div>";
                newItem.IsError = true;
            }

            // 写回目标单元格（并发安全 + 保证同一轮的内容写进创建文本框的同一个对话区）
            lock (_st.Lock)
            {
                var targetCell = _st.Cells.FirstOrDefault(c => c.Id == targetCellId);
                targetCell?.Outputs.Add(newItem);
            }

            await _saveAsync();
            _notify();

            // The caller gets raw stdout on success, not the rendered HTML, and just ERROR on
            // failure, with no stderr detail.
            return execOk ? stdoutText : "ERROR";
        }

        /// <summary>
        /// 如果输出内容是独立的 HTML 文档或包含加载全局样式/布局的危险标签时，
        /// 将其包裹在沙盒化的 <iframe> 中，防止污染主窗口页面样式布局。
        /// </summary>
        public static string WrapInIframeIfDangerous(string htmlContent)
        {
            // Null, empty or whitespace input is returned unchanged, without any wrapping.
            if (string.IsNullOrWhiteSpace(htmlContent)) return htmlContent;

            // Matching is case-insensitive substring search, so a declaration written
            // "position:absolute" with no space does not count.
            bool isDangerous =
                htmlContent.Contains("<html", StringComparison.OrdinalIgnoreCase) ||
                htmlContent.Contains("<body", StringComparison.OrdinalIgnoreCase) ||
                htmlContent.Contains("<style", StringComparison.OrdinalIgnoreCase) ||
                htmlContent.Contains("position: absolute", StringComparison.OrdinalIgnoreCase) ||
                htmlContent.Contains("position: fixed", StringComparison.OrdinalIgnoreCase);

            if (!isDangerous)
            {
                return htmlContent;
            }

            try
            {
                // 1. 对 HTML 进行双引号转义编码，防止将其嵌入到 srcdoc 时出现属性闭合错误
                var escapedForIframe = System.Net.WebUtility.HtmlEncode(htmlContent);

                // 2. 创建包裹在 iframe 中的 HTML 块
                // sandbox="allow-scripts allow-popups" 允许脚本运行（例如 Plotly.js 图表脚本），但不授予同源权限
                // 自动高度：加载成功后尝试探测内部文档高度进行自适应撑开，无法访问时保持最小高度
                var uniqueId = "ifr_" + Guid.NewGuid().ToString("N").Substring(0, 8);
                // srcdoc receives the encoded text, which the browser decodes back into the
                // markup. The id is "ifr_" plus the first 8 hex characters of a new GUID, keeping
                // several wrapped outputs distinct on one page. The doubled braces become literal
                // braces in the onload script.
                return $@"<iframe id=""{uniqueId}"" class=""ai-sandboxed-iframe"" srcdoc=""{escapedForIframe}"" style=""width:100%; min-height:400px; border:1px solid #e2e8f0; border-radius:8px; background:#fff;"" onload=""try{{ this.style.height = (this.contentWindow.document.documentElement.scrollHeight + 20) + 'px'; }} catch(e){{}}"" sandbox=""allow-scripts allow-popups""></iframe>";
            }
            catch
            {
                // 出现任何编码或容器错误时退回原始 HTML 内容
                return htmlContent;
            }
        }
    }
}
