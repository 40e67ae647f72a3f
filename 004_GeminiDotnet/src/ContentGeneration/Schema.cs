/*
 * Declares an empty, non-sealed public record that editors hide from completion lists.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;
using GeminiDotnet.Extensions.Microsoft.AI;

namespace GeminiDotnet.ContentGeneration
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public record Schema
    {
    }
}
