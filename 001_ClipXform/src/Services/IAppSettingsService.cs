namespace ClipXform.Services;

/// <summary>
/// The user's settings, kept in settings.json.
/// </summary>
public interface IAppSettingsService
{
    /// <summary>The settings last loaded or saved; defaults when nothing is stored.</summary>
    AppSettings Settings { get; }

    /// <returns>A fresh copy of the stored settings, or null when nothing is stored.</returns>
    AppSettings? LoadSettings();

    Task SaveSettingsAsync(AppSettings settings);
}
