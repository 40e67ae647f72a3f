using System;

namespace DataWeaver.Models;

/// <summary>
/// One entry of the chat history list, built from a session's meta file.
/// </summary>
public class ChatSessionInfo
{
    public string Id { get; set; } = "";
    public string Title { get; set; } = "";
    public DateTime LastModified { get; set; }
    public bool IsTitleGenerating { get; set; }
    public bool IsProcessing { get; set; }
}
