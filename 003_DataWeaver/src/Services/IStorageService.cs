/*
 * Async file and directory operations addressed by string paths, covering existence checks, text
 * and byte reads and writes, listing, deletion and moves.
 */
using Microsoft.AspNetCore.Components.Forms;
using System.Threading.Tasks;

namespace DataWeaver.Services;

public interface IStorageService
{
    Task<bool> FileExistsAsync(string path);
    Task<string> ReadTextAsync(string path);
    Task WriteTextAsync(string path, string content);
    Task<byte[]> ReadBytesAsync(string path);
    Task WriteBytesAsync(string path, byte[] data);
    /// <summary>
    /// Writes a file uploaded through a Blazor form to the given path.
    /// </summary>
    Task WriteBrowserFileAsync(string path, IBrowserFile browserFile);
    Task DeleteFileAsync(string path);

    Task<bool> DirectoryExistsAsync(string path);
    Task CreateDirectoryAsync(string path);
    /// <summary>
    /// The pattern defaults to "*"; ListFileInfosAsync takes no pattern.
    /// </summary>
    Task<string[]> ListFilesAsync(string directory, string pattern = "*");
    Task<StorageFileInfo[]> ListFileInfosAsync(string directory);
    Task DeleteDirectoryAsync(string path);
    Task MoveFileAsync(string sourcePath, string destPath);
    Task MoveDirectoryAsync(string sourcePath, string destPath);
}
