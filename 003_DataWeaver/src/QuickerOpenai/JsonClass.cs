/*
 * Declares a compact JSON shape: a Structure with a variable list and a SubItem list. Each SubItem
 * names a call, maps inputs to ValueAndKey and outputs to strings, and nests SubItems under
 * IfSteps and ElseSteps, matching Step's layout.
 */
namespace QuickerOpenai
{
    public class JsonClass
    {
        public class Structure
        {
            /// <summary>
            /// These lists have no initializers, so an omitted key leaves them null.
            /// </summary>
            public List<Variable>? varList { get; set; }
            public List<SubItem>? subList { get; set; }
        }
        public class Variable
        {
            public string? name { get; set; }
            public string? type { get; set; }
            public object? value { get; set; }
        }
        public class SubItem
        {
            public string? call { get; set; }
            public Dictionary<string,ValueAndKey> input { get; set; } = [];
            public Dictionary<string,string> output { get; set; } = [];
            /// <summary>
            /// Initialized empty, so recursion over branches needs no null checks when keys are
            /// absent.
            /// </summary>
            public List<SubItem> IfSteps { get; set; } = [];
            public List<SubItem> ElseSteps { get; set; } = [];
        }
        public class InputOrOutput
        {
            public ValueAndKey? note { get; set; }
            public ValueAndKey? mode { get; set; }
            public string? isClosed { get; set; }
        }

        public class ValueAndKey
        {
            public object? value { get; set; }
            public object? VarKey { get; set; }
        }
    }
}
