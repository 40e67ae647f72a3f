using System;
using System.Collections.Generic;

namespace DataWeaver.Models;

/// <summary>
/// One file or folder of the shared-data tree shown in the file list; RelativePath uses "/".
/// </summary>
public class FileTreeNode
{
    public string Name { get; set; } = "";
    public string FullPath { get; set; } = "";
    public string RelativePath { get; set; } = "";
    public bool IsDirectory { get; set; }
    public bool IsExpanded { get; set; }
    public long SizeBytes { get; set; }
    public DateTime LastWriteTimeUtc { get; set; }
    public List<FileTreeNode> Children { get; set; } = new();
}
