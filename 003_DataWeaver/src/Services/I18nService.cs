/*
 * Serves translated UI strings in three languages from embedded JSON resources, starting with a
 * language chosen from the current UI culture. Lookups try the current language, then English,
 * then return the key itself. SetLanguage raises LanguageChanged so subscribers can refresh.
 */
using Microsoft.AspNetCore.Components;
using System.Globalization;
using System.Reflection;
using System.Text.Json;

namespace DataWeaver.Services;

public class I18nService
{
    public static readonly string[] SupportedLanguages = ["en", "zh-CN", "ja"];

    private string _currentLang;
    public string CurrentLang => _currentLang;

    public event Action? LanguageChanged;

    private readonly Dictionary<string, Dictionary<string, string>> _locales = new();

    public I18nService()
    {
        _currentLang = DetectLanguage();
        LoadEmbeddedLocales();
    }

    public string T(string key)
    {
        if (_locales.TryGetValue(_currentLang, out var dict) && dict.TryGetValue(key, out var val))
            return val;

        // fallback to English
        if (_currentLang != "en" && _locales.TryGetValue("en", out var enDict) && enDict.TryGetValue(key, out var enVal))
            return enVal;

        return key;
    }

    public string T(string key, params object[] args)
    {
        var text = T(key);
        try
        {
            // If the translation expects more arguments than are given, e.g. "{2}" with only two,
            // the text is returned unformatted.
            return string.Format(text, args);
        }
        catch
        {
            return text;
        }
    }

    public void SetLanguage(string lang)
    {
        // Unsupported codes and repeats of the current language are ignored, so listeners fire
        // only on a real change.
        if (!SupportedLanguages.Contains(lang)) return;
        if (_currentLang == lang) return;
        _currentLang = lang;
        LanguageChanged?.Invoke();
    }

    private static string DetectLanguage()
    {
        var culture = CultureInfo.CurrentUICulture.Name;
        // Every zh culture, zh-TW included, maps to zh-CN.
        if (culture.StartsWith("zh", StringComparison.OrdinalIgnoreCase))
            return "zh-CN";
        if (culture.StartsWith("ja", StringComparison.OrdinalIgnoreCase))
            return "ja";
        return "en";
    }

    private void LoadEmbeddedLocales()
    {
        var assembly = typeof(I18nService).Assembly;

        foreach (var lang in SupportedLanguages)
        {
            var resourceName = assembly.GetManifestResourceNames()
                .FirstOrDefault(n => n.EndsWith($"Locales.{lang}.json", StringComparison.OrdinalIgnoreCase));

            if (resourceName is null) continue;

            using var stream = assembly.GetManifestResourceStream(resourceName);
            if (stream is null) continue;

            using var reader = new StreamReader(stream);
            var json = reader.ReadToEnd();
            var dict = JsonSerializer.Deserialize<Dictionary<string, string>>(json);
            if (dict is not null)
                _locales[lang] = dict;
        }
    }
}
