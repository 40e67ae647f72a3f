/*
 * One notebook cell: its text content, an ordered index, a tag defaulting to "In", a hide flag and
 * its output items.
 */
using System;
using System.Collections.Generic;

namespace DataWeaver.Models;

public class NotebookCell
{
    public string Id { get; set; } = Guid.NewGuid().ToString("N");
    public string Tag { get; set; } = "In";
    public string Content { get; set; } = "";
    public List<OutputItem> Outputs { get; set; } = new();
    public int Index { get; set; } = 0;
    public bool IsHide { get; set; } = false;
}
