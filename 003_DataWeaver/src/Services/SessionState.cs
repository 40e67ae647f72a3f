/*
 * Holds one notebook session's state. Its cells are loaded from and saved to a JSON history file
 * in HistoryDir. AI run requests from any caller pass through a queue to a single worker loop, and
 * the class also tracks the active run. EnsureLoadedFromDiskAsync should run before
 * SaveToDiskAsync, because a failed load turns later saves into no-ops. Cells and StepCounter are
 * replaced or read under Lock.
 */
using Microsoft.Agents.AI;
using System.Linq;
using System.Text.Json;
using System.Threading.Channels;
using DataWeaver.Models;
using System.IO;

namespace DataWeaver.Services;

/// <summary>
/// Work item queued for the session worker; the init properties default to empty strings, except
/// TitleApiKey, which has no default.
/// </summary>
public record AiRunRequest(
    string SessionId,
    string SharedDataDir,
    string AiOutputDir,
    List<string> AvailableFiles)
{
    public string ResultCellId { get; init; } = "";
    public string RawText { get; init; } = "";
    public string BackendProxyUrl { get; init; } = "";
    public string AuthToken { get; init; } = "";
    public string TitleApiKey { get; init; }
}

public sealed class SessionState
{
    public string SessionId { get; }
    private readonly IStorageService _storage;
    
    public string WorkspaceDir { get; set; } = "";
    public string HistoryDir { get; set; } = "";
    public string SkillsDir => Path.Combine(WorkspaceDir, "skills");

    /// <summary>
    /// Guards Cells and StepCounter; loading replaces them and saving serializes Cells while
    /// holding it.
    /// </summary>
    public readonly object Lock = new();

    public List<NotebookCell> Cells { get; private set; } = [];

    /// <summary>
    /// Any number of writers may enqueue, but the channel is declared with a single reader, the one
    /// worker started by EnsureWorkerStarted.
    /// </summary>
    public Channel<AiRunRequest> Queue { get; } = Channel.CreateUnbounded<AiRunRequest>(
        new UnboundedChannelOptions { SingleReader = true, SingleWriter = false });

    public AgentSession? ActiveThread { get; set; }
    public int StepCounter { get; set; }
    public bool IsRunning { get; set; }
    public string? ActiveResultCellId { get; set; }
    public CancellationTokenSource? CurrentCts { get; set; }
    private Task? _workerTask;
    private bool _loaded;
    private bool _loadFailed;

    public SessionState(string sessionId, string historyDir, string workspaceDir, IStorageService storage)
    {
        SessionId    = sessionId;
        HistoryDir   = historyDir;
        WorkspaceDir = workspaceDir;
        _storage     = storage;
        var skillsDir = SkillsDir;
        try { _ = _storage.CreateDirectoryAsync(skillsDir); } catch (Exception) { }
    }

    /// <summary>
    /// Starts the loop on the thread pool only once; later calls return whenever _workerTask is
    /// set, even if that loop has already ended.
    /// </summary>
    public void EnsureWorkerStarted(Func<Task> workerLoop)
    {
        if (_workerTask != null) return;
        _workerTask = Task.Run(workerLoop);
    }

    public async Task EnsureLoadedFromDiskAsync()
    {
        if (_loaded) return;
        await DataWeaver.Services.DefaultSkillsSeeder.EnsureDefaultSkillsAsync(_storage, SkillsDir);
        var path = Path.Combine(HistoryDir, $"{SessionId}.json");
        // A missing history file is created as an empty JSON array, so the read below yields zero
        // cells.
        if (!await _storage.FileExistsAsync(path)) await _storage.WriteTextAsync(path, "[]");

        try
        {
            var content = await _storage.ReadTextAsync(path);
            var loaded = JsonSerializer.Deserialize<List<NotebookCell>>(content, AiBackgroundRunner.JsonOpts) ?? [];
            lock (Lock)
            {
                Cells = loaded;
                // Out cells whose content equals one of the listed strings, or starts with the
                // listed prefix and ends with "...", get replaced content; a cancellation output
                // is added only when none of their outputs is visible.
                foreach (var outCell in Cells.Where(c => c.Tag == "Out"))
                {
                    var c = outCell.Content;
                    if (c == "思考中..." || c == "等待中..." || (c?.StartsWith("执行 ") == true && c.EndsWith("...")))
                    {
                        if (!outCell.Outputs.Any(o => !o.IsHide))
                        {
                            outCell.Content = "已中断";
                            outCell.Outputs.Add(new OutputItem { Title = "已中断", SubTitle = "App Closed", Status = "cancelled", Html = "<div class='text-warning'>应用退出时请求被中断</div>", IsOpen = true, IsError = false, StartTime = DateTime.Now, EndTime = DateTime.Now });
                        }
                        else
                        {
                            outCell.Content = "已中断";
                        }
                    }
                }
                // Resumes numbering from the highest saved Index, e.g. indexes 1, 4, 3 give 4; an
                // empty list gives 0.
                StepCounter = Cells.Any() ? Cells.Max(c => c.Index) : 0;
            }
        }
        catch { lock (Lock) { Cells = []; StepCounter = 0; _loadFailed = true; } }
        _loaded = true;
    }

    public async Task SaveToDiskAsync()
    {
        // A history file that could not be read is kept as it is rather than replaced.
        if (_loadFailed) return;
        try
        {
            var path = Path.Combine(HistoryDir, $"{SessionId}.json");
            string json;
            // Serializing under the lock keeps Cells from changing mid-write; the file write runs
            // outside it.
            lock (Lock) { json = JsonSerializer.Serialize(Cells, AiBackgroundRunner.JsonOpts); }
            await _storage.WriteTextAsync(path, json);
        }
        catch { }
    }
}
