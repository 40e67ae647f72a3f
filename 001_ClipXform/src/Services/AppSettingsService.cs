/*
 * Keeps the current settings in memory, loads them from settings.json at construction and replaces
 * them on every save.
 */
namespace ClipXform.Services;

public class AppSettingsService : IAppSettingsService
{
    private const string FileName = "settings.json";

    public AppSettings Settings { get; private set; }

    public AppSettingsService()
    {
        Settings = LoadSettings() ?? new AppSettings();
    }

    public AppSettings? LoadSettings()
    {
        var settings = AppDataStore.Load<AppSettings>(FileName);
        // A missing file leaves the current settings in place and returns null.
        if (settings != null) Settings = settings;
        return settings;
    }

    public Task SaveSettingsAsync(AppSettings settings)
    {
        Settings = settings;
        AppDataStore.Save(FileName, settings);
        return Task.CompletedTask;
    }
}
