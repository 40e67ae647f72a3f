/*
 * Adapts IStorageService to ISkillFileSystem so that skill files are read, checked and listed
 * through the storage layer. Most members delegate directly, and this class does the line
 * splitting and the file-name filtering for recursive listings.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using AgentSkillsDotNet;

namespace DataWeaver.Services;

/// <summary>
/// 通过 IStorageService 代理 SkillFileSystem 操作，支持持久化存储后端（如 IndexedDB）。
/// 目的是让 AgentSkillsDotNet 的技能加载操作走 storage 层而非直接读磁盘。
/// </summary>
public class StorageSkillFileSystem : ISkillFileSystem
{
    private readonly IStorageService _storage;

    public StorageSkillFileSystem(IStorageService storage)
    {
        _storage = storage;
    }

    public Task<string> ReadAllTextAsync(string path) => _storage.ReadTextAsync(path);

    public async Task<string[]> ReadAllLinesAsync(string path)
    {
        var content = await _storage.ReadTextAsync(path);
        // Splits on the newline character and trims a trailing carriage return from each piece, so
        // a\r\nb\n yields a, b and a final empty line.
        return content.Split('\n').Select(l => l.TrimEnd('\r')).ToArray();
    }

    public Task<bool> DirectoryExistsAsync(string path) => _storage.DirectoryExistsAsync(path);

    public Task<string[]> ListFilesAsync(string directory, string pattern = "*", bool recursive = false)
    {
        if (recursive)
        {
            // Storage-backed 的遍历语义是"按前缀递归"，但通配模式只支持 * 和固定后缀
            // AgentSkillsDotNet 只会传 "*" 或 "*.md"，两者都能通过 ListFilesAsync + 后滤实现
            return ListFilesRecursiveAsync(directory, pattern);
        }
        return _storage.ListFilesAsync(directory, pattern);
    }

    /// <summary>
    /// Takes every path the storage listing returns for the directory and filters it by file name
    /// only.
    /// </summary>
    private async Task<string[]> ListFilesRecursiveAsync(string directory, string pattern)
    {
        // 文件列表已由 StorageService 递归返回，这里再用模式筛一遍。
        var allFiles = (await _storage.ListFileInfosAsync(directory)).Select(f => f.Path).ToArray();
        if (pattern == "*") return allFiles;
        return allFiles
            .Where(p => MatchPattern(System.IO.Path.GetFileName(p), pattern))
            .ToArray();
    }

    private static bool MatchPattern(string fileName, string pattern)
    {
        // 支持 "*" 和 "*.ext" 两种模式；其它模式按文件名精确匹配
        if (pattern == "*")
            return true;
        // Example: *.md keeps README.MD because the suffix .md is compared ignoring case; a
        // pattern without a leading * must equal the whole file name.
        if (pattern.StartsWith("*") && pattern.Length > 1)
        {
            var suffix = pattern[1..];
            return fileName.EndsWith(suffix, StringComparison.OrdinalIgnoreCase);
        }
        return fileName.Equals(pattern, StringComparison.OrdinalIgnoreCase);
    }
}
