using System.IO;
using System.Security.Cryptography;
using System.Text.Json;

namespace DataWeaver.Desktop.Helpers;

/// <summary>
/// Keeps the sign-in tokens between starts, in the user's local application data, encrypted for the
/// current Windows user.
/// </summary>
public static class AuthStorageHelper
{
    private static readonly string CredentialsPath = Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DataWeaver", "credentials.dat");

    public class StoredCredentials
    {
        public string? Token { get; set; }
        public string? RefreshToken { get; set; }
    }

    public static async Task SaveCredentialsAsync(string? token, string? refreshToken)
    {
        var json = JsonSerializer.SerializeToUtf8Bytes(new StoredCredentials { Token = token, RefreshToken = refreshToken });
        Directory.CreateDirectory(Path.GetDirectoryName(CredentialsPath)!);
        await File.WriteAllBytesAsync(CredentialsPath, ProtectedData.Protect(json, null, DataProtectionScope.CurrentUser));
    }

    /// <summary>Returns null when nothing is stored or the file can't be read back.</summary>
    public static async Task<StoredCredentials?> LoadCredentialsAsync()
    {
        if (!File.Exists(CredentialsPath))
            return null;

        try
        {
            var json = ProtectedData.Unprotect(await File.ReadAllBytesAsync(CredentialsPath), null, DataProtectionScope.CurrentUser);
            return JsonSerializer.Deserialize<StoredCredentials>(json);
        }
        catch (Exception ex) when (ex is CryptographicException or JsonException or IOException)
        {
            return null;
        }
    }

    public static Task ClearCredentialsAsync()
    {
        File.Delete(CredentialsPath);
        return Task.CompletedTask;
    }
}
