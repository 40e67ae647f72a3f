/*
 * Describes one saved local app: a fresh 32-hex-character id without hyphens, display defaults, a
 * Python file path, and the session and cell it came from.
 */
using System;
using System.Text.Json.Serialization;

namespace DataWeaver.Models;

public class LocalAppInfo
{
    public string Id { get; set; } = Guid.NewGuid().ToString("N");
    public string Name { get; set; } = "新应用";
    public string Icon { get; set; } = "🚀";
    public string Description { get; set; } = "";
    public string PythonFilePath { get; set; } = "";
    public DateTime CreatedAt { get; set; } = DateTime.Now;
    public DateTime? LastRunAt { get; set; }
    public string SourceSessionId { get; set; } = "";
    public string SourceCellId { get; set; } = "";
    /// <summary>
    /// Status is left out of JSON, so a loaded record always starts as "ready".
    /// </summary>
    [JsonIgnore]
    public string Status { get; set; } = "ready";
}
