/*
 * Describes to System.Text.Json how the PromptFeedback and Part models map to JSON: member
 * getters, wire names, ignore rules, and a way to build instances from collected values. The
 * PromptFeedback accessor caches the contract that Options.GetTypeInfo returns.
 * Create_PromptFeedback assembles that contract from PromptFeedbackPropInit, constructor-parameter
 * metadata and a direct serialize handler. Every property setter shown throws, so reading JSON
 * gathers member values into an argument array and creates the object once through an object
 * initializer. PartSerializeHandler writes a Part straight to a Utf8JsonWriter, skipping unset
 * members and passing nested objects to their own handlers or contracts.
 */
#nullable enable annotations
#nullable disable warnings

// Suppress warnings about [Obsolete] member usage in generated code.
#pragma warning disable CS0612, CS0618

namespace GeminiDotnet
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;

    internal sealed partial class JsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        //
        // JsonTypeInfo<T> accessors
        //

        /// <summary>Defines the source generated JSON serialization contract metadata for a given type.</summary>
        public JsonTypeInfo<global::GeminiDotnet.ContentGeneration.PromptFeedback> PromptFeedback
        {
            // The first read asks Options for the contract and stores it in _PromptFeedback; later
            // reads return the stored instance without another lookup. The cast assumes the
            // returned JsonTypeInfo is the typed one for PromptFeedback.
            get => _PromptFeedback ?? (_PromptFeedback = (JsonTypeInfo<global::GeminiDotnet.ContentGeneration.PromptFeedback>)Options.GetTypeInfo(typeof(global::GeminiDotnet.ContentGeneration.PromptFeedback)));
        }

        //
        // Metadata factory methods
        //

        private static JsonPropertyInfo[] PromptFeedbackPropInit(JsonSerializerOptions options)
        {
            // One slot per serialized member: index 0 holds SafetyRatings and index 1 holds
            // BlockReason.
            var properties = new JsonPropertyInfo[2];

            // Metadata for SafetyRatings. The getter casts the boxed object back to
            // PromptFeedback, and a null Converter lets the options supply the converter for the
            // list type. The setter throws because the value is only assigned through the object
            // initializer used when reading.
            var info0 = new JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.ContentGeneration.Safety.SafetyRating>>
            {
                // PropertyName is the .NET member name and JsonPropertyName the name read and
                // written in the payload, so "safetyRatings" in JSON maps to SafetyRatings.
                // AttributeProviderFactory does its reflection lookup only when attribute data is
                // requested.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.PromptFeedback),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.ContentGeneration.PromptFeedback)obj).SafetyRatings,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "SafetyRatings",
                JsonPropertyName = "safetyRatings",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.PromptFeedback).GetProperty("SafetyRatings", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.ContentGeneration.Safety.SafetyRating>), System.Array.Empty<global::System.Type>(), null),
            };

            // CreatePropertyInfo turns the plain values into a JsonPropertyInfo bound to these
            // options; the flags below are then set on that result.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Marks safetyRatings as mandatory: a payload without it makes deserialization fail
            // with a JsonException instead of leaving the list null.
            properties[0].IsRequired = true;
            // When the options enable nullable-annotation checks, these two flags make a null
            // SafetyRatings rejected on writing and a JSON null rejected on reading.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            // Metadata for BlockReason, a nullable enum. With no per-member ignore condition,
            // whether a null value is written falls to the options' default ignore rule.
            var info1 = new JsonPropertyInfoValues<global::System.Nullable<global::GeminiDotnet.ContentGeneration.BlockReason>>
            {
                // The attribute lookup passes Nullable<BlockReason> as the property type, so
                // GetProperty matches the member by its exact nullable return type.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.PromptFeedback),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.ContentGeneration.PromptFeedback)obj).BlockReason,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "BlockReason",
                JsonPropertyName = "blockReason",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.PromptFeedback).GetProperty("BlockReason", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Nullable<global::GeminiDotnet.ContentGeneration.BlockReason>), System.Array.Empty<global::System.Type>(), null),
            };

            // BlockReason is not marked required, so a payload without blockReason leaves its
            // argument slot at null and the created PromptFeedback has no block reason.
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            // The array order is the member order the contract uses for PromptFeedback.
            return properties;
        }

        /// <summary>
        /// Builds the PromptFeedback contract for the given options, preferring any converter
        /// registered at run time over the object metadata below.
        /// </summary>
        private JsonTypeInfo<global::GeminiDotnet.ContentGeneration.PromptFeedback> Create_PromptFeedback(JsonSerializerOptions options)
        {
            // When the options' converter list holds a converter for PromptFeedback, that
            // converter's type info is used as is and none of the member metadata is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.ContentGeneration.PromptFeedback>(options, out JsonTypeInfo<global::GeminiDotnet.ContentGeneration.PromptFeedback> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::GeminiDotnet.ContentGeneration.PromptFeedback>
                {
                    // ObjectCreator is null, so no empty instance is filled in member by member;
                    // the creator below receives values by position, with args[0] as SafetyRatings
                    // and args[1] as BlockReason. For a payload like
                    // {"blockReason":…,"safetyRatings":[…]}, the member order in JSON does not
                    // matter, since each value lands in its slot before the object is built.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.ContentGeneration.PromptFeedback() { SafetyRatings = (global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.ContentGeneration.Safety.SafetyRating>)args[0], BlockReason = (global::System.Nullable<global::GeminiDotnet.ContentGeneration.BlockReason>)args[1] },
                    PropertyMetadataInitializer = _ => PromptFeedbackPropInit(options),
                    ConstructorParameterMetadataInitializer = PromptFeedbackCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.PromptFeedback).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = PromptFeedbackSerializeHandler,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.ContentGeneration.PromptFeedback>(options, objectInfo);
                // A default (unset) number handling on the contract leaves number handling to
                // whatever the options specify.
                jsonTypeInfo.NumberHandling = default;
            }
            // Both paths tag the contract with this context as its source, including a contract
            // taken from a run-time converter.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Lists the Part members in the same order PartCtorParamInit gives their positions. None
        /// is marked required, so any subset may appear in a payload.
        /// </summary>
        private static JsonPropertyInfo[] PartPropInit(JsonSerializerOptions options)
        {
            // Eight slots, index 0 to 7, one per Part member from IsThought through
            // CodeExecutionResult.
            var properties = new JsonPropertyInfo[8];

            // IsThought uses WhenWritingDefault, so false is left out of the output and only true
            // appears, under the JSON name "thought" rather than the member name.
            var info0 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.Part),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.ContentGeneration.Part)obj).IsThought,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IsThought",
                JsonPropertyName = "thought",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.Part).GetProperty("IsThought", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(bool), System.Array.Empty<global::System.Type>(), null),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            // Text and each nested member below use WhenWritingNull: an absent value is omitted
            // instead of being written as null, so a Part carries only the members it holds.
            var info1 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.Part),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.ContentGeneration.Part)obj).Text,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Text",
                JsonPropertyName = "text",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.Part).GetProperty("Text", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(string), System.Array.Empty<global::System.Type>(), null),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            // InlineData, FunctionCall, FunctionResponse, FileData, ExecutableCode and
            // CodeExecutionResult follow the same pattern. Each has a getter from Part, a throwing
            // setter, a camelCase JSON name and an attribute lookup run only on demand.
            var info2 = new JsonPropertyInfoValues<global::GeminiDotnet.ContentGeneration.Blob?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.Part),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.ContentGeneration.Part)obj).InlineData,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "InlineData",
                JsonPropertyName = "inlineData",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.Part).GetProperty("InlineData", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(global::GeminiDotnet.ContentGeneration.Blob), System.Array.Empty<global::System.Type>(), null),
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            var info3 = new JsonPropertyInfoValues<global::GeminiDotnet.ContentGeneration.FunctionCalling.FunctionCall?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.Part),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.ContentGeneration.Part)obj).FunctionCall,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FunctionCall",
                JsonPropertyName = "functionCall",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.Part).GetProperty("FunctionCall", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(global::GeminiDotnet.ContentGeneration.FunctionCalling.FunctionCall), System.Array.Empty<global::System.Type>(), null),
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            var info4 = new JsonPropertyInfoValues<global::GeminiDotnet.ContentGeneration.FunctionCalling.FunctionResponse?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.Part),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.ContentGeneration.Part)obj).FunctionResponse,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FunctionResponse",
                JsonPropertyName = "functionResponse",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.Part).GetProperty("FunctionResponse", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(global::GeminiDotnet.ContentGeneration.FunctionCalling.FunctionResponse), System.Array.Empty<global::System.Type>(), null),
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

            var info5 = new JsonPropertyInfoValues<global::GeminiDotnet.ContentGeneration.FileData?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.Part),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.ContentGeneration.Part)obj).FileData,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FileData",
                JsonPropertyName = "fileData",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.Part).GetProperty("FileData", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(global::GeminiDotnet.ContentGeneration.FileData), System.Array.Empty<global::System.Type>(), null),
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

            var info6 = new JsonPropertyInfoValues<global::GeminiDotnet.ContentGeneration.FunctionCalling.ExecutableCode?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.Part),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.ContentGeneration.Part)obj).ExecutableCode,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ExecutableCode",
                JsonPropertyName = "executableCode",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.Part).GetProperty("ExecutableCode", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(global::GeminiDotnet.ContentGeneration.FunctionCalling.ExecutableCode), System.Array.Empty<global::System.Type>(), null),
            };

            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);

            var info7 = new JsonPropertyInfoValues<global::GeminiDotnet.ContentGeneration.FunctionCalling.CodeExecutionResult?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.Part),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.ContentGeneration.Part)obj).CodeExecutionResult,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "CodeExecutionResult",
                JsonPropertyName = "codeExecutionResult",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.Part).GetProperty("CodeExecutionResult", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(global::GeminiDotnet.ContentGeneration.FunctionCalling.CodeExecutionResult), System.Array.Empty<global::System.Type>(), null),
            };

            // Slot 7 is the last one filled; the array length of 8 set above has to equal the
            // number of members described here.
            properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);

            return properties;
        }

        /// <summary>
        /// Writes a Part directly to the writer instead of walking the property metadata. Member
        /// order and skip rules mirror PartPropInit, so a Part with only Text "hi" becomes
        /// {"text":"hi"}.
        /// </summary>
        private void PartSerializeHandler(System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.ContentGeneration.Part? value)
        {
            // A null Part becomes the JSON literal null, not an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Every member below is written inside this object, which the WriteEndObject at the
            // end closes.
            writer.WriteStartObject();

            bool valueIsThought = value.IsThought;
            // Compares against default(bool) to match WhenWritingDefault. IsThought true with Text
            // "x" gives {"thought":true,"text":"x"}, while false writes nothing for this member.
            if (global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(default(bool), valueIsThought) == false)
            {
                writer.WriteBoolean(PropName_thought, valueIsThought);
            }

            string? valueText = value.Text;
            if (valueText != null)
            {
                // The writer escapes the string as its encoder requires; an empty string is still
                // written, since only null is skipped.
                writer.WriteString(PropName_text, valueText);
            }

            global::GeminiDotnet.ContentGeneration.Blob? valueInlineData = value.InlineData;
            if (valueInlineData != null)
            {
                // The property name goes out first because the nested write emits only the value.
                // InlineData goes through JsonSerializer.Serialize with the Blob contract, so that
                // contract decides how the blob is shaped.
                writer.WritePropertyName(PropName_inlineData);
                JsonSerializer.Serialize(writer, valueInlineData, Blob);
            }

            global::GeminiDotnet.ContentGeneration.FunctionCalling.FunctionCall? valueFunctionCall = value.FunctionCall;
            if (valueFunctionCall != null)
            {
                writer.WritePropertyName(PropName_functionCall);
                // The nested FunctionCall is written by its own handler, which emits just the
                // object value after the name written above. Each remaining nested member follows
                // the same name-then-handler pattern.
                FunctionCallSerializeHandler(writer, valueFunctionCall);
            }

            global::GeminiDotnet.ContentGeneration.FunctionCalling.FunctionResponse? valueFunctionResponse = value.FunctionResponse;
            if (valueFunctionResponse != null)
            {
                writer.WritePropertyName(PropName_functionResponse);
                FunctionResponseSerializeHandler(writer, valueFunctionResponse);
            }

            global::GeminiDotnet.ContentGeneration.FileData? valueFileData = value.FileData;
            if (valueFileData != null)
            {
                writer.WritePropertyName(PropName_fileData);
                FileDataSerializeHandler(writer, valueFileData);
            }

            global::GeminiDotnet.ContentGeneration.FunctionCalling.ExecutableCode? valueExecutableCode = value.ExecutableCode;
            if (valueExecutableCode != null)
            {
                writer.WritePropertyName(PropName_executableCode);
                ExecutableCodeSerializeHandler(writer, valueExecutableCode);
            }

            global::GeminiDotnet.ContentGeneration.FunctionCalling.CodeExecutionResult? valueCodeExecutionResult = value.CodeExecutionResult;
            if (valueCodeExecutionResult != null)
            {
                writer.WritePropertyName(PropName_codeExecutionResult);
                CodeExecutionResultSerializeHandler(writer, valueCodeExecutionResult);
            }

            // Closes the object opened at the start. Skipped members leave no trace, so a Part
            // with nothing set comes out as {}.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Describes the eight Part members as constructor-style parameters for reading. Each
        /// Position is the index in the argument array where a read value is stored, following the
        /// same order as PartPropInit.
        /// </summary>
        private static JsonParameterInfoValues[] PartCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                // IsMemberInitializer true marks these as object-initializer assignments rather
                // than real constructor parameters, so a member missing from the payload keeps its
                // default. That default is false for IsThought and null for the rest, which is why
                // IsNullable is false only for the bool.
                Name = "IsThought",
                ParameterType = typeof(bool),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "Text",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "InlineData",
                ParameterType = typeof(global::GeminiDotnet.ContentGeneration.Blob),
                Position = 2,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "FunctionCall",
                ParameterType = typeof(global::GeminiDotnet.ContentGeneration.FunctionCalling.FunctionCall),
                Position = 3,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "FunctionResponse",
                ParameterType = typeof(global::GeminiDotnet.ContentGeneration.FunctionCalling.FunctionResponse),
                Position = 4,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "FileData",
                ParameterType = typeof(global::GeminiDotnet.ContentGeneration.FileData),
                Position = 5,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "ExecutableCode",
                ParameterType = typeof(global::GeminiDotnet.ContentGeneration.FunctionCalling.ExecutableCode),
                Position = 6,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "CodeExecutionResult",
                ParameterType = typeof(global::GeminiDotnet.ContentGeneration.FunctionCalling.CodeExecutionResult),
                Position = 7,
                IsNullable = true,
                IsMemberInitializer = true
            }
        };
    }
}

#pragma warning restore CS0612, CS0618
