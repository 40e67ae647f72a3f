/*
 * Builds System.Text.Json serialization contracts for the Operation and Part types so that both
 * can be read and written from precomputed metadata. Each public property lazily asks the
 * context's Options for the type info, and that lookup leads to the matching Create_ method here.
 * That method either adopts a runtime custom converter, or assembles object metadata from three
 * pieces: an argument-array creator, per-property descriptors and a direct serialize handler. On
 * deserialization the properties cannot be set after construction, so values arrive in an argument
 * array whose indices must line up with the constructor parameter descriptors. Serialization of
 * Operation skips the general metadata and writes each field directly, leaving out absent values.
 */
#nullable enable
#pragma warning disable CS0162 // unreachable code
#pragma warning disable CS0219 // variable assigned but never used
#pragma warning disable CS8601 // suppress nullable warnings
#pragma warning disable CS8604
#pragma warning disable CS8620
#pragma warning disable CS8631
#pragma warning disable CS8634 
#pragma warning disable CS8714
namespace GeminiDotnet
{
    using System;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;
    
    internal partial class V1BetaJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Operation> Operation
        {
            // The ??= keeps the first resolved result, so later reads skip the Options lookup.
            // Options.GetTypeInfo returns the non-generic JsonTypeInfo, which is why it is cast to
            // the typed form.
            get => _Operation ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Operation>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Operation));
        }
        
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Operation> Create_Operation(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the options carry a converter registered at runtime for Operation, that
            // converter's type info is used and none of the metadata below is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Operation>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Operation> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Operation>
                {
                    // No parameterless creator is given, so instances are built only through the
                    // argument-array creator, which assigns all three properties in one object
                    // initializer. Indices follow OperationCtorParamInit. For
                    // {"name":"ops/1","done":true} the args are [true, null, "ops/1"], giving Done
                    // = true, Error = null and Name = "ops/1".
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Operation(){ Done = ((global::System.Nullable<bool>)args[0]), Error = ((global::GeminiDotnet.V1Beta.Status)args[1]), Name = ((string)args[2]) },
                    PropertyMetadataInitializer = _ => OperationPropInit(options),
                    ConstructorParameterMetadataInitializer = OperationCtorParamInit,
                    ConstructorAttributeProviderFactory = () => typeof(global::GeminiDotnet.V1Beta.Operation).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = OperationSerializeHandler
                };
                
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // A null number handling leaves the choice to whatever the options define.
                jsonTypeInfo.NumberHandling = null;
            }
            
            // This is set on both branches, so the returned info names this context as its
            // resolver even when a custom converter supplied it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] OperationPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // There is one slot per serialized property, filled in the same order as the
            // constructor parameter descriptors.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];
            
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<bool>>
            {
                // The declaring type is BaseOperation, so the getter casts to the base class. The
                // setter throws because Done is init-only and is assigned only through the
                // parameterized creator. WhenWritingDefault drops the property when it is null.
                // "done" is the JSON name, while "Done" stays the CLR name.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.BaseOperation),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.BaseOperation)obj).Done,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Done",
                JsonPropertyName = "done",
                AttributeProviderFactory = () => typeof(global::GeminiDotnet.V1Beta.BaseOperation).GetProperty("Done", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::System.Nullable<bool>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Status>
            {
                // Error has the same shape as Done: it is read from BaseOperation, written under
                // "error" and skipped when null.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.BaseOperation),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.BaseOperation)obj).Error,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Error",
                JsonPropertyName = "error",
                AttributeProviderFactory = () => typeof(global::GeminiDotnet.V1Beta.BaseOperation).GetProperty("Error", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::GeminiDotnet.V1Beta.Status), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // Name follows the same rules under the JSON name "name", so a null string is left
                // out on write.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.BaseOperation),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.BaseOperation)obj).Name,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = "name",
                AttributeProviderFactory = () => typeof(global::GeminiDotnet.V1Beta.BaseOperation).GetProperty("Name", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            
            return properties;
        }
        
        private void OperationSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Operation value)
        {
            // A null Operation is written as a JSON null literal rather than as an empty object.
            if (value is not null)
            {
                writer.WriteStartObject();
                var __value_Done = value.Done;
                // Done is written only when it has a value, so an unset flag produces no "done"
                // key at all. This matches the WhenWritingDefault rule in the property metadata.
                // The value goes through the NullableBoolean type info rather than a direct
                // boolean write.
                if (__value_Done.HasValue)
                {
                    writer.WritePropertyName(PropName_done);
                    global::System.Text.Json.JsonSerializer.Serialize(writer, __value_Done, NullableBoolean);
                }
                global::GeminiDotnet.V1Beta.Status? __value_Error = value.Error;
                // A nested Status is written inline by the Status serialize handler, which avoids
                // another metadata lookup for the child object.
                if (__value_Error is not null)
                {
                    writer.WritePropertyName(PropName_error);
                    StatusSerializeHandler(writer, __value_Error);
                }
                var __value_Name = value.Name;
                // A non-null Name is written as a string in one call under its prepared property
                // name, and a null Name leaves no key.
                if (__value_Name is not null)
                {
                    writer.WriteString(PropName_name, __value_Name);
                }
                // The object is closed only after all three optional properties have been
                // considered, so an Operation with every field null serializes as {}.
                writer.WriteEndObject();
            }
            else
            {
                writer.WriteNullValue();
            }
        }
        /// <summary>
        /// These entries describe the three creator arguments. Each Name uses the CLR property
        /// name, and each Position is the index the creator reads from args, so reordering either
        /// side hands values to the wrong property. IsMemberInitializer marks each value as set
        /// through an object initializer rather than a real constructor parameter. IsNullable lets
        /// each one be missing from the JSON.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] OperationCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Done",
                ParameterType = typeof(global::System.Nullable<bool>),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Error",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.Status),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Name",
                ParameterType = typeof(string),
                Position = 2,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };
        
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Part> Part
        {
            // This uses the same lazy cache as Operation: the first read resolves Part through
            // Options and stores the result for later reads.
            get => _Part ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Part>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Part));
        }
        
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Part> Create_Part(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A runtime custom converter for Part takes precedence, and in that case none of the
            // metadata below is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Part>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Part> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Part>
                {
                    // Part takes fourteen arguments, indices 0 to 13, covering CodeExecutionResult
                    // through VideoMetadata. Each argument is cast back to its property type
                    // before assignment. The index in each cast fixes which position that argument
                    // must occupy among the constructor parameter descriptors. For a JSON part
                    // {"text":"hi"} the string arrives at args[8] and becomes Text.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Part(){ CodeExecutionResult = ((global::GeminiDotnet.V1Beta.CodeExecutionResult?)args[0]), ExecutableCode = ((global::GeminiDotnet.V1Beta.ExecutableCode?)args[1]), FileData = ((global::GeminiDotnet.V1Beta.FileData?)args[2]), FunctionCall = ((global::GeminiDotnet.V1Beta.FunctionCall?)args[3]), FunctionResponse = ((global::GeminiDotnet.V1Beta.FunctionResponse?)args[4]), InlineData = ((global::GeminiDotnet.V1Beta.Blob?)args[5]), MediaResolution = ((global::GeminiDotnet.V1Beta.MediaResolution)args[6]), PartMetadata = ((global::System.Text.Json.JsonElement)args[7]), Text = ((string?)args[8]), Thought = ((global::System.Nullable<bool>)args[9]), ThoughtSignature = ((string?)args[10]), ToolCall = ((global::GeminiDotnet.V1Beta.ToolCall?)args[11]), ToolResponse = ((global::GeminiDotnet.V1Beta.ToolResponse?)args[12]), VideoMetadata = ((global::GeminiDotnet.V1Beta.VideoMetadata?)args[13]) },
                    PropertyMetadataInitializer = _ => PartPropInit(options),
                    ConstructorParameterMetadataInitializer = PartCtorParamInit,
                    ConstructorAttributeProviderFactory = () => typeof(global::GeminiDotnet.V1Beta.Part).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = PartSerializeHandler
                };
                
                // The builder combines the creator, the property and parameter initializers and
                // the serialize handler into one object contract bound to these options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // A null value defers number handling to the options.
                jsonTypeInfo.NumberHandling = null;
            }
            
            // As with Operation, the resolver is recorded on both branches before the info is
            // returned.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
