using System.Text.Json;

namespace ClipXform.Services;

/// <summary>
/// JSON files in the user's application-data folder (~/.config/ClipXform on Linux).
/// </summary>
internal static class AppDataStore
{
    private static readonly JsonSerializerOptions Options = new() { WriteIndented = true };

    private static string PathOf(string fileName)
    {
        var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ClipXform");
        Directory.CreateDirectory(folder);
        return Path.Combine(folder, fileName);
    }

    /// <returns>The stored value, or null when the file does not exist.</returns>
    public static T? Load<T>(string fileName)
    {
        var path = PathOf(fileName);
        return File.Exists(path) ? JsonSerializer.Deserialize<T>(File.ReadAllText(path), Options) : default;
    }

    public static void Save<T>(string fileName, T value)
    {
        File.WriteAllText(PathOf(fileName), JsonSerializer.Serialize(value, Options));
    }
}
