/*
 * Keeps chat sessions as notebooks of In/Out cells in memory and stores them through the storage
 * service under the history folder of a shared data directory. Each session has a cell file, a
 * meta file for its title, a thread file for the agent conversation, and a shared pointer file
 * that names the last session opened. A user message adds an In/Out pair and is queued on the
 * session's channel. The session's worker reads the queue and runs an AI agent with tools,
 * streaming its replies into the Out cell and looping while the agent asks for tool approval. The
 * first message also starts a background title request with a timeout. Listeners follow every
 * change through two events that carry the session id.
 */
using System.Collections.Concurrent;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Threading.Channels;
using Anthropic;
using DataWeaver.Models;
using AgentSkillsDotNet;
using Markdig;
using Microsoft.Agents.AI;
using Microsoft.Extensions.AI;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Configuration;
using OpenAI;

namespace DataWeaver.Services;

/// <summary>
/// Registered against one storage service and account service; all session state lives in the
/// dictionaries below, so every caller that shares an instance sees the same live sessions.
/// </summary>
public sealed class AiBackgroundRunner
{
    private readonly IServiceScopeFactory _scopeFactory;
    private readonly IConfiguration _config;
    private readonly AccountService _accountService;
    private readonly I18nService _i18n;
    private readonly IStorageService _storage;
    /// <summary>
    /// Live state per session id, added lazily by create, load and enqueue and taken out only by
    /// DeleteSessionAsync; the worker, its queue and the cached agent thread live on these objects.
    /// </summary>
    private readonly ConcurrentDictionary<string, SessionState> _sessions = new();
    /// <summary>
    /// Cache of title metadata filled by GetOrCreateSessionMetaAsync and SaveSessionMetaAsync; once
    /// an id is cached, later reads return that same object and no longer look at the meta file.
    /// </summary>
    private readonly ConcurrentDictionary<string, SessionMeta> _sessionMetas = new();
    /// <summary>
    /// Holds the timeout token of a title request while it runs, so DeleteSessionAsync can cancel
    /// it; GenerateTitleAsync removes its entry in its finally block.
    /// </summary>
    private readonly ConcurrentDictionary<string, CancellationTokenSource> _titleGenerationCts = new();

    /// <summary>
    /// Holds the bare id of the session last created, loaded or written to, and sits in the history
    /// folder next to the session files.
    /// </summary>
    private const string LastSessionFileName = "_last_session.txt";
    /// <summary>
    /// 15000 ms is 15 seconds; when it runs out, the title request is cancelled and the meta gets
    /// status "timeout" with the default title.
    /// </summary>
    private const int TitleGenerationTimeoutMs = 15000;

    /// <summary>
    /// Indented options shared by the cell files, the meta files, the snapshot clone and the export
    /// reader, so all of them read and write the same shape.
    /// </summary>
    public static readonly JsonSerializerOptions JsonOpts = new() { WriteIndented = true };

    public AiBackgroundRunner(
        IServiceScopeFactory scopeFactory,
        IConfiguration config,
        AccountService accountService,
        I18nService i18n,
        IStorageService storage)
    {
        _scopeFactory = scopeFactory;
        _config = config;
        _accountService = accountService;
        _i18n = i18n;
        _storage = storage;
    }

    /// <summary>
    /// Raised with the session id after cell or state changes; it can fire from the worker loop
    /// rather than the caller's thread.
    /// </summary>
    public event Action<string>? SessionUpdated;
    /// <summary>
    /// Raised after a title or title status changes, separate from SessionUpdated so list views can
    /// refresh without reloading cells.
    /// </summary>
    public event Action<string>? SessionMetaUpdated;

    /// <summary>
    /// Cancels only the run now in progress; requests still waiting in the queue run afterwards.
    /// With no run active, CurrentCts is null and only the update event fires.
    /// </summary>
    public void CancelCurrentRequest(string sessionId)
    {
        if (_sessions.TryGetValue(sessionId, out SessionState? st))
        {
            st.CurrentCts?.Cancel();
            RaiseUpdated(sessionId);
        }
    }

    /// <summary>
    /// Reopens the session named in the pointer file, or makes a new one when that is not possible.
    /// For example, if the pointer holds "abc" but abc.json is gone, a fresh session is created and
    /// the pointer is rewritten to it.
    /// </summary>
    public async Task<SessionSnapshot> GetOrCreateLastSessionAsync(string sharedDataDir)
    {
        var historyDir = await EnsureHistoryDirAsync(sharedDataDir);
        var lastPath = Path.Combine(historyDir, LastSessionFileName);
        string? lastId = null;
        if (await _storage.FileExistsAsync(lastPath))
        {
            // Trimming removes whitespace or a trailing newline around the stored id before it is
            // used to build a file name.
            lastId = (await _storage.ReadTextAsync(lastPath)).Trim();
        }
        if (string.IsNullOrWhiteSpace(lastId) || !await _storage.FileExistsAsync(Path.Combine(historyDir, lastId + ".json")))
        {
            lastId = await CreateNewSessionAsync(sharedDataDir);
        }
        else
        {
            await LoadSessionAsync(sharedDataDir, lastId);
            await WriteLastSessionIdAsync(sharedDataDir, lastId);
        }
        return GetSnapshot(lastId);
    }

    public async Task<string> CreateNewSessionAsync(string sharedDataDir)
    {
        var historyDir = await EnsureHistoryDirAsync(sharedDataDir);
        // Format "N" gives 32 hex digits with no hyphens, which is used directly as the file-name
        // stem of every file of this session.
        var id = Guid.NewGuid().ToString("N");
        var path = Path.Combine(historyDir, id + ".json");
        // An empty JSON array means zero cells, so EnsureLoadedFromDiskAsync below starts the
        // session with nothing in it.
        if (!await _storage.FileExistsAsync(path))
        {
            await _storage.WriteTextAsync(path, "[]");
        }

        var meta = new SessionMeta
        {
            SessionId = id,
            Title = _i18n.T("history.newChatDefault", "新聊天"),
            CreatedAt = DateTime.Now,
            LastModifiedAt = DateTime.Now,
            TitleStatus = "none"
        };
        // The meta is written before the state is registered, so a session list built right after
        // this call already shows the default title.
        await SaveSessionMetaAsync(sharedDataDir, meta);

        var st = new SessionState(id, historyDir, sharedDataDir, _storage);
        _sessions[id] = st;
        await st.EnsureLoadedFromDiskAsync();
        await WriteLastSessionIdAsync(sharedDataDir, id);
        RaiseUpdated(id);
        return id;
    }

    public async Task LoadSessionAsync(string sharedDataDir, string sessionId)
    {
        var historyDir = await EnsureHistoryDirAsync(sharedDataDir);
        // When the id is already live, the existing state is kept with its cells, queue, worker
        // and cached agent thread, and only its history folder is repointed; only an unknown id
        // gets a new state.
        _sessions.AddOrUpdate(
            sessionId,
            _ => new SessionState(sessionId, historyDir, sharedDataDir, _storage),
            (_, existing) =>
            {
                existing.HistoryDir = historyDir;
                return existing;
            });

        await _sessions[sessionId].EnsureLoadedFromDiskAsync();
        await WriteLastSessionIdAsync(sharedDataDir, sessionId);
        RaiseUpdated(sessionId);
    }

    /// <summary>
    /// An unknown id gets an empty snapshot (no cells, step 0, not running) instead of an
    /// exception.
    /// </summary>
    public SessionSnapshot GetSnapshot(string sessionId)
    {
        if (!_sessions.TryGetValue(sessionId, out var st))
        {
            return new SessionSnapshot(sessionId, new List<NotebookCell>(), 0, false, null);
        }

        lock (st.Lock)
        {
            // The cells are deep-copied by a JSON round trip inside the lock, so the caller gets a
            // list that later edits by the worker do not change; the cost grows with the number of
            // cells and outputs.
            var cloned = JsonSerializer.Deserialize<List<NotebookCell>>(JsonSerializer.Serialize(st.Cells, JsonOpts), JsonOpts)
                         ?? new List<NotebookCell>();
            return new SessionSnapshot(st.SessionId, cloned, st.StepCounter, st.IsRunning, st.ActiveResultCellId);
        }
    }

    public async Task SaveSessionAsync(string sessionId)
    {
        if (!_sessions.TryGetValue(sessionId, out var st)) return;
        await st.SaveToDiskAsync();
        RaiseUpdated(sessionId);
    }

    /// <summary>
    /// A cell id that is not found changes nothing, but the session is still saved and the event
    /// still fires; the Index values of the remaining cells are not renumbered.
    /// </summary>
    public async Task DeleteCellAsync(string sessionId, string cellId)
    {
        if (!_sessions.TryGetValue(sessionId, out var st)) return;
        lock (st.Lock)
        {
            var c = st.Cells.FirstOrDefault(c => c.Id == cellId);
            if (c != null)
            {
                st.Cells.Remove(c);
            }
        }
        await st.SaveToDiskAsync();
        RaiseUpdated(sessionId);
    }

    public async Task EnqueueUserMessageAsync(AiRunRequest req)
    {
        // A blank session id is dropped without a cell, an error or an event.
        if (string.IsNullOrWhiteSpace(req.SessionId)) return;

        if (!_sessions.TryGetValue(req.SessionId, out var st))
        {
            var historyDir = await EnsureHistoryDirAsync(req.SharedDataDir);
            // GetOrAdd makes two callers that race here share one state object rather than each
            // creating its own.
            st = _sessions.GetOrAdd(req.SessionId, _ => new SessionState(req.SessionId, historyDir, req.SharedDataDir, _storage));
            await st.EnsureLoadedFromDiskAsync();
        }

        string resultCellId;
        lock (st.Lock)
        {
            // Each message takes two step numbers: with the counter at 4, the In cell gets 5 and
            // the placeholder Out cell gets 6, and the counter stays at 6.
            st.StepCounter++;
            var inCell = new NotebookCell
            {
                Index = st.StepCounter,
                Tag = "In",
                Content = req.RawText
            };
            st.Cells.Add(inCell);

            st.StepCounter++;
            var outCell = new NotebookCell
            {
                Index = st.StepCounter,
                Tag = "Out",
                Content = "等待中..."
            };
            st.Cells.Add(outCell);
            // The Out cell's id is kept so the queued request tells the worker which cell to fill.
            resultCellId = outCell.Id;
        }

        // The pair is saved and shown before the request is queued, so the UI shows the waiting
        // Out cell even while an earlier request still occupies the worker.
        await st.SaveToDiskAsync();
        await WriteLastSessionIdAsync(req.SharedDataDir, req.SessionId);
        RaiseUpdated(req.SessionId);

        // The record copy made with `with` carries the Out cell id; the caller's request object is
        // left unchanged.
        await st.Queue.Writer.WriteAsync(req with { ResultCellId = resultCellId });
        st.EnsureWorkerStarted(() => RunWorkerLoopAsync(st));

        bool isFirstUserMessage;
        lock (st.Lock)
        {
            // Only In cells with non-blank content count, so this is true just when the message
            // added above is the first real one; a blank message adds an In cell that is not
            // counted and starts no title.
            isFirstUserMessage = st.Cells.Count(c => c.Tag == "In" && !string.IsNullOrWhiteSpace(c.Content)) == 1;
        }
        if (isFirstUserMessage && !string.IsNullOrWhiteSpace(req.RawText))
        {
            // 优先使用标题专用API key，否则使用普通会话的API key
            var titleApiKey = req.TitleApiKey ?? req.AuthToken;
            var titleEndpoint = req.BackendProxyUrl;
            // The call is not awaited, so this method returns without waiting for the title;
            // progress is reported through SessionMetaUpdated.
            GenerateTitleAsync(req.SharedDataDir, req.SessionId, req.RawText, titleApiKey, titleEndpoint, GetTitleModelId(), GetTitleModelProvider());
        }
    }

    /// <summary>
    /// An unknown session or cell id returns without saving or raising. A null html becomes empty,
    /// and the content passes through WrapInIframeIfDangerous before it is stored; the default
    /// title depends on isError.
    /// </summary>
    public async Task AppendHtmlOutputAsync(string sessionId, string cellId, string html, bool isError = false, string? title = null)
    {
        if (!_sessions.TryGetValue(sessionId, out var st)) return;
        lock (st.Lock)
        {
            var cell = st.Cells.FirstOrDefault(c => c.Id == cellId);
            if (cell == null) return;

            cell.Outputs.Add(new OutputItem
            {
                Title = title ?? (isError ? "操作失败" : "系统提示"),
                SubTitle = "UI Action",
                Status = isError ? "error" : "done",
                Html = SessionTools.WrapInIframeIfDangerous(html ?? ""),
                IsOpen = true,
                IsError = isError,
                EndTime = DateTime.Now,
                StartTime = DateTime.Now
            });
        }
        await st.SaveToDiskAsync();
        RaiseUpdated(sessionId);
    }

    // ==== 私有：工作线程 ====
    private async Task RunWorkerLoopAsync(SessionState st)
    {
        // There is one worker for each session, and it reads the queue in order, so requests in a
        // session never run at the same time. Each run gets its own token, which
        // CancelCurrentRequest cancels; a cancelled or failed run marks its Out cell and the worker
        // goes on with the next request.
        await foreach (var req in st.Queue.Reader.ReadAllAsync())
        {
            // A new token for each request; the finally block clears CurrentCts before `using`
            // disposes the source at the end of the iteration.
            using var cts = new CancellationTokenSource();
            st.CurrentCts = cts;
            st.ActiveResultCellId = req.ResultCellId;
            st.IsRunning = true;
            RaiseUpdated(st.SessionId);
            try
            {
                await RunSingleRequestAsync(st, req, cts.Token);
            }
            catch (Exception ex)
            {
                lock (st.Lock)
                {
                    var outCell = st.Cells.FirstOrDefault(c => c.Id == req.ResultCellId);
                    // The label depends on whether this run's token was cancelled, not on the
                    // exception type, so any exception thrown after a cancel shows as interrupted.
                    if (outCell != null) outCell.Content = cts.IsCancellationRequested ? "已中断" : "发生错误: " + ex.Message;
                }
                await st.SaveToDiskAsync();
            }
            finally
            {
                st.CurrentCts = null;
                st.IsRunning = false;
                RaiseUpdated(st.SessionId);
            }
        }
    }

    /// <summary>
    /// Runs one queued request from start to finish and writes everything into the request's Out
    /// cell. A scope is created per request, so the scoped Python and JavaScript services are
    /// disposed when the run ends.
    /// </summary>
    private async Task RunSingleRequestAsync(SessionState st, AiRunRequest req, CancellationToken ct)
    {
        using var scope = _scopeFactory.CreateScope();
        var pythonService = scope.ServiceProvider.GetRequiredService<IPythonService>();
        var jsService = scope.ServiceProvider.GetRequiredService<IJavaScriptExecutionService>();
        // A null or empty file list gives a placeholder text; otherwise the names are joined, e.g.
        // ["a.csv","b.xlsx"] gives "a.csv, b.xlsx".
        var availableFilesText = (req.AvailableFiles == null || req.AvailableFiles.Count == 0)
            ? "(空)"
            : string.Join(", ", req.AvailableFiles);
        // The agent's instructions are this small JSON object of fixed paths plus the file list,
        // not prose.
        var instructionsJson = JsonSerializer.Serialize(new
        {
            libraryId = "/fonts",
            workingDir = "/shared-data",
            aiTempDir = "/shared-data/ai-temp",
            availableFiles = availableFilesText
        });

        // Checked before any setup, so a request cancelled while it waited in the queue stops here
        // and the worker marks it interrupted.
        ct.ThrowIfCancellationRequested();

        // 验证是否有有效的 AuthToken
        if (string.IsNullOrWhiteSpace(req.AuthToken))
        {
            // The method returns normally instead of throwing, so the worker's catch does not
            // overwrite the Out cell text that AppendSystemErrorAsync sets.
            await AppendSystemErrorAsync(st, req.ResultCellId,
                "未获取到有效的 API 密钥，无法使用 AI 服务。请登录或等待访客密钥初始化。");
            return;
        }

        // 验证是否有后端代理 URL
        if (string.IsNullOrWhiteSpace(req.BackendProxyUrl))
        {
            await AppendSystemErrorAsync(st, req.ResultCellId, "后端代理 URL 未配置。");
            return;
        }

        // Model id and provider are read from the account service per request, so a change applies
        // from the next request on.
        var chatModelId = GetChatModelId();
        var agentClient = CreateChatClient(req.BackendProxyUrl, req.AuthToken, chatModelId, GetChatModelProvider());
        // 使用 AgentSkills 包加载 AI 技能
        var skillsFactory = new AgentSkillsFactory(new StorageSkillFileSystem(_storage));

        // 删除旧的废弃技能文件
        try {
            // These two skill files are deleted before the skills are loaded below, so the loaded
            // set never includes them; any failure, such as a file that does not exist, is
            // swallowed.
            await _storage.DeleteFileAsync(Path.Combine(st.SkillsDir, "output-data-file/SKILL.md"));
            await _storage.DeleteFileAsync(Path.Combine(st.SkillsDir, "ai-output-data-file/SKILL.md"));
        } catch {}

        var skills = await skillsFactory.GetAgentSkillsAsync(st.SkillsDir);
        // The skill tools are added after the fixed tools in the agent's tool list.
        var skillTools = skills.GetAsTools(AgentSkillsAsToolsStrategy.Direct);
        
        // Function invocation makes the client run the tool calls itself and hand the results back
        // to the model inside one run.
        var chatClient = new ChatClientBuilder(agentClient).UseFunctionInvocation().Build();

        // The tools get the session, the Out cell id, callbacks for update and save, and the run's
        // token, so tool output lands in the same Out cell and stops when the run is cancelled.
        var tools = new SessionTools(
            st, req.ResultCellId, pythonService, jsService, _storage,
            () => RaiseUpdated(st.SessionId),
            async () => await st.SaveToDiskAsync(),
            ct);

        // The explicit names given here are the function names the model sees and calls.
        var aiAgent = chatClient.AsAIAgent(
            instructions: instructionsJson,
            tools: new List<AITool>
            {
                AIFunctionFactory.Create(tools.RunPython, "RunPython"),
                AIFunctionFactory.Create(tools.RunJavaScript, "RunJavaScript"),
                AIFunctionFactory.Create(tools.GetQuickerDic, "GetQuickerDic"),
                AIFunctionFactory.Create(tools.GetQuickerFuncDic, "GetQuickerFuncDic"),
                AIFunctionFactory.Create(tools.OutputQuickerAction, "OutputQuickerAction"),
                AIFunctionFactory.Create(tools.GetQuickeHttp, "GetQuickeHttp"),
                AIFunctionFactory.Create(tools.GetQuicker2Json, "GetQuicker2Json"),
                AIFunctionFactory.Create(tools.OutputTextFileToUserView, "OutputTextFileToUserView"),
                AIFunctionFactory.Create(tools.OutputEChartsOptionJsonFileToUserView, "OutputEChartsOptionJsonFileToUserView"),
                AIFunctionFactory.Create(tools.OutputBinaryFileToUserDownload, "OutputBinaryFileToUserDownload")
            }.Concat(skillTools).ToList());

        // --- Agent 会话状态管理 ---
        // 优先使用内存中的会话，如果没有则尝试从磁盘持久化加载其序列化数据
        var agentSession = st.ActiveThread;

        // The agent session is looked up in memory, then in the thread file, then created new; an
        // unreadable thread file gives a new session without the earlier context. The result is
        // cached on the state so later requests skip the disk.
        if (agentSession == null)
        {
            var threadPath = Path.Combine(st.HistoryDir, st.SessionId + ".thread.json");
            if (await _storage.FileExistsAsync(threadPath))
            {
                try
                {
                    var json = await _storage.ReadTextAsync(threadPath);
                    using var doc = JsonDocument.Parse(json);
                    agentSession = await aiAgent.DeserializeSessionAsync(doc.RootElement);
                }
                catch
                {
                    agentSession = await aiAgent.CreateSessionAsync();
                }
            }
            else
            {
                agentSession = await aiAgent.CreateSessionAsync();
            }

            st.ActiveThread = agentSession;
        }

        // 构造用户请求
        var userMessage = new ChatMessage(ChatRole.User, req.RawText);

        // Each pass is one streaming run; the loop ends on the first pass that produces no
        // approval request, and each approval answer becomes the next pass's input.
        while (true) // Loop to handle consecutive Function Calls with Approval
        {
            ct.ThrowIfCancellationRequested();
            // Start time of this pass, used as the StartTime of the feedback item added below.
            var userTakeoverStartTime = DateTime.Now;

            // 更新状态为“思考中”
            lock (st.Lock)
            {
                var outCell = st.Cells.FirstOrDefault(c => c.Id == req.ResultCellId);
                if (outCell != null) outCell.Content = "思考中...";
            }

            await st.SaveToDiskAsync();
            RaiseUpdated(st.SessionId);

            // Every content of every update is kept here, whatever its role, so approval requests
            // and responses can be found after the stream ends.
            var flowNodes = new List<AIContent>();
            AIContent? lastProcessedContent = null;
            var streamingTextBuffer = new StringBuilder();

            await foreach (var update in aiAgent.RunStreamingAsync(userMessage, agentSession, cancellationToken: ct))
            {
                flowNodes.AddRange(update.Contents);

                if (update.Role == ChatRole.Assistant)
                {
                    foreach (var content in update.Contents)
                    {
                        // 检查当前是否处于文本流中，且下一块是非文本或当前流结束
                        if (lastProcessedContent is TextContent && content is not TextContent && streamingTextBuffer.Length > 0)
                        {
                            // Rendered with Markdig's advanced extensions, such as tables, then
                            // passed through WrapInIframeIfDangerous like other HTML.
                            var pipeline = new MarkdownPipelineBuilder().UseAdvancedExtensions().Build();
                            var fullHtml = Markdown.ToHtml(streamingTextBuffer.ToString(), pipeline);
                            fullHtml = SessionTools.WrapInIframeIfDangerous(fullHtml);

                            lock (st.Lock)
                            {
                                var outC = st.Cells.FirstOrDefault(c => c.Id == req.ResultCellId);
                                outC?.Outputs.Add(new OutputItem
                                {
                                    Title = "AI 回复",
                                    SubTitle = "Answer",
                                    Status = "done",
                                    Html = fullHtml,
                                    IsOpen = true,
                                    StartTime = DateTime.Now,
                                    EndTime = DateTime.Now
                                });
                            }
                            await st.SaveToDiskAsync(); RaiseUpdated(st.SessionId);
                            streamingTextBuffer.Clear();
                        }

                        lastProcessedContent = content;
                        // Chunks that are only whitespace are dropped until text has begun, so a
                        // stream made only of whitespace adds no answer output; later ones are kept.
                        if (content is TextContent tc && (streamingTextBuffer.Length > 0 || !string.IsNullOrWhiteSpace(tc.Text)))
                        {
                            streamingTextBuffer.Append(tc.Text);
                        }
                    }
                }
            }

            // 处理循环结束时剩余的缓冲文字
            if (streamingTextBuffer.Length > 0)
            {
                // Text still buffered when the stream ends, such as a closing answer with no tool
                // call after it, is rendered and added the same way.
                var pipeline = new MarkdownPipelineBuilder().UseAdvancedExtensions().Build();
                var fullHtml = Markdown.ToHtml(streamingTextBuffer.ToString(), pipeline);
                fullHtml = SessionTools.WrapInIframeIfDangerous(fullHtml);

                lock (st.Lock)
                {
                    var outC = st.Cells.FirstOrDefault(c => c.Id == req.ResultCellId);
                    outC?.Outputs.Add(new OutputItem
                    {
                        Title = "AI 回复", SubTitle = "Answer", Status = "done",
                        Html = fullHtml, IsOpen = true, StartTime = DateTime.Now, EndTime = DateTime.Now
                    });
                }
                await st.SaveToDiskAsync(); RaiseUpdated(st.SessionId);
                streamingTextBuffer.Clear();
            }

            // Only the first approval response is shown, as HTML-encoded text of its raw
            // representation, in a collapsed item.
            var approvalResponses = flowNodes.OfType<ToolApprovalResponseContent>().ToList();
            if (approvalResponses.Count > 0)
            {
                var resultContent = approvalResponses.First().RawRepresentation?.ToString() ?? "";
                tools.AppendTimelineItem(new OutputItem
                {
                    Title = "系统反馈", SubTitle = "Function Response", Status = "done",
                    Html = $"<div class='text-muted small'>{WebUtility.HtmlEncode(resultContent)}</div>",
                    IsOpen = false, 
                    EndTime = DateTime.Now,
                    StartTime = userTakeoverStartTime
                });
                await st.SaveToDiskAsync();
                RaiseUpdated(st.SessionId);
            }

            var approvalRequests = flowNodes.OfType<ToolApprovalRequestContent>().ToList();

            // No approval request means the agent has finished: the Out cell is marked complete
            // and the loop exits to save the thread.
            if (approvalRequests.Count == 0) 
            {
                lock (st.Lock)
                {
                    var outCell = st.Cells.FirstOrDefault(c => c.Id == req.ResultCellId);
                    if (outCell != null) outCell.Content = "完成";
                }

                await st.SaveToDiskAsync();
                RaiseUpdated(st.SessionId);
                break;
            }

            // Only the first approval request of a pass is handled; any others in the same pass
            // get no response.
            var request = approvalRequests.First();
            var functionCall = request.ToolCall as FunctionCallContent;
            var funcName = functionCall?.Name;

            lock (st.Lock)
            {
                var outCell = st.Cells.FirstOrDefault(c => c.Id == req.ResultCellId);
                if (outCell != null)
                {
                    // A "purpose" argument on the call becomes the status text, e.g. purpose "load
                    // sales data" shows "load sales data..."; without one, the function name is
                    // shown.
                    string purpose = functionCall?.Arguments?.TryGetValue("purpose", out var p) == true
                        ? p?.ToString() ?? ""
                        : "";

                    outCell.Content = string.IsNullOrWhiteSpace(purpose) 
                        ? $"执行 {funcName}..." 
                        : $"{purpose}...";
                }
            }
            
            await st.SaveToDiskAsync();
            RaiseUpdated(st.SessionId);

            // The request is approved with true and sent as the next user message, so the next
            // pass continues in the same agent session.
            var approvalMsg = new ChatMessage(ChatRole.User, new List<AIContent>(1) { request.CreateResponse(true) });

            await Task.Delay(10); 

            userMessage = approvalMsg;

            // 进入下一个循环推理，等待 AI 读取工具结果并给出总结或新的工具调用
        }

        // The thread is written only after a normal finish, in web JSON options, to the thread
        // file that later requests and GenerateAppCodeAsync read; on failure the old file stays
        // and the Out cell keeps its completed state.
        try
        {
            if (agentSession != null)
            {
                var threadPath = Path.Combine(st.HistoryDir, st.SessionId + ".thread.json");
                var rawJson = (await aiAgent.SerializeSessionAsync(agentSession, JsonSerializerOptions.Web)).GetRawText();
                await _storage.WriteTextAsync(threadPath, rawJson);
            }
        }
        catch (Exception)
        {
            // fallback silently if serialization fails
        }
    }

    /// <summary>
    /// Adds an error output and marks the Out cell as failed; if the cell is not found, it returns
    /// from inside the lock without saving or raising.
    /// </summary>
    private async Task AppendSystemErrorAsync(SessionState st, string outCellId, string message)
    {
        lock (st.Lock)
        {
            var outCell = st.Cells.FirstOrDefault(c => c.Id == outCellId);
            if (outCell == null) return;

            outCell.Outputs.Add(new OutputItem
            {
                Title = "配置错误",
                SubTitle = "Missing ApiKey",
                Status = "error",
                Html = $"<div class='text-danger'>{WebUtility.HtmlEncode(message)}</div>",
                IsOpen = true,
                IsError = true,
                StartTime = DateTime.Now,
                EndTime = DateTime.Now
            });

            outCell.Content = "发生错误";
        }

        await st.SaveToDiskAsync();
        RaiseUpdated(st.SessionId);
    }

    /// <summary>
    /// Removes the live state and cached meta, and cancels and disposes any running title token,
    /// before deleting the cell file and the meta file; failures to delete are ignored.
    /// </summary>
    public async Task DeleteSessionAsync(string sharedDataDir, string sessionId)
    {
        var historyDir = await EnsureHistoryDirAsync(sharedDataDir);
        _sessions.TryRemove(sessionId, out _);
        _sessionMetas.TryRemove(sessionId, out _);
        if (_titleGenerationCts.TryRemove(sessionId, out var cts))
        {
            cts.Cancel();
            cts.Dispose();
        }
        var path = Path.Combine(historyDir, sessionId + ".json");
        var metaPath = Path.Combine(historyDir, sessionId + ".meta.json");

        try
        {
            await _storage.DeleteFileAsync(path);
        }
        catch
        {
            // ignored
        }

        try
        {
            await _storage.DeleteFileAsync(metaPath);
        }
        catch
        {
            // ignored
        }
    }

    /// <summary>
    /// Returns false and changes nothing while a title is being generated. A blank title resets to
    /// the default. Status "done" with a non-default title makes a later GenerateTitleAsync skip
    /// this session, but a rename back to the default title does not.
    /// </summary>
    public async Task<bool> RenameSessionAsync(string sharedDataDir, string sessionId, string newTitle)
    {
        var meta = await GetOrCreateSessionMetaAsync(sharedDataDir, sessionId);
        if (meta.TitleStatus == "generating")
        {
            return false;
        }
        meta.Title = string.IsNullOrWhiteSpace(newTitle) ? _i18n.T("history.newChatDefault", "新聊天") : newTitle.Trim();
        meta.TitleStatus = "done";
        meta.LastModifiedAt = DateTime.Now;
        await SaveSessionMetaAsync(sharedDataDir, meta);
        RaiseMetaUpdated(sessionId);
        return true;
    }

    /// <summary>
    /// Builds the export from the saved cell file, not from memory, and throws
    /// FileNotFoundException when that file is missing.
    /// </summary>
    public async Task<string> ExportSessionToHtmlAsync(string sharedDataDir, string sessionId, string exportDir)
    {
        var historyDir = await EnsureHistoryDirAsync(sharedDataDir);
        var sessionPath = Path.Combine(historyDir, sessionId + ".json");
        if (!await _storage.FileExistsAsync(sessionPath))
        {
            throw new FileNotFoundException("会话文件不存在");
        }
        var sessionJson = await _storage.ReadTextAsync(sessionPath);
        var cells = JsonSerializer.Deserialize<List<NotebookCell>>(sessionJson, JsonOpts) ?? new();
        var meta = await GetOrCreateSessionMetaAsync(sharedDataDir, sessionId);

        var title = string.IsNullOrWhiteSpace(meta.Title) ? "对话记录" : meta.Title;
        var html = BuildSessionHtml(cells, title, meta.CreatedAt);

        await _storage.CreateDirectoryAsync(exportDir);
        var safeTitle = SanitizeFileName(title);
        // The file name is the sanitized title, an underscore and the local time as
        // yyyyMMdd_HHmmss, so repeated exports of one session do not overwrite each other unless
        // they fall in the same second.
        var fileName = $"{safeTitle}_{DateTime.Now:yyyyMMdd_HHmmss}.html";
        var fullPath = Path.Combine(exportDir, fileName);
        await _storage.WriteTextAsync(fullPath, html);

        return fullPath;
    }

    /// <summary>
    /// Cached metas are returned without disk access. A missing file gives a default meta that is
    /// written to disk. Unreadable JSON or JSON that reads as null gives a default meta that is
    /// cached but not written, so the bad file stays.
    /// </summary>
    public async Task<SessionMeta> GetOrCreateSessionMetaAsync(string sharedDataDir, string sessionId)
    {
        if (_sessionMetas.TryGetValue(sessionId, out var cachedMeta))
        {
            return cachedMeta;
        }

        var historyDir = await EnsureHistoryDirAsync(sharedDataDir);
        var metaPath = Path.Combine(historyDir, sessionId + ".meta.json");

        SessionMeta meta;
        if (await _storage.FileExistsAsync(metaPath))
        {
            try
            {
                var json = await _storage.ReadTextAsync(metaPath);
                meta = JsonSerializer.Deserialize<SessionMeta>(json, JsonOpts) ?? new SessionMeta
                {
                    SessionId = sessionId,
                    Title = _i18n.T("history.newChatDefault", "新聊天")
                };
            }
            catch
            {
                meta = new SessionMeta
                {
                    SessionId = sessionId,
                    Title = _i18n.T("history.newChatDefault", "新聊天")
                };
            }
        }
        else
        {
            meta = new SessionMeta
            {
                SessionId = sessionId,
                Title = _i18n.T("history.newChatDefault", "新聊天")
            };
            await SaveSessionMetaAsync(sharedDataDir, meta);
        }

        _sessionMetas[sessionId] = meta;
        return meta;
    }

    /// <summary>
    /// Lists every session cell file with its title, newest LastModifiedAt first. IsProcessing is
    /// true only for sessions that are live in memory and running.
    /// </summary>
    public async Task<List<ChatSessionInfo>> GetSessionListAsync(string sharedDataDir)
    {
        var historyDir = await EnsureHistoryDirAsync(sharedDataDir);
        var result = new List<ChatSessionInfo>();
        var files = await _storage.ListFilesAsync(historyDir, "*.json");
        foreach (var file in files)
        {
            var fileName = Path.GetFileNameWithoutExtension(file);
            // The extension is stripped only once, so "x.meta.json" gives "x.meta" and
            // "x.thread.json" gives "x.thread"; these, and names that start with an underscore,
            // are skipped.
            if (fileName.StartsWith("_") || fileName.EndsWith(".meta") || fileName.EndsWith(".thread"))
            {
                continue;
            }

            // For a session with no meta file, this call writes a default one.
            var meta = await GetOrCreateSessionMetaAsync(sharedDataDir, fileName);
            result.Add(new ChatSessionInfo
            {
                Id = fileName,
                Title = meta.Title,
                LastModified = meta.LastModifiedAt,
                IsTitleGenerating = meta.TitleStatus == "generating",
                IsProcessing = _sessions.TryGetValue(fileName, out var st) && st.IsRunning
            });
        }

        return result.OrderByDescending(x => x.LastModified).ToList();
    }

    /// <summary>
    /// 检查指定会话是否正在进行标题生成
    /// </summary>
    public bool IsTitleGenerating(string sessionId)
    {
        // Looks only at the cache, so a session whose meta has not been loaded reports false.
        return _sessionMetas.TryGetValue(sessionId, out var meta) && meta.TitleStatus == "generating";
    }

    /// <summary>
    /// 根据对话历史生成应用代码
    /// </summary>
    public async Task<string> GenerateAppCodeAsync(string sessionId, string appName, string appDescription, string authToken, string backendProxyUrl)
    {
        if (!_sessions.TryGetValue(sessionId, out var st))
        {
            throw new InvalidOperationException("Session not found");
        }

        var finalPrompt = JsonSerializer.Serialize(new {
            appName,
            appDescription = string.IsNullOrWhiteSpace(appDescription) ? "无" : appDescription });
        
        var packageAppModelId = GetPackageAppModelId();
        var rawClient = CreateChatClient(backendProxyUrl, authToken, packageAppModelId, GetPackageAppModelProvider(), "package-app");
        var chatClient = new ChatClientBuilder(rawClient).UseFunctionInvocation().Build();
        var aiAgent = chatClient.AsAIAgent(instructions: finalPrompt);
        
        // 获取会话历史
        var session = st.ActiveThread;
        // Reuses the cached agent thread or the saved thread file so the model sees the chat
        // history; without either, the run starts from an empty session.
        if (session == null)
        {
            var threadPath = Path.Combine(st.HistoryDir, st.SessionId + ".thread.json");
            if (await _storage.FileExistsAsync(threadPath))
            {
                try
                {
                    var json = await _storage.ReadTextAsync(threadPath);
                    using var doc = JsonDocument.Parse(json);
                    session = await aiAgent.DeserializeSessionAsync(doc.RootElement);
                }
                catch
                {
                }
            }
        }

        if (session == null)
        {
            session = await aiAgent.CreateSessionAsync();
        }

        var result = await aiAgent.RunAsync(new ChatMessage(ChatRole.User, "请根据我们的对话历史，生成Python应用代码。"), session);
        // Only the first text content of the assistant messages is used; empty when there is none.
        var replyText = result.Messages
            .Where(m => m.Role == ChatRole.Assistant)
            .SelectMany(m => m.Contents)
            .OfType<TextContent>()
            .Select(t => t.Text)
            .FirstOrDefault() ?? "";

        // 提取代码块（去除可能的markdown标记）
        var startIdx = replyText.IndexOf("```python");
        if (startIdx >= 0)
        {
            startIdx += "```python".Length;
            var endIdx = replyText.IndexOf("```", startIdx);
            if (endIdx > startIdx)
            {
                return replyText.Substring(startIdx, endIdx - startIdx).Trim();
            }
        }
        
        // Otherwise the first fence of any kind is used, skipping its language line, e.g.
        // "```py\nx=1\n```" gives "x=1"; with no closing fence, the whole reply is returned.
        startIdx = replyText.IndexOf("```");
        if (startIdx >= 0)
        {
            startIdx += 3;
            var skipLang = replyText.IndexOf('\n', startIdx);
            // When the newline comes right after the fence, nothing is skipped and Trim removes
            // it.
            if (skipLang > startIdx) startIdx = skipLang + 1;
            
            var endIdx = replyText.IndexOf("```", startIdx);
            if (endIdx > startIdx)
            {
                return replyText.Substring(startIdx, endIdx - startIdx).Trim();
            }
        }

        return replyText;
    }

    /// <summary>
    /// These read the account service on every call, so the model settings are never cached here.
    /// </summary>
    private string GetChatModelId() => _accountService.ChatModel;
    private string GetChatModelProvider() => _accountService.ChatModelProvider;
    private string GetTitleModelId() => _accountService.TitleModel;
    private string GetTitleModelProvider() => _accountService.TitleModelProvider;
    private string GetPackageAppModelId() => _accountService.PackageAppModel;
    private string GetPackageAppModelProvider() => _accountService.PackageAppModelProvider;

    private static bool IsGeminiProvider(string provider) =>
        provider.Equals("gemini", StringComparison.OrdinalIgnoreCase);

    /// <summary>
    /// Builds a chat client for the provider, matched case-insensitively. For base B and prefix P:
    /// gemini uses endpoint B with model "P/model"; anthropic uses B without its trailing slash
    /// plus "/P"; any other provider gets an OpenAI client on B plus "/P/v1". Without a prefix,
    /// those become the plain model id, B, and B plus "/v1".
    /// </summary>
    private static IChatClient CreateChatClient(string baseEndpoint, string apiKey, string modelId, string provider, string? routePrefix = null)
    {
        if (IsGeminiProvider(provider))
        {
            var geminiModelId = routePrefix != null ? routePrefix + "/" + modelId : modelId;
            return new GeminiDotnet.Extensions.AI.GeminiChatClient(new GeminiDotnet.GeminiClientOptions
            {
                Endpoint = new Uri(baseEndpoint),
                ApiKey = apiKey,
                ModelId = geminiModelId
            });
        }

        if (provider.Equals("anthropic", StringComparison.OrdinalIgnoreCase))
        {
            var anthropicEndpoint = routePrefix != null
                ? baseEndpoint.TrimEnd('/') + "/" + routePrefix
                : baseEndpoint.TrimEnd('/');
            var anthropicClient = new AnthropicClient
            {
                AuthToken = apiKey,
                BaseUrl = anthropicEndpoint
            };
            return anthropicClient.AsIChatClient(modelId);
        }

        var openAiEndpoint = routePrefix != null
            ? baseEndpoint.TrimEnd('/') + "/" + routePrefix + "/v1"
            : baseEndpoint.TrimEnd('/') + "/v1";

        var openAiClient = new OpenAIClient(
            new System.ClientModel.ApiKeyCredential(apiKey),
            new OpenAIClientOptions
            {
                Endpoint = new Uri(openAiEndpoint)
            });
        return openAiClient.GetChatClient(modelId).AsIChatClient();
    }

    /// <summary>
    /// Skips when there is no key, or when the title is already done and differs from both the
    /// localized and the literal default. It marks the meta as generating, runs the request with a
    /// 15 second token that DeleteSessionAsync can cancel, and re-reads the meta before writing.
    /// </summary>
    private async Task GenerateTitleAsync(string sharedDataDir, string sessionId, string firstMessage, string apiKey, string endpoint, string modelId, string modelProvider)
    {
        if (string.IsNullOrWhiteSpace(apiKey))
        {
            return;
        }

        var existingMeta = await GetOrCreateSessionMetaAsync(sharedDataDir, sessionId);

        var defaultTitle = _i18n.T("history.newChatDefault", "新聊天");
        if (existingMeta.TitleStatus == "done" &&
            existingMeta.Title != defaultTitle &&
            existingMeta.Title != "新聊天")
        {
            return;
        }

        existingMeta.TitleStatus = "generating";
        await SaveSessionMetaAsync(sharedDataDir, existingMeta);
        RaiseMetaUpdated(sessionId);

        var timeoutCts = new CancellationTokenSource(TitleGenerationTimeoutMs);
        _titleGenerationCts[sessionId] = timeoutCts;

        try
        {
            var title = await GenerateTitleWithAiAsync(firstMessage, apiKey, endpoint, modelId, modelProvider, timeoutCts.Token);
            
            var meta = await GetOrCreateSessionMetaAsync(sharedDataDir, sessionId);
            // After the await, the result is used only while the status is still "generating".
            if (meta.TitleStatus != "generating")
            {
                return;
            }
            
            meta.Title = string.IsNullOrWhiteSpace(title) ? defaultTitle : title.Trim();
            meta.TitleStatus = "done";
            meta.LastModifiedAt = DateTime.Now;
            await SaveSessionMetaAsync(sharedDataDir, meta);
            RaiseMetaUpdated(sessionId);
        }
        catch (OperationCanceledException)
        {
            var meta = await GetOrCreateSessionMetaAsync(sharedDataDir, sessionId);
            if (meta.TitleStatus == "generating")
            {
                meta.Title = defaultTitle;
                meta.TitleStatus = "timeout";
                meta.LastModifiedAt = DateTime.Now;
                await SaveSessionMetaAsync(sharedDataDir, meta);
                RaiseMetaUpdated(sessionId);
            }
        }
        catch (Exception)
        {
            var meta = await GetOrCreateSessionMetaAsync(sharedDataDir, sessionId);
            if (meta.TitleStatus == "generating")
            {
                meta.Title = defaultTitle;
                meta.TitleStatus = "done";
                meta.LastModifiedAt = DateTime.Now;
                await SaveSessionMetaAsync(sharedDataDir, meta);
                RaiseMetaUpdated(sessionId);
            }
        }
        finally
        {
            _titleGenerationCts.TryRemove(sessionId, out _);
            timeoutCts.Dispose();
        }
    }

    /// <summary>
    /// The user's message is embedded as a serialized JSON object, so quotes and newlines in it are
    /// escaped inside the prompt.
    /// </summary>
    private async Task<string> GenerateTitleWithAiAsync(string message, string apiKey, string endpoint, string modelId, string modelProvider, CancellationToken ct)
    {
        var systemPrompt = $$$"""
你是一个标题生成助手。请根据用户的第一条消息，生成一个简短的会话标题。

要求：
1. 标题不超过20个字
2. 准确反映会话主题
3. 只返回标题文本，不要包含任何解释或引号
4. 使用与用户消息相同的语言
5. 如果用户提出了数据分析需求，。如RFM，或者帕累托等，只返回数据分析的名称，例如RFM分析，帕累托分析，重点关注核心概念，忽略技术细节(分析数据等)

用户消息：{{{JsonSerializer.Serialize(new { message })}}}
""";

        string title;
        // Provider "openai" calls the OpenAI SDK directly on the base plus "/title-generation/v1";
        // other providers go through CreateChatClient with the same route prefix.
        if (modelProvider.Equals("openai", StringComparison.OrdinalIgnoreCase))
        {
            var titleEndpoint = endpoint.TrimEnd('/') + "/title-generation/v1";
            var client = new OpenAIClient(new System.ClientModel.ApiKeyCredential(apiKey), new OpenAIClientOptions { Endpoint = new Uri(titleEndpoint) });
            var chatClient = client.GetChatClient(modelId);
            var chatResult = await chatClient.CompleteChatAsync([
                OpenAI.Chat.ChatMessage.CreateSystemMessage(systemPrompt),
                OpenAI.Chat.ChatMessage.CreateUserMessage("生成标题")
            ], cancellationToken: ct);
            title = chatResult?.Value?.Content?.FirstOrDefault()?.Text ?? "";
        }
        else
        {
            var chatClient = new ChatClientBuilder(
                CreateChatClient(endpoint, apiKey, modelId, modelProvider, "title-generation")).Build();
            var messages = new List<Microsoft.Extensions.AI.ChatMessage>
            {
                new(ChatRole.System, systemPrompt),
                new(ChatRole.User, "生成标题")
            };
            var response = await chatClient.GetResponseAsync(messages, cancellationToken: ct);
            title = response?.Text ?? "";
        }

        // Straight and CJK quote marks the model may wrap around the title are removed from both
        // ends only.
        title = title.Trim('"', '“', '”', '\'', '「', '」', '『', '』');

        // Length counts UTF-16 units: a 25-unit title becomes its first 20 units plus "...", 23 in
        // all.
        if (title.Length > 20)
        {
            title = title[..20] + "...";
        }

        return title;
    }

    /// <summary>
    /// Every history path in this class is built from this result; the folder is created each time
    /// it is asked for.
    /// </summary>
    private async Task<string> EnsureHistoryDirAsync(string sharedDataDir)
    {
        var dir = Path.Combine(sharedDataDir, "history");
        await _storage.CreateDirectoryAsync(dir);
        return dir;
    }

    /// <summary>
    /// Overwrites the pointer file with the bare id and no newline.
    /// </summary>
    private async Task WriteLastSessionIdAsync(string sharedDataDir, string sessionId)
    {
        var dir = await EnsureHistoryDirAsync(sharedDataDir);
        var path = Path.Combine(dir, LastSessionFileName);
        await _storage.WriteTextAsync(path, sessionId);
    }

    /// <summary>
    /// The cache is updated only after the write, with the same object, so later edits made through
    /// the cache change the object that was saved.
    /// </summary>
    private async Task SaveSessionMetaAsync(string sharedDataDir, SessionMeta meta)
    {
        var dir = await EnsureHistoryDirAsync(sharedDataDir);
        var path = Path.Combine(dir, meta.SessionId + ".meta.json");
        var json = JsonSerializer.Serialize(meta, JsonOpts);
        await _storage.WriteTextAsync(path, json);
        _sessionMetas[meta.SessionId] = meta;
        
    }

    /// <summary>
    /// A handler's exception is caught here, so it never reaches the worker or the caller; handlers
    /// after the failing one in the invocation list are not called.
    /// </summary>
    private void RaiseUpdated(string sessionId)
    {
        try { SessionUpdated?.Invoke(sessionId); } catch { }
    }

    private void RaiseMetaUpdated(string sessionId)
    {
        try { SessionMetaUpdated?.Invoke(sessionId); } catch { }
    }

    /// <summary>
    /// Each character invalid in a file name on this platform becomes '_', e.g. "a/b" gives "a_b",
    /// and surrounding whitespace is then trimmed.
    /// </summary>
    private static string SanitizeFileName(string name)
    {
        var invalid = Path.GetInvalidFileNameChars();
        var sb = new StringBuilder();
        foreach (var ch in name)
        {
            sb.Append(invalid.Contains(ch) ? '_' : ch);
        }
        return sb.ToString().Trim();
    }

    /// <summary>
    /// Builds a standalone HTML page: In cells as encoded text, and Out cells as their visible,
    /// non-error outputs, with HTML inserted as is and charts drawn by ECharts loaded from a CDN.
    /// </summary>
    private static string BuildSessionHtml(List<NotebookCell> cells, string title, DateTime createdAt)
    {
        var sb = new StringBuilder();
        var exportTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        sb.AppendLine("<!doctype html>");
        sb.AppendLine("<html lang=\"zh\">");
        sb.AppendLine("<head>");
        sb.AppendLine("  <meta charset=\"utf-8\"/>");
        sb.AppendLine("  <meta name=\"viewport\" content=\"width=device-width,initial-scale=1\"/>");
        sb.AppendLine($"  <title>{WebUtility.HtmlEncode(title)}</title>");
        sb.AppendLine("  <script src=\"https://cdn.jsdelivr.net/npm/echarts@5/dist/echarts.min.js\"></script>");
        sb.AppendLine("  <style>");
        sb.AppendLine("    body{font-family:-apple-system,BlinkMacSystemFont,\"Segoe UI\",Roboto,Helvetica,Arial,\"PingFang SC\",\"Microsoft YaHei\",sans-serif;margin:24px;color:#111;background:#f5f5f5;}");
        sb.AppendLine("    .title{font-size:22px;font-weight:800;margin:0 0 8px 0;}");
        sb.AppendLine("    .meta{color:#666;font-size:12px;margin-bottom:18px;}");
        sb.AppendLine("    .message{margin:14px 0;padding:12px 16px;border-radius:12px;}"); 
        sb.AppendLine("    .user-msg{background:#007bff;color:#fff;margin-left:40px;}"); 
        sb.AppendLine("    .ai-msg{background:#fff;border:1px solid #e0e0e0;margin-right:40px;}"); 
        sb.AppendLine("    .output{margin:8px 0;padding:10px;background:#fafafa;border-radius:8px;border:1px solid #eee;}");
        sb.AppendLine("    pre,code{font-family:ui-monospace,SFMono-Regular,Menlo,Monaco,Consolas,monospace;}");
        sb.AppendLine("    pre{background:#1e1e1e;color:#d4d4d4;padding:12px;border-radius:8px;overflow:auto;}");
        sb.AppendLine("    table{border-collapse:collapse;width:100%;}");
        sb.AppendLine("    th,td{border:1px solid #e6e6e6;padding:8px;text-align:left;}");
        sb.AppendLine("    th{background:#fafafa;}");
        sb.AppendLine("    .chart{width:100%;height:400px;}");
        sb.AppendLine("  </style>");
        sb.AppendLine("</head>");
        sb.AppendLine("<body>");
        sb.AppendLine($"  <div class=\"title\">{WebUtility.HtmlEncode(title)}</div>");
        sb.AppendLine($"  <div class=\"meta\">创建时间：{createdAt:yyyy-MM-dd HH:mm} | 导出时间：{exportTime}</div>");

        int chartIndex = 0;

        foreach (var cell in cells)
        {
            // In cells with blank content are left out, and Out cells without outputs are left
            // out, so status text never appears in the export.
            if (cell.Tag == "In" && !string.IsNullOrWhiteSpace(cell.Content))
            {
                sb.AppendLine($"  <div class=\"message user-msg\">{WebUtility.HtmlEncode(cell.Content)}</div>");
                continue;
            }

            if (cell.Tag == "Out" && cell.Outputs?.Any() == true)
            {
                sb.AppendLine("  <div class=\"message ai-msg\">");
                foreach (var output in cell.Outputs.Where(x => x is { IsHide: false, IsError: false }))
                {
                    if (!string.IsNullOrWhiteSpace(output.Html))
                    {
                        sb.AppendLine($"    <div class=\"output\">{output.Html}</div>");
                    }
                    if (!string.IsNullOrWhiteSpace(output.ChartOptionJson))
                    {
                        // The counter runs across the whole document, giving the ids chart_1,
                        // chart_2 and so on, so no two charts share an element id.
                        chartIndex++;
                        var chartId = $"chart_{chartIndex}";
                        // The option JSON is serialized again into a JS string literal and parsed
                        // in the page, e.g. {"a":1} is written as "{\"a\":1}".
                        var optionJson = JsonSerializer.Serialize(output.ChartOptionJson);
                        sb.AppendLine($"    <div class=\"output\"><div id=\"{chartId}\" class=\"chart\"></div></div>");
                        sb.AppendLine("    <script>");
                        sb.AppendLine("      (function(){");
                        sb.AppendLine($"        var dom = document.getElementById('{chartId}');");
                        // If the element is missing or the ECharts script did not load, the chart
                        // is skipped without a script error.
                        sb.AppendLine("        if(!dom || !window.echarts) return;");
                        sb.AppendLine("        var chart = echarts.init(dom);");
                        sb.AppendLine($"        var option = JSON.parse({optionJson});");
                        sb.AppendLine("        chart.setOption(option);");
                        sb.AppendLine("      })();");
                        sb.AppendLine("    </script>");
                    }
                }
                sb.AppendLine("  </div>");
            }
        }

        sb.AppendLine("</body>");
        sb.AppendLine("</html>");
        return sb.ToString();
    }
}
