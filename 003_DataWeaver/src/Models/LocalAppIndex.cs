/*
 * Wraps a list of local app records, initialised empty rather than null.
 */
using System.Collections.Generic;

namespace DataWeaver.Models;

public class LocalAppIndex
{
    public List<LocalAppInfo> Apps { get; set; } = new();
}
