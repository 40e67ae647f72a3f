/*
 * Works out where shared data and an embedded Python runtime live, based on the current platform.
 * Every Python helper uses the caller's pythonDirectory as its base, unless that is null or
 * whitespace, in which case it uses a "python" folder under the app base directory. The archive
 * and marker helpers also create that base directory before returning their path.
 */
namespace DataWeaver.Services;

public static class AppPaths
{
    public static string GetSharedDataDir()
    {
        // In the browser the path is a fixed root, "/shared-data", not one under the app base
        // directory.
        if (OperatingSystem.IsBrowser())
            return "/shared-data";
        // Android, iOS and Mac Catalyst put shared data in the user's local application data
        // folder.
        if (OperatingSystem.IsAndroid() || OperatingSystem.IsIOS() || OperatingSystem.IsMacCatalyst())
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "shared-data");
        return Path.Combine(AppContext.BaseDirectory, "shared-data");
    }

    public static string GetEmbeddedPythonDir() => Path.Combine(AppContext.BaseDirectory, "python");

    public static string GetEmbeddedPythonExecutablePath(string? pythonDirectory = null)
    {
        var baseDir = string.IsNullOrWhiteSpace(pythonDirectory) ? GetEmbeddedPythonDir() : pythonDirectory;
        // Windows expects python.exe and other systems expect python3, both directly in the base
        // directory.
        var executableName = OperatingSystem.IsWindows() ? "python.exe" : "python3";
        return Path.Combine(baseDir, executableName);
    }

    public static string GetEmbeddedPythonBootstrapPath(string? pythonDirectory = null)
    {
        var baseDir = string.IsNullOrWhiteSpace(pythonDirectory) ? GetEmbeddedPythonDir() : pythonDirectory;
        return Path.Combine(baseDir, "python311._pth");
    }

    public static string GetEmbeddedPythonArchivePath(string? pythonDirectory = null)
    {
        var baseDir = string.IsNullOrWhiteSpace(pythonDirectory) ? GetEmbeddedPythonDir() : pythonDirectory;
        // The directory already exists when this returns, so callers can write the archive
        // straight to the returned path.
        Directory.CreateDirectory(baseDir);
        return Path.Combine(baseDir, "python-3.11.0-embed-amd64.zip");
    }

    public static string GetEmbeddedPythonDownloadMarkerPath(string? pythonDirectory = null)
    {
        var baseDir = string.IsNullOrWhiteSpace(pythonDirectory) ? GetEmbeddedPythonDir() : pythonDirectory;
        Directory.CreateDirectory(baseDir);
        return Path.Combine(baseDir, ".download-complete");
    }
}
