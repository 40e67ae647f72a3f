/*
 * Supplies System.Text.Json source-generated metadata for three tuned-model types: an
 * ownership-transfer request, its empty response and the tuned model itself. Each Create_ method
 * first tries a runtime custom converter. If none applies, it builds JsonObjectInfoValues from a
 * creator, a property initializer and a fast-path serialize handler, and passes them to
 * JsonMetadataServices. The public properties resolve their info through Options.GetTypeInfo on
 * first access and cache it. Every info produced here records this context as its
 * OriginatingResolver.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace GeminiDotnet;

/// <summary>
/// JSON serialization context for AOT-compatible serialization.
/// </summary>
internal partial class V1BetaJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
        /// <summary>
        /// Builds the contract for TransferOwnershipRequest. Its only member is init-only, so the
        /// object can be built only through the parameterized creator and never by setting
        /// properties afterwards.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.TunedModels.TransferOwnershipRequest> Create_TransferOwnershipRequest(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the helper succeeds, the info it returns is used as is and all generated
            // metadata below is skipped; only the resolver assignment at the end still runs.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.TunedModels.TransferOwnershipRequest>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.TunedModels.TransferOwnershipRequest> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.TunedModels.TransferOwnershipRequest>
                {
                    // ObjectCreator is null, so deserialization must collect values first and then
                    // call the creator. The creator sets EmailAddress from args[0] inside an
                    // object initializer. The null-forgiving cast only silences the compiler; a
                    // missing member is caught by the required flag set in
                    // TransferOwnershipRequestPropInit.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new GeminiDotnet.V1Beta.TunedModels.TransferOwnershipRequest { EmailAddress = ((string?)args[0])! },
                    PropertyMetadataInitializer = _ => TransferOwnershipRequestPropInit(options),
                    ConstructorParameterMetadataInitializer = TransferOwnershipRequestCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.TunedModels.TransferOwnershipRequest).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = TransferOwnershipRequestSerializeHandler
                };

                // CreateObjectInfo combines the options with the values above into the final
                // JsonTypeInfo.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.TunedModels.TransferOwnershipRequest>(options, objectInfo);
                // A null NumberHandling leaves number handling to whatever the options specify.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both paths, including the custom-converter one, so every returned info is
            // tied to this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Describes the single JSON member: the CLR property EmailAddress, written and read as
        /// "emailAddress".
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] TransferOwnershipRequestPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.TunedModels.TransferOwnershipRequest),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.TunedModels.TransferOwnershipRequest)obj).EmailAddress,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EmailAddress",
                JsonPropertyName = "emailAddress",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.TunedModels.TransferOwnershipRequest).GetProperty("EmailAddress", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Creates the runtime property info from the values, and then adjusts the flags that
            // JsonPropertyInfoValues does not carry.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // Required means a JSON object without "emailAddress" fails deserialization instead of
            // producing an object with a null address.
            properties[0].IsRequired = true;
            // Both nullability flags are false, marking the string as non-nullable for reads and
            // writes.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            return properties;
        }

        /// <summary>
        /// Fast-path writer that bypasses the metadata. For example, EmailAddress "x" yields
        /// {"emailAddress":"x"}, and a null instance yields the JSON literal null. The member name
        /// comes from the cached PropName_emailAddress field.
        /// </summary>
        private void TransferOwnershipRequestSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.TunedModels.TransferOwnershipRequest value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_emailAddress, value.EmailAddress);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Parameter metadata for the creator. Position 0 must match args[0] in the creator lambda.
        /// IsMemberInitializer is true because the value is assigned in an object initializer
        /// rather than passed to a constructor parameter.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] TransferOwnershipRequestCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "EmailAddress",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.TunedModels.TransferOwnershipResponse> TransferOwnershipResponse

        {
            // The first access resolves the info through the options and stores it in the backing
            // field; later accesses return the cached instance.
            get => _TransferOwnershipResponse ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.TunedModels.TransferOwnershipResponse>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.TunedModels.TransferOwnershipResponse));
        }

        /// <summary>
        /// TransferOwnershipResponse has a usable parameterless constructor. It is therefore built
        /// through ObjectCreator, and no constructor parameter metadata is needed.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.TunedModels.TransferOwnershipResponse> Create_TransferOwnershipResponse(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.TunedModels.TransferOwnershipResponse>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.TunedModels.TransferOwnershipResponse> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.TunedModels.TransferOwnershipResponse>
                {
                    ObjectCreator = static () => new GeminiDotnet.V1Beta.TunedModels.TransferOwnershipResponse(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => TransferOwnershipResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.TunedModels.TransferOwnershipResponse).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = TransferOwnershipResponseSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.TunedModels.TransferOwnershipResponse>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Returns an empty array, so this contract maps no JSON members at all.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] TransferOwnershipResponsePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[0];


            return properties;
        }

        /// <summary>
        /// Any non-null instance serializes as {} because there are no members to write between the
        /// start and end of the object; null serializes as null.
        /// </summary>
        private void TransferOwnershipResponseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.TunedModels.TransferOwnershipResponse value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            writer.WriteEndObject();
        }
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.TunedModels.TunedModel> TunedModel

        {
            // Same lazy caching pattern as TransferOwnershipResponse, here for TunedModel.
            get => _TunedModel ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.TunedModels.TunedModel>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.TunedModels.TunedModel));
        }

        /// <summary>
        /// Builds the TunedModel contract, which, like the request, has no ObjectCreator and is
        /// built only through the parameterized creator.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.TunedModels.TunedModel> Create_TunedModel(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.TunedModels.TunedModel>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.TunedModels.TunedModel> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.TunedModels.TunedModel>
                {
                    // The creator maps thirteen collected values by index, args[0] through
                    // args[12], to members in alphabetical order. For example, args[6] becomes
                    // State and args[12] becomes UpdateTime. Each index must agree with the
                    // parameter position reported by TunedModelCtorParamInit. ReaderProjectNumbers
                    // is unboxed straight to ReadOnlyMemory<long>, so args[5] has to hold a value
                    // rather than null.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new GeminiDotnet.V1Beta.TunedModels.TunedModel { BaseModel = ((string?)args[0])!, CreateTime = ((global::System.DateTimeOffset?)args[1])!, Description = ((string?)args[2])!, DisplayName = ((string?)args[3])!, Name = ((string?)args[4])!, ReaderProjectNumbers = (global::System.ReadOnlyMemory<long>)args[5], State = ((global::GeminiDotnet.V1Beta.TunedModels.TunedModelState?)args[6])!, Temperature = ((float?)args[7])!, TopK = ((int?)args[8])!, TopP = ((float?)args[9])!, TunedModelSource = ((global::GeminiDotnet.V1Beta.TunedModels.TunedModelSource)args[10])!, TuningTask = ((global::GeminiDotnet.V1Beta.TunedModels.TuningTask)args[11])!, UpdateTime = ((global::System.DateTimeOffset?)args[12])! },
                    PropertyMetadataInitializer = _ => TunedModelPropInit(options),
                    ConstructorParameterMetadataInitializer = TunedModelCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.TunedModels.TunedModel).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = TunedModelSerializeHandler
                };

                // Combines the options and these values into the TunedModel info; the property
                // list comes later from TunedModelPropInit, through PropertyMetadataInitializer.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.TunedModels.TunedModel>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // Records this context as the resolver on both paths before returning.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
}
