/*
 * Positional record grouping a session's cells, step counter, running flag and active result cell.
 */
using System.Collections.Generic;

namespace DataWeaver.Models;

public record SessionSnapshot(
    string SessionId,
    List<NotebookCell> Cells,
    int StepCounter,
    bool IsRunning,
    string ActiveResultCellId);
