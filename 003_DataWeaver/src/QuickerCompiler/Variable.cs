/*
 * Describes one variable entry from JSON. The value property is marked JsonIgnore, so it is
 * neither read from nor written to JSON and can carry data set in code.
 */
using System;
using Newtonsoft.Json;

namespace QuickerCompiler
{
    public class Variable
    {
        /// <summary>
        /// Because of JsonIgnore, this property is excluded from both serialization and
        /// deserialization.
        /// </summary>
        [JsonIgnore]
        public object? value { get; set; }
        //from json
        public string? Key { get; set; }
        public int Type { get; set; }
        public string? Desc { get; set; }
        public string? DefaultValue { get; set; }
        public bool SaveState { get; set; }
        public bool IsInput { get; set; }
        public bool IsOutput { get; set; }
        public string? ParamName { get; set; }
        public object? InputParamInfo { get; set; }
        public object? OutputParamInfo { get; set; }
        public object? TableDef { get; set; }
        public object? CustomType { get; set; }
    }
}
