/*
 * Metadata for one chat session: id, a title defaulting to "新聊天", local creation and last-modified
 * times, and a title status.
 */
using System;

namespace DataWeaver.Models;

public class SessionMeta
{
    public string SessionId { get; set; } = "";
    public string Title { get; set; } = "新聊天";
    public DateTime CreatedAt { get; set; } = DateTime.Now;
    public DateTime LastModifiedAt { get; set; } = DateTime.Now;
    public string TitleStatus { get; set; } = "none"; 
}
