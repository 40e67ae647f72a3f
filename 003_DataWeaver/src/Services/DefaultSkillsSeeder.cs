using System.Reflection;

namespace DataWeaver.Services;

/// <summary>
/// Seeds the skills folder with bundled default skills on first startup.
/// Existing folders are never overwritten.
/// </summary>
public static class DefaultSkillsSeeder
{
    private static bool _seeded;

    public static async Task EnsureDefaultSkillsAsync(IStorageService storage, string skillsDir)
    {
        // The flag is set before any work, so a failed run is not retried within the same process.
        if (_seeded) return;
        _seeded = true;

        var assembly = typeof(DefaultSkillsSeeder).Assembly;
        var prefix = "DataWeaver.DefaultSkills.";

        foreach (var resourceName in assembly.GetManifestResourceNames())
        {
            if (!resourceName.StartsWith(prefix) || !resourceName.EndsWith(".SKILL.md"))
                continue;

            // Resource name pattern: DataWeaver.DefaultSkills.{skill-name}/SKILL.md
            // Embedded names use dots to encode slashes:  DataWeaver.DefaultSkills.myskill.SKILL.md
            var rest = resourceName[prefix.Length..]; // e.g. "myskill.SKILL.md"
            // "myskill.SKILL.md" gives index 7, so the skill name is "myskill".
            var suffixIndex = rest.LastIndexOf(".SKILL.md", StringComparison.Ordinal);
            if (suffixIndex < 0) continue;

            // Underscores become hyphens, so "my_skill" is written to the folder "my-skill".
            var skillName = rest[..suffixIndex].Replace('_', '-'); // slugified back if needed
            var targetPath = Path.Combine(skillsDir, skillName, "SKILL.md");

            // An existing SKILL.md keeps its content; only skills without one are written.
            if (await storage.FileExistsAsync(targetPath))
                continue; // never overwrite

            using var stream = assembly.GetManifestResourceStream(resourceName);
            if (stream == null) continue;
            using var reader = new StreamReader(stream);
            var content = await reader.ReadToEndAsync();

            await storage.CreateDirectoryAsync(Path.Combine(skillsDir, skillName));
            await storage.WriteTextAsync(targetPath, content);
        }
    }
}
