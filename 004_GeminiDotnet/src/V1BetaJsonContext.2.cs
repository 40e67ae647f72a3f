/*
 * Supplies precomputed System.Text.Json contract metadata for a few API types so that reading and
 * writing them goes through explicit getters, object creators and write handlers instead of
 * reflecting over their members. Each public JsonTypeInfo property resolves its type through
 * Options once and caches the result. Each Create_ method builds the metadata for one type: it
 * either defers to a custom converter registered at runtime or assembles object metadata from a
 * property initializer, a constructor-parameter initializer, an object creator and a fast-path
 * write handler. The creator's argument indexes must match the parameter Positions, because
 * deserialized values reach an object only through that creator. Required members are always
 * written, and optional members are left out when null.
 */
using System;
using System.Text.Json.Serialization;
using GeminiDotnet.V1Beta;
using GeminiDotnet.V1Beta.CachedContents;
using GeminiDotnet.V1Beta.Corpora;
using GeminiDotnet.V1Beta.Files;
using GeminiDotnet.V1Beta.FilesRegister;
using GeminiDotnet.V1Beta.FileSearchStores;
using GeminiDotnet.V1Beta.GeneratedFiles;
using GeminiDotnet.V1Beta.Models;
using GeminiDotnet.V1Beta.TunedModels;
using GeminiDotnet.V1Beta.Batches;

namespace GeminiDotnet
{
    internal partial class V1BetaJsonContext : JsonSerializerContext, System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Describes the single "error" member of ErrorResponse, a required member that may not be
        /// null.
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ErrorResponsePropInit(System.Text.Json.JsonSerializerOptions options)
        {
            // The array length must equal the number of members described below; an unfilled slot
            // would be left null.
            var properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];
            // The generic argument must match the declared type of ErrorResponse.Error, or the
            // getter's result would not fit the property metadata.
            var info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.ErrorDetails>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.ErrorResponse),
                Converter = null,
                Getter = static (obj) =>
                {
                    // Reading goes through a direct cast and property access rather than
                    // reflection, so obj must be an ErrorResponse.
                    return ((global::GeminiDotnet.ErrorResponse)obj).Error;
                },
                Setter = static (obj, value) =>
                {
                    // Error is init-only, so it cannot be assigned after construction; during
                    // deserialization its value goes in through the creator's member initializer
                    // instead.
                    throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
                },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Error",
                JsonPropertyName = "error",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ErrorResponse).GetProperty("Error", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::GeminiDotnet.ErrorDetails), global::System.Array.Empty<global::System.Type>(), null),
            };

            // CreatePropertyInfo turns the plain description into live metadata bound to these
            // options; the flags below can only be set on that result.
            properties[0] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Because the member is required, deserializing JSON that lacks "error" fails instead
            // of producing an ErrorResponse with a null Error.
            properties[0].IsRequired = true;
            // Marking both directions as non-nullable lets the serializer reject a null Error when
            // the options enforce nullable annotations.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            return properties;
        }

        /// <summary>
        /// Fast-path writer for ErrorResponse; it writes the same shape the property metadata
        /// describes, without asking the resolver per member.
        /// </summary>
        private void ErrorResponseSerializeHandler(System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.ErrorResponse value)
        {
            // A null ErrorResponse becomes the JSON literal null rather than an empty object.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // The "error" name is written with no null check, matching its required status, so the
            // output always has this member.
            writer.WritePropertyName(PropName_error);
            // The nested value is written by the ErrorDetails handler on this same context, which
            // keeps the whole object on the fast path.
            this.ErrorDetailsSerializeHandler(writer, value.Error);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Position 0 is the slot that the creator's argument array uses for Error;
        /// IsMemberInitializer says the value is assigned in an object initializer rather than
        /// passed to a real constructor.
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]? ErrorResponseCtorParamInit() => new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Error",
                ParameterType = typeof(global::GeminiDotnet.ErrorDetails),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.AsyncBatchEmbedContentOperation> AsyncBatchEmbedContentOperation
        {
            // The ??= caches the first resolved metadata, so later reads skip the lookup; the cast
            // holds only if the resolver returns metadata for exactly this type.
            get => _AsyncBatchEmbedContentOperation ??= (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.AsyncBatchEmbedContentOperation>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.AsyncBatchEmbedContentOperation));
        }

        /// <summary>
        /// Builds the metadata for AsyncBatchEmbedContentOperation, whose three members are all
        /// optional.
        /// </summary>
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.AsyncBatchEmbedContentOperation> Create_AsyncBatchEmbedContentOperation(System.Text.Json.JsonSerializerOptions options)
        {
            // When the options carry a custom converter for this type, that converter's metadata
            // wins and the object metadata below is never built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.AsyncBatchEmbedContentOperation>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.AsyncBatchEmbedContentOperation> jsonTypeInfo))
            {
                var objectInfo = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.AsyncBatchEmbedContentOperation>
                {
                    // ObjectCreator is null, so deserialization can build the object only through
                    // the parameterized creator, which reads args[0] as Done, args[1] as Error and
                    // args[2] as Name; a member missing from the JSON arrives as null.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static (args) => new global::GeminiDotnet.V1Beta.AsyncBatchEmbedContentOperation() { Done = (bool?)args[0], Error = (global::GeminiDotnet.V1Beta.Status)args[1], Name = (string)args[2] },
                    PropertyMetadataInitializer = (_) => AsyncBatchEmbedContentOperationPropInit(options),
                    ConstructorParameterMetadataInitializer = AsyncBatchEmbedContentOperationCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.AsyncBatchEmbedContentOperation).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, global::System.Array.Empty<global::System.Type>()),
                    SerializeHandler = AsyncBatchEmbedContentOperationSerializeHandler,
                };

                // NumberHandling null leaves number parsing and writing to whatever the options
                // specify.
                jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.AsyncBatchEmbedContentOperation>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // Both paths record this context as the resolver that produced the metadata, including
            // the custom-converter path.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// The three members are declared on BaseOperation, so every getter and DeclaringType
        /// refers to that base type rather than the derived operation type.
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] AsyncBatchEmbedContentOperationPropInit(System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            var info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.BaseOperation),
                Converter = null,
                Getter = static (obj) =>
                {
                    // WhenWritingDefault on these nullable members means a null value is skipped
                    // when writing, because null is the default for each of them.
                    return ((global::GeminiDotnet.V1Beta.BaseOperation)obj).Done;
                },
                Setter = static (obj, value) =>
                {
                    // As with the other init-only members, values reach Done, Error and Name only
                    // through the creator's initializer during deserialization.
                    throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
                },
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Done",
                JsonPropertyName = "done",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.BaseOperation).GetProperty("Done", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool?), global::System.Array.Empty<global::System.Type>(), null),
            };

            // Unlike ErrorResponse, none of these members is marked required, so JSON with none of
            // them still deserializes, leaving all three null.
            properties[0] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Status>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.BaseOperation),
                Converter = null,
                Getter = static (obj) =>
                {
                    return ((global::GeminiDotnet.V1Beta.BaseOperation)obj).Error;
                },
                Setter = static (obj, value) =>
                {
                    throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
                },
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Error",
                JsonPropertyName = "error",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.BaseOperation).GetProperty("Error", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::GeminiDotnet.V1Beta.Status), global::System.Array.Empty<global::System.Type>(), null),
            };

            // The Status type used here must stay in step with the Status handler that the write
            // handler calls for this member.
            properties[1] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.BaseOperation),
                Converter = null,
                Getter = static (obj) =>
                {
                    return ((global::GeminiDotnet.V1Beta.BaseOperation)obj).Name;
                },
                Setter = static (obj, value) =>
                {
                    throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
                },
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = "name",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.BaseOperation).GetProperty("Name", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            // The array slot order 0, 1, 2 matches the order in which the write handler emits
            // done, error and name.
            properties[2] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            return properties;
        }

        /// <summary>
        /// Fast-path writer that mirrors WhenWritingDefault by skipping each null member; for
        /// example Done true, Error null and Name "op" becomes {"done":true,"name":"op"}, and an
        /// object with all three null becomes {}.
        /// </summary>
        private void AsyncBatchEmbedContentOperationSerializeHandler(System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.AsyncBatchEmbedContentOperation? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // Each value is read into a local once, so the null check and the write use the same
            // value.
            bool? valueDone = value.Done;
            if (valueDone is not null)
            {
                writer.WritePropertyName(PropName_done);
                // The nullable bool goes through the NullableBoolean metadata on this context
                // instead of a direct boolean write.
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueDone, NullableBoolean);
            }

            global::GeminiDotnet.V1Beta.Status? valueError = value.Error;
            if (valueError is not null)
            {
                writer.WritePropertyName(PropName_error);
                // A non-null Error is written by the Status handler on this context, keeping
                // nested output on the fast path.
                this.StatusSerializeHandler(writer, valueError);
            }

            string? valueName = value.Name;
            if (valueName is not null)
            {
                // WriteString writes both the name and the escaped string value in a single call.
                writer.WriteString(PropName_name, valueName);
            }

            writer.WriteEndObject();
        }

        /// <summary>
        /// Every entry is nullable, matching the optional members; the Positions 0 to 2 index the
        /// creator's args array and must not be reordered without changing the creator.
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]? AsyncBatchEmbedContentOperationCtorParamInit() => new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Done",
                ParameterType = typeof(bool?),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "Error",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.Status),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "Name",
                ParameterType = typeof(string),
                Position = 2,
                IsNullable = true,
                IsMemberInitializer = true
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.AsyncBatchEmbedContentRequest> AsyncBatchEmbedContentRequest
        {
            // Same cache-on-first-read lookup as the other type properties, here for the request
            // that wraps an embedding batch.
            get => _AsyncBatchEmbedContentRequest ??= (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.AsyncBatchEmbedContentRequest>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.AsyncBatchEmbedContentRequest));
        }

        /// <summary>
        /// Builds the metadata for AsyncBatchEmbedContentRequest, which has one required member.
        /// </summary>
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.AsyncBatchEmbedContentRequest> Create_AsyncBatchEmbedContentRequest(System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.AsyncBatchEmbedContentRequest>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.AsyncBatchEmbedContentRequest> jsonTypeInfo))
            {
                var objectInfo = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.AsyncBatchEmbedContentRequest>
                {
                    // With no parameterless creator, deserialization fills Batch from args[0]
                    // through the object initializer.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static (args) => new global::GeminiDotnet.V1Beta.AsyncBatchEmbedContentRequest() { Batch = (global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch)args[0] },
                    PropertyMetadataInitializer = (_) => AsyncBatchEmbedContentRequestPropInit(options),
                    ConstructorParameterMetadataInitializer = AsyncBatchEmbedContentRequestCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.AsyncBatchEmbedContentRequest).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, global::System.Array.Empty<global::System.Type>()),
                    SerializeHandler = AsyncBatchEmbedContentRequestSerializeHandler,
                };

                jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.AsyncBatchEmbedContentRequest>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // The resolver is recorded whether or not a runtime custom converter supplied the
            // metadata.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the single "batch" member, which is required and may not be null, following
        /// the same pattern as ErrorResponse.
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] AsyncBatchEmbedContentRequestPropInit(System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];
            var info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.AsyncBatchEmbedContentRequest),
                Converter = null,
                Getter = static (obj) =>
                {
                    return ((global::GeminiDotnet.V1Beta.AsyncBatchEmbedContentRequest)obj).Batch;
                },
                Setter = static (obj, value) =>
                {
                    // Batch is init-only; assigning it after construction always throws, so it is
                    // set only through the creator.
                    throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
                },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Batch",
                JsonPropertyName = "batch",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.AsyncBatchEmbedContentRequest).GetProperty("Batch", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[0] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Input missing "batch" is rejected during deserialization instead of producing a
            // request without a batch.
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            return properties;
        }

        /// <summary>
        /// Writes a request as an object with exactly one "batch" member.
        /// </summary>
        private void AsyncBatchEmbedContentRequestSerializeHandler(System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.AsyncBatchEmbedContentRequest? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // The "batch" name is written with no null check because the member is required.
            writer.WritePropertyName(PropName_batch);
            // Unlike the Error members, Batch is written through JsonSerializer with the
            // EmbedContentBatch metadata of this context rather than by calling a handler
            // directly.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Batch, EmbedContentBatch);
            writer.WriteEndObject();
        }

        /// <summary>
        /// A single non-nullable entry at Position 0, matching args[0] in the request's creator.
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]? AsyncBatchEmbedContentRequestCtorParamInit() => new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Batch",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.BatchState> BatchState
        {
            // Resolves and caches the BatchState metadata on first read, like the other type
            // properties.
            get => _BatchState ??= (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.BatchState>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Batches.BatchState));
        }
    }
}
