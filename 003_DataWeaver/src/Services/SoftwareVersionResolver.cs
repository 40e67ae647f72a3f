/*
 * Turns an assembly's version attributes into a display string, falling back to the given default.
 */
using System.Reflection;

namespace DataWeaver.Services;

public static class SoftwareVersionResolver
{
    public static string GetAssemblyVersion(Assembly assembly, string fallback = "1.0.0")
    {
        var infoVersion = assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion;
        if (!string.IsNullOrWhiteSpace(infoVersion))
        {
            // Text after the first "+" is dropped, so "2.3.1+abc" gives "2.3.1".
            var normalized = infoVersion.Split('+', 2)[0];
            if (!string.IsNullOrWhiteSpace(normalized))
                return normalized;
        }

        var version = assembly.GetName().Version;
        if (version is not null)
            return version.Build >= 0 ? version.ToString(3) : version.ToString(2);

        return fallback;
    }
}
