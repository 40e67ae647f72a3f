/*
 * A process-wide flag, off by default, that any code can read or set.
 */
namespace DataWeaver.Services;

public static class DebugState
{
    public static bool ShowPyCode { get; set; } = false;
}
