/*
 * Wraps parsed JSON in a lookup type that never throws on a missing key or index, and declares
 * plain classes that Newtonsoft.Json fills from documents. DynamicJsonObject is built from text
 * once; each indexer returns a new wrapper around a child token, or around a JSON null on a miss,
 * so chained lookups always yield an object whose leaf is read through GetValue or an implicit
 * conversion. QuickerDoc holds SubRange lists for inputs and outputs. scheme_data nests
 * Rootobject, Subprogram1, Step and value: a Rootobject holds variables, steps and sub-programs,
 * and each Step nests further Steps under IfSteps and ElseSteps.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace QuickerCompiler
{
    public class DynamicJsonObject
    {
        private readonly Newtonsoft.Json.Linq.JToken _root;

        public DynamicJsonObject(string json)
        {
            // The text is parsed once here, and invalid JSON makes JToken.Parse throw. Every later
            // lookup only wraps existing tokens.
            _root = Newtonsoft.Json.Linq.JToken.Parse(json);
        }

        private DynamicJsonObject(Newtonsoft.Json.Linq.JToken token)
        {
            _root = token;
        }

        public DynamicJsonObject this[string key]
        {
            get
            {
                // A root that is not an object is treated like a missing key. For example, on
                // {"a":1}, ["a"]["b"] yields a null wrapper rather than an exception.
                if (_root is Newtonsoft.Json.Linq.JObject obj && obj.TryGetValue(key, out var value))
                {
                    return new DynamicJsonObject(value);
                }
                return new DynamicJsonObject(Newtonsoft.Json.Linq.JValue.CreateNull());
            }
        }

        public DynamicJsonObject this[int index]
        {
            get
            {
                // A negative index, an index past the end, or a root that is not an array all fall
                // through to the null wrapper.
                if (_root is Newtonsoft.Json.Linq.JArray arr && index >= 0 && index < arr.Count)
                {
                    return new DynamicJsonObject(arr[index]);
                }
                return new DynamicJsonObject(Newtonsoft.Json.Linq.JValue.CreateNull());
            }
        }

        /// <summary>
        /// T must match the token's kind exactly (string, long, double or bool), because the boxed
        /// value is cast straight to T. An Integer token read as double throws
        /// InvalidCastException. Null, object and array tokens return default.
        /// </summary>
        public T? GetValue<T>()
        {
            return _root.Type switch
            {
                Newtonsoft.Json.Linq.JTokenType.String => (T?)(object?)_root.Value<string>(),
                Newtonsoft.Json.Linq.JTokenType.Integer => (T?)(object?)_root.Value<long>(),
                Newtonsoft.Json.Linq.JTokenType.Float => (T?)(object?)_root.Value<double>(),
                Newtonsoft.Json.Linq.JTokenType.Boolean => (T?)(object?)_root.Value<bool>(),
                _ => default
            };
        }

        public static implicit operator string?(DynamicJsonObject obj) => obj.GetValue<string>();
        /// <summary>
        /// Reads the token as long, then narrows it with the (int) cast.
        /// </summary>
        public static implicit operator int(DynamicJsonObject obj) => (int)obj.GetValue<long>();
        public static implicit operator long(DynamicJsonObject obj) => obj.GetValue<long>();
        /// <summary>
        /// This needs a Float token. An Integer token such as 3 is boxed as long and fails to unbox
        /// as double.
        /// </summary>
        public static implicit operator double(DynamicJsonObject obj) => obj.GetValue<double>();
        public static implicit operator bool(DynamicJsonObject obj) => obj.GetValue<bool>();

        /// <summary>
        /// Returns the token's JSON text, so a missing key prints as "null".
        /// </summary>
        public override string? ToString() => _root.ToString();
    }

    public class QuickerDoc
    {
        public string? Key { get; set; }
        public string? Name { get; set; }
        public string? Icon { get; set; }
        public int Category { get; set; }
        public object? SecondaryCategories { get; set; }
        public string? Description { get; set; }
        public int StepType { get; set; }
        public string? HelpLink { get; set; }
        public bool IsRisky { get; set; }
        public bool IsProOnly { get; set; }
        /// <summary>
        /// When the JSON omits these keys, the initializers keep the lists empty rather than null.
        /// </summary>
        public List<string> KeyWords { get; set; } = [];
        public List<SubRange> InputParams { get; set; } = [];
        public List<SubRange> OutputParams { get; set; } = [];

    }

    public class SubRange
    {
        public string? Key { get; set; }
        public string? Name { get; set; }
        public string? Description { get; set; }
        public string? DefaultValue { get; set; }
        public VarType Type { get; set; }
        /// <summary>
        /// object? accepts whatever JSON shape appears here without failing deserialization.
        /// </summary>
        public object? InternalType { get; set; }
        public bool? IsMultiLine { get; set; }
        public bool? IsRequired { get; set; }
        public string? ValidationPattern { get; set; }
        public int? VariableMode { get; set; }
        public bool? IsControlField { get; set; }
        public object? TextTools { get; set; }
        public int? ReplaceMode { get; set; }
        public object? TextToolsContextHint { get; set; }
        public bool? IsAdvanced { get; set; }
        public bool? AllowInput { get; set; }
        public string? VisibleExpression { get; set; }
        /// <summary>
        /// When the JSON omits the key, the initializer is kept, so the list stays non-null for
        /// callers.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public List<SelectionItem> SelectionItems { get; set; } = [];
        public bool? ReplaceVariable { get; set; }
        /// <summary>
        /// These lists stay empty when their keys are absent, so callers can enumerate them without
        /// null checks.
        /// </summary>
        public List<string> ValidForList { get; set; } = [];
        public List<string> InvalidForList { get; set; } = [];
        public string? DefaultHighlightType { get; set; }
        public string? ObjectType { get; set; }
        public bool? SkipEval { get; set; }
    }

    public class SelectionItem
    {
        public string? Value { get; set; }
        public string? Name { get; set; }
        public string? Description { get; set; }
    }

    public class scheme_data
    {
        /// <summary>
        /// Each nested class gives Newtonsoft an explicit parameterless constructor, so it builds
        /// an instance and then sets properties by name.
        /// </summary>
        [JsonConstructor]
        public scheme_data()
        {
        }

        public class Rootobject
        {
            [JsonConstructor]
            public Rootobject()
            {
            }

            /// <summary>
            /// Rootobject is the top level of a scheme. Absent keys leave empty lists,
            /// LimitSingleInstance false and SummaryExpression null.
            /// </summary>
            public List<Variable> Variables { get; set; } = [];
            public List<Step> Steps { get; set; } = [];
            public List<Subprogram1> SubPrograms { get; set; } = [];
            public bool LimitSingleInstance { get; set; } = false;
            public string? SummaryExpression { get; set; } = null;
        }
        public class Subprogram1
        {
            [JsonConstructor]
            public Subprogram1()
            {
            }

            public string? Id { get; set; }
            public object? Icon { get; set; }
            public string? Name { get; set; }
            public string? Description { get; set; }
            public List<Variable> Variables { get; set; } = [];
            public string? SummaryExpression { get; set; }
            public List<Step> Steps { get; set; } = [];
            public DateTime? CreateTimeUtc { get; set; }
            public DateTime? LastEditTimeUtc { get; set; }
            public bool IsLocalEdited { get; set; }
            /// <summary>
            /// Unlike Rootobject.SubPrograms, this is left as object?, so nested content is
            /// accepted but not typed.
            /// </summary>
            public object? SubPrograms { get; set; }
            public object? TemplateId { get; set; }
            public int TemplateRevision { get; set; }
            public object? UseServerVersion { get; set; }
            public object? IsProtected { get; set; }
            public string? SharedId { get; set; }
            public string? ShareTimeUtc { get; set; }
        }
        public class Step
        {
            [JsonConstructor]
            public Step()
            {
            }

            public string? StepRunnerKey { get; set; }
            /// <summary>
            /// Maps each input parameter name to a value object that carries either literal text or
            /// a VarKey.
            /// </summary>
            public Dictionary<string, value> InputParams { get; set; } = [];
            public Dictionary<string,string> OutputParams { get; set; } = [];
            /// <summary>
            /// Steps nest recursively, so a branch's IfSteps and ElseSteps can hold steps that
            /// branch again. Absent keys give empty branches.
            /// </summary>
            public List<Step> IfSteps { get; set; } = [];
            public List<Step> ElseSteps { get; set; } = [];
            public string? Note { get; set; }
            public bool Disabled { get; set; }
            public bool Collapsed { get; set; }
            public int DelayMs {  get; set; }
        }
        public class value
        {
            [JsonConstructor]
            public value()
            {
            }

            /// <summary>
            /// Starts as an empty string, so the property is non-null when the JSON omits it.
            /// </summary>
            public string Value { get; set; } = "";
            public object? VarKey { get; set; }
        }
        /// <summary>
        /// Ifstep has the same members as Step, but uses nullable and object-typed branches and
        /// outputs.
        /// </summary>
        public class Ifstep
        {
            [JsonConstructor]
            public Ifstep()
            {
            }

            public string? StepRunnerKey { get; set; }
            public Dictionary<string, value>? InputParams { get; set; }
            public Dictionary<string,object>? OutputParams { get; set; }
            public object? IfSteps { get; set; }
            public object? ElseSteps { get; set; }
            public string? Note { get; set; }
            public bool Disabled { get; set; }
            public bool Collapsed { get; set; }
            public int DelayMs { get; set; }
        }
    }
}
