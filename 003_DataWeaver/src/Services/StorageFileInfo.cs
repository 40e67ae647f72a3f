/*
 * Carries one listed file's path, its size in bytes and its UTC write time.
 */
namespace DataWeaver.Services;

public class StorageFileInfo
{
    public string Path { get; set; } = "";
    public long Length { get; set; }
    public DateTime LastWriteTimeUtc { get; set; }
}
