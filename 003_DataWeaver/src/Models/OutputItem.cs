/*
 * Holds one output entry: generated Python code, HTML, chart or slide option JSON, a download
 * file, display flags, status and timing.
 */
using System;
using System.Text.Json.Serialization;

namespace DataWeaver.Models;

public class OutputItem
{
    public string Id { get; set; } = Guid.NewGuid().ToString("N");
    public string PyCode { get; set; } = "";
    public bool IsCodeExpanded { get; set; } = false;
    public string Html { get; set; } = "";
    public string ChartOptionJson { get; set; } = "";
    public string PptOptionJson { get; set; } = "";
    public string DownloadPath { get; set; } = "";
    public string DownloadFileName { get; set; } = "";
    public string Title { get; set; } = "系统消息";
    public string SubTitle { get; set; } = "";
    public bool IsHide { get; set; } = false;
    public bool IsHidePyCode { get; set; } = false;
    public string Status { get; set; } = "done";
    public bool IsOpen { get; set; } = false;
    public bool IsError { get; set; } = false;
    public DateTime StartTime { get; set; } = DateTime.Now;
    public DateTime? EndTime { get; set; }
    /// <summary>
    /// DurationStr is computed from the two times, so it is not written to JSON.
    /// </summary>
    [JsonIgnore]
    public string DurationStr
    {
        get
        {
            // An item with no EndTime shows an empty duration, not the time elapsed so far.
            if (!EndTime.HasValue) return "";
            var ms = (EndTime.Value - StartTime).TotalMilliseconds;
            // Below 10 ms this shows "< 0.01s"; otherwise it shows seconds to two decimals, so
            // 1234 ms gives 1.23 s.
            return ms < 10 ? "< 0.01s" : $"{ms / 1000.0:F2} s";
        }
    }
}
