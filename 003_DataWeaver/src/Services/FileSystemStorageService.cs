/*
 * Maps storage paths onto the local disk and runs file and directory operations through System.IO,
 * wrapping synchronous calls in completed tasks. Each method first passes its path through NPath,
 * so a rooted "/…" path may resolve under the application's base directory. Writes and file moves
 * create the target's parent folder first, and deletes and listings of missing targets return
 * without error.
 */
using Microsoft.AspNetCore.Components.Forms;

namespace DataWeaver.Services;

public class FileSystemStorageService : IStorageService
{
    /// <summary>
    /// Only paths starting with "/" that are not already fully qualified (on Windows) or whose first
    /// folder is no folder of this machine's root (elsewhere) are rewritten; any other path, relative
    /// or absolute, is returned unchanged. Example: "/data/a.csv" becomes
    /// "&lt;BaseDirectory&gt;\data\a.csv", joined with the platform separator.
    /// </summary>
    private string NPath(string path)
    {
        // The test looks at the first segment, so "/data/a.csv" checks "/data". A fully qualified
        // path whose first folder exists under the root is kept as a real absolute path.
        if (path.StartsWith("/") && (!Path.IsPathFullyQualified(path) || !Directory.Exists("/" + path.TrimStart('/').Split('/')[0])))
        {
            // 将/映射到程序根目录
            path = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/').TrimEnd('\\') + Path.DirectorySeparatorChar + path.TrimStart('/').Replace('/', Path.DirectorySeparatorChar);
        }
        return path;
    }

    public Task<bool> FileExistsAsync(string path)
        => Task.FromResult(File.Exists(NPath(path)));

    public Task<string> ReadTextAsync(string path)
        => File.ReadAllTextAsync(NPath(path));

    public Task WriteTextAsync(string path, string content)
    {
        var dir = Path.GetDirectoryName(NPath(path));
        // A bare file name has an empty directory part, so nothing is created and the file is
        // resolved against the current directory.
        if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
        // Writes UTF-8 without a byte order mark, overwriting any existing file.
        return File.WriteAllTextAsync(NPath(path), content, new System.Text.UTF8Encoding(false));
    }

    public Task<byte[]> ReadBytesAsync(string path)
        => File.ReadAllBytesAsync(NPath(path));

    public Task WriteBytesAsync(string path, byte[] data)
    {
        var dir = Path.GetDirectoryName(NPath(path));
        if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
        return File.WriteAllBytesAsync(NPath(path), data);
    }

    public Task DeleteFileAsync(string path)
    {
        if (File.Exists(NPath(path))) File.Delete(NPath(path));
        return Task.CompletedTask;
    }

    public Task<bool> DirectoryExistsAsync(string path)
        => Task.FromResult(Directory.Exists(NPath(path)));

    public Task CreateDirectoryAsync(string path)
    {
        Directory.CreateDirectory(NPath(path));
        return Task.CompletedTask;
    }

    public Task<string[]> ListFilesAsync(string directory, string pattern = "*")
    {
        var wpath=NPath(directory);
        // A missing directory gives an empty array. The search covers the top level only, and the
        // returned paths begin with the mapped directory.
        if (!Directory.Exists(wpath)) return Task.FromResult(Array.Empty<string>());

        return Task.FromResult(Directory.GetFiles(wpath, pattern));
    }

    public Task<StorageFileInfo[]> ListFileInfosAsync(string directory)
    {
        var wpath=NPath(directory);
        if (!Directory.Exists(wpath)) return Task.FromResult(Array.Empty<StorageFileInfo>());
        // Unlike ListFilesAsync, this recurses into subdirectories. Path holds the mapped path,
        // not the form the caller passed.
        var infos = Directory.GetFiles(wpath, "*", SearchOption.AllDirectories)
            .Select(f =>
            {
                var fi = new FileInfo(f);
                return new StorageFileInfo
                {
                    Path = f,
                    Length = fi.Length,
                    LastWriteTimeUtc = fi.LastWriteTimeUtc
                };
            }).ToArray();
        return Task.FromResult(infos);
    }

    public Task DeleteDirectoryAsync(string path)
    {
        var wpath=NPath(path);
        if (Directory.Exists(wpath)) Directory.Delete(wpath, recursive: true);
        return Task.CompletedTask;
    }

    public Task MoveFileAsync(string sourcePath, string destPath)
    {
        var sourceFullPath = NPath(sourcePath);
        var destFullPath = NPath(destPath);
        var dir = Path.GetDirectoryName(destFullPath);
        if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
        // File.Move throws if the destination file already exists.
        File.Move(sourceFullPath, destFullPath);
        return Task.CompletedTask;
    }

    public Task MoveDirectoryAsync(string sourcePath, string destPath)
    {
        var sourceFullPath = NPath(sourcePath);
        var destFullPath = NPath(destPath);
        // No parent directory is created here, and Directory.Move throws if the destination
        // already exists.
        Directory.Move(sourceFullPath, destFullPath);
        return Task.CompletedTask;
    }

    public async Task WriteBrowserFileAsync(string path, IBrowserFile browserFile)
    {
        var wpath = NPath(path);
        var dir = Path.GetDirectoryName(wpath);
        if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
        // FileMode.Create truncates an existing file before the upload is copied into it.
        await using var fs = new FileStream(wpath, FileMode.Create, FileAccess.Write, FileShare.None);
        // Reading past 200 MB (200 × 1024 × 1024 = 209,715,200 bytes) makes the browser stream
        // throw.
        await browserFile.OpenReadStream(maxAllowedSize: 200 * 1024 * 1024).CopyToAsync(fs);
    }
}
