/*
 * Supplies System.Text.Json metadata and direct writers for the embedding usage metadata,
 * embed-text request, embed-text response and example models. Each cached public property asks
 * Options.GetTypeInfo for its type, which leads to the matching Create_ method. That method uses a
 * converter registered on the options if there is one. Otherwise it wires together a creator
 * lambda, a property initializer, constructor parameter metadata and a serialize handler. The
 * serialize handlers write straight to a Utf8JsonWriter, skip null optional members, and pass
 * nested values to other handlers; the index of each args slot must equal the Position in the
 * matching parameter array.
 */
using System;
using global::System.Linq;
using global::System.Text.Json;
using global::System.Text.Json.Serialization;
using global::System.Text.Json.Serialization.Metadata;

#pragma warning disable CS0618 // Suppress 'The type is marked as obsolete' warnings

namespace GeminiDotnet
{
    /// <summary>
    /// Source-generated System.Text.Json compatible context
    /// </summary>
    internal partial class V1BetaJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {

    #region Type Info

        /// <summary>
        /// Writes a JSON null for a null instance; otherwise writes an object holding only the
        /// members that are not null. For example, PromptTokenCount = 12 with PromptTokenDetails
        /// null gives an object with just the token-count entry, and both null gives an empty
        /// object.
        /// </summary>
        private void EmbeddingUsageMetadataSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Models.EmbeddingUsageMetadata? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            // Reads the property once into a local, so the null check and the write see the same
            // value.
            int? __value_PromptTokenCount = value.PromptTokenCount;
            if (__value_PromptTokenCount != null)
            {
                writer.WritePropertyName(PropName_promptTokenCount);
                // The count goes through JsonSerializer with the NullableInt32 type info rather
                // than a raw number write, so number handling set on that type info still applies;
                // the value cannot be null at this point.
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_PromptTokenCount, NullableInt32);
            }

            global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ModalityTokenCount>? __value_PromptTokenDetails = value.PromptTokenDetails;
            if (__value_PromptTokenDetails != null)
            {
                writer.WritePropertyName(PropName_promptTokenDetails);
                // The list is written by the list handler after the property name, so that handler
                // emits the array value for each element in order.
                IReadOnlyListModalityTokenCountSerializeHandler(writer, __value_PromptTokenDetails);
            }

            writer.WriteEndObject();
        }
        /// <summary>
        /// Position 0 and 1 index the args array that a creator lambda reads. IsMemberInitializer
        /// marks both as values assigned through an object initializer rather than real constructor
        /// parameters. Both are nullable, so JSON that lacks either member leaves it null.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] EmbeddingUsageMetadataCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "PromptTokenCount",
                ParameterType = typeof(int?),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "PromptTokenDetails",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ModalityTokenCount>),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true
            },
        };
        /// <inheritdoc/>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.EmbedTextRequest> EmbedTextRequest => _EmbedTextRequest ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.EmbedTextRequest>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.EmbedTextRequest));
        /// <summary>
        /// If a converter for EmbedTextRequest is registered on the options, that converter's type
        /// info is kept and none of the metadata below is built. Either way, the result is tagged
        /// with this context as its resolver.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.EmbedTextRequest> Create_EmbedTextRequest(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.EmbedTextRequest>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.EmbedTextRequest> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Models.EmbedTextRequest>
                {
                    // With no parameterless creator, deserialization builds the object through the
                    // args-based lambda. That matters because the property setters below throw, so
                    // init-only values can only arrive through this initializer.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Models.EmbedTextRequest
                    {
                        // args[0] and args[1] line up with Position 0 (Model) and 1 (Text) in
                        // EmbedTextRequestCtorParamInit; reordering either side without the other
                        // would assign values to the wrong property.
                        Model = ((string)args[0]),
                        Text = ((string?)args[1])
                    }
                    ,
                    PropertyMetadataInitializer = _ => EmbedTextRequestPropInit(options),
                    ConstructorParameterMetadataInitializer = EmbedTextRequestCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.EmbedTextRequest).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = EmbedTextRequestSerializeHandler
                };

                // A null NumberHandling leaves the options-level number handling in force for this
                // type.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Models.EmbedTextRequest>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds the two property descriptors in order, slot 0 for Model and slot 1 for Text, each
        /// with its CLR name, its JSON name, a getter and a throwing setter.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] EmbedTextRequestPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // The setter throws because Model is init-only; deserialized values reach it
                // through the parameterized creator instead, so this setter should not be reached
                // on that path.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.EmbedTextRequest),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.EmbedTextRequest)obj).Model,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude       = false,
                IsExtensionData      = false,
                NumberHandling       = null,
                PropertyName         = "Model",
                JsonPropertyName     = "model",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.EmbedTextRequest).GetProperty("Model", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // IsRequired makes deserialization fail when the JSON has no "model" member. The two
            // nullability flags declare the string non-nullable for reads and writes, which
            // matters when the options check nullable annotations.
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // WhenWritingDefault drops Text from metadata-driven output when it is null, the
                // default for a string. The getter's ! only silences the nullable warning. This
                // property is neither marked required nor given explicit nullability flags, so
                // absent or null text is accepted.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.EmbedTextRequest),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.EmbedTextRequest)obj).Text!,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude       = false,
                IsExtensionData      = false,
                NumberHandling       = null,
                PropertyName         = "Text",
                JsonPropertyName     = "text",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.EmbedTextRequest).GetProperty("Text", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            return properties;
        }

        /// <summary>
        /// Fast-path writer. Model is written unconditionally, and Utf8JsonWriter.WriteString emits
        /// a JSON null for a null string. Text is left out entirely when null, for example Model
        /// "m" with Text null yields an object with only the model entry, matching the
        /// WhenWritingDefault rule above.
        /// </summary>
        private void EmbedTextRequestSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Models.EmbedTextRequest? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_model, value.Model);
            string? __value_Text = value.Text;
            if (__value_Text != null)
            {
                writer.WriteString(PropName_text, __value_Text);
            }

            writer.WriteEndObject();
        }

        /// <summary>
        /// Model is declared non-nullable at position 0 and Text nullable at position 1, matching
        /// the nullability of the casts in the creator lambda and the property descriptors.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] EmbedTextRequestCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Model",
                ParameterType = typeof(string),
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
        };
        /// <inheritdoc/>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.EmbedTextResponse> EmbedTextResponse => _EmbedTextResponse ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.EmbedTextResponse>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.EmbedTextResponse));
        /// <summary>
        /// Same flow as the request type: use a registered converter if one exists, otherwise build
        /// metadata around a single Embedding member, then tag the resolver.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.EmbedTextResponse> Create_EmbedTextResponse(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.EmbedTextResponse>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.EmbedTextResponse> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Models.EmbedTextResponse>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Models.EmbedTextResponse
                    {
                        // The cast is nullable, so a response JSON without "embedding" produces an
                        // instance whose Embedding is null rather than failing.
                        Embedding = ((global::GeminiDotnet.V1Beta.Models.Embedding?)args[0])
                    }
                    ,
                    PropertyMetadataInitializer = _ => EmbedTextResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = EmbedTextResponseCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.EmbedTextResponse).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = EmbedTextResponseSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Models.EmbedTextResponse>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds one descriptor for Embedding; its JSON name is "embedding", and it uses the same
        /// init-only, throwing-setter pattern as the request type.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] EmbedTextResponsePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Models.Embedding>
            {
                // WhenWritingDefault omits a null Embedding from metadata-driven output,
                // consistent with the null check in EmbedTextResponseSerializeHandler.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.EmbedTextResponse),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.EmbedTextResponse)obj).Embedding,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude       = false,
                IsExtensionData      = false,
                NumberHandling       = null,
                PropertyName         = "Embedding",
                JsonPropertyName     = "embedding",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.EmbedTextResponse).GetProperty("Embedding", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::GeminiDotnet.V1Beta.Models.Embedding), global::System.Array.Empty<global::System.Type>(), null)
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.Models.Embedding>(options, info0);
            return properties;
        }

        /// <summary>
        /// Writes a JSON null for a null response; otherwise an object whose only possible member
        /// is the nested embedding.
        /// </summary>
        private void EmbedTextResponseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Models.EmbedTextResponse? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            global::GeminiDotnet.V1Beta.Models.Embedding? __value_Embedding = value.Embedding;
            if (__value_Embedding != null)
            {
                writer.WritePropertyName(PropName_embedding);
                // The property name is written first, then EmbeddingSerializeHandler supplies the
                // nested object as its value. A null Embedding is skipped here, so the member is
                // omitted rather than written as null.
                EmbeddingSerializeHandler(writer, __value_Embedding);
            }

            writer.WriteEndObject();
        }

        /// <summary>
        /// A single nullable entry at position 0 matches args[0] in the EmbedTextResponse creator
        /// lambda.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] EmbedTextResponseCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Embedding",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.Models.Embedding),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true
            },
        };
        /// <inheritdoc/>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.Example> Example => _Example ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.Example>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.Example));
        /// <summary>
        /// Same flow for Example: use a registered converter if one exists, otherwise build
        /// metadata around the two Message members.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.Example> Create_Example(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.Example>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.Example> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Models.Example>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Models.Example
                    {
                        // Both slots are cast to non-nullable Message: args[0] feeds Input and
                        // args[1] feeds Output, matching positions 0 and 1 of the Example
                        // constructor parameter metadata.
                        Input = ((global::GeminiDotnet.V1Beta.Models.Message)args[0]),
                        Output = ((global::GeminiDotnet.V1Beta.Models.Message)args[1])
                    }
                    ,
                    PropertyMetadataInitializer = _ => ExamplePropInit(options),
                    ConstructorParameterMetadataInitializer = ExampleCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.Example).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = ExampleSerializeHandler
                };

                // A null NumberHandling leaves the options-level setting in force for Example.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Models.Example>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // Tags whichever type info was produced, built here or taken from a runtime converter,
            // with this context as its originating resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

    #endregion
    }
}
#pragma warning restore CS0618
