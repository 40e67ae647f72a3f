// Stand-in for the AgentSkillsDotNet package (not served on NuGet here): only the members DataWeaver
// calls. Reads <skills>/<name>/SKILL.md (front matter name/description, then the body) through an
// ISkillFileSystem and exposes each skill as a tool that returns its instructions.
using Microsoft.Extensions.AI;

namespace AgentSkillsDotNet;

/// <summary>File access the skill loader goes through.</summary>
public interface ISkillFileSystem
{
    Task<string> ReadAllTextAsync(string path);
    Task<string[]> ReadAllLinesAsync(string path);
    Task<bool> DirectoryExistsAsync(string path);
    Task<string[]> ListFilesAsync(string directory, string pattern = "*", bool recursive = false);
}

public enum AgentSkillsAsToolsStrategy
{
    /// <summary>One tool per skill, returning that skill's instructions.</summary>
    Direct
}

public sealed record AgentSkill(string Name, string Description, string Instructions);

public sealed class AgentSkills
{
    public AgentSkills(IReadOnlyList<AgentSkill> skills) => Skills = skills;

    public IReadOnlyList<AgentSkill> Skills { get; }

    public IEnumerable<AITool> GetAsTools(AgentSkillsAsToolsStrategy strategy = AgentSkillsAsToolsStrategy.Direct)
        => Skills.Select(s => AIFunctionFactory.Create(
            () => s.Instructions,
            new AIFunctionFactoryOptions { Name = ToolName(s.Name), Description = s.Description }));

    private static string ToolName(string name)
        => new(name.Select(c => char.IsAsciiLetterOrDigit(c) || c == '_' || c == '-' ? c : '_').ToArray());
}

public sealed class AgentSkillsFactory
{
    private readonly ISkillFileSystem _fs;

    public AgentSkillsFactory(ISkillFileSystem fileSystem) => _fs = fileSystem;

    /// <summary>Loads every SKILL.md under the directory; a missing directory gives no skills.</summary>
    public async Task<AgentSkills> GetAgentSkillsAsync(string directory)
    {
        var skills = new List<AgentSkill>();
        if (!await _fs.DirectoryExistsAsync(directory)) return new AgentSkills(skills);

        foreach (var file in (await _fs.ListFilesAsync(directory, "SKILL.md", recursive: true)).OrderBy(f => f))
        {
            var skill = Parse(await _fs.ReadAllLinesAsync(file),
                Path.GetFileName(Path.GetDirectoryName(file)) ?? "skill");
            if (skill != null) skills.Add(skill);
        }
        return new AgentSkills(skills);
    }

    private static AgentSkill? Parse(string[] lines, string folderName)
    {
        string name = folderName, description = "";
        var bodyStart = 0;
        if (lines.Length > 0 && lines[0].Trim() == "---")
        {
            var end = Array.FindIndex(lines, 1, l => l.Trim() == "---");
            if (end < 0) return null;
            foreach (var line in lines[1..end])
            {
                var colon = line.IndexOf(':');
                if (colon < 0) continue;
                var value = line[(colon + 1)..].Trim().Trim('"', '\'');
                switch (line[..colon].Trim().ToLowerInvariant())
                {
                    case "name": name = value; break;
                    case "description": description = value; break;
                }
            }
            bodyStart = end + 1;
        }
        return new AgentSkill(name, description, string.Join('\n', lines[bodyStart..]).Trim());
    }
}
