#nullable enable
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using GeminiDotnet.V1;

namespace GeminiDotnet;

/// <summary>
/// JSON serialization context for the Generative Language API v1.
/// </summary>
internal partial class V1JsonContext : JsonSerializerContext
{
    [System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", null)]
    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<GeminiDotnet.V1.GenerateContentResponse> GenerateContentResponse => this._GenerateContentResponse ??= (JsonTypeInfo<global::GeminiDotnet.V1.GenerateContentResponse>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1.GenerateContentResponse));

    [System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", null)]
    private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] GenerateContentRequestPropInit(JsonSerializerOptions options)
    {
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[6];

        var info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1.Models.Content>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1.GenerateContentRequest),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1.GenerateContentRequest)obj).Contents,
            Setter = static (obj, value) => {throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode.");},
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Contents",
            JsonPropertyName = "contents",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.GenerateContentRequest).GetProperty("Contents", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1.Models.Content>), global::System.Array.Empty<global::System.Type>(), null),
        };

        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
        properties[0].IsRequired = true;
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<GeminiDotnet.V1.GenerationConfiguration>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1.GenerateContentRequest),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1.GenerateContentRequest)obj).GenerationConfiguration,
            Setter = static (obj, value) => {throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode.");},
            IgnoreCondition =global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "GenerationConfiguration",
            JsonPropertyName = "generationConfig",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.GenerateContentRequest).GetProperty("GenerationConfiguration", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::GeminiDotnet.V1.GenerationConfiguration), global::System.Array.Empty<global::System.Type>(), null),
        };

        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1.GenerateContentRequest),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1.GenerateContentRequest)obj).Model,
            Setter = static (obj, value) => {throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode.");},
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Model",
            JsonPropertyName = "model",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.GenerateContentRequest).GetProperty("Model", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
        };

        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
        properties[2].IsRequired = true;
        properties[2].IsGetNullable = false;
        properties[2].IsSetNullable = false;

        var info3 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1.SafetySetting>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(GeminiDotnet.V1.GenerateContentRequest),
            Converter = null,
            Getter = static obj => ((GeminiDotnet.V1.GenerateContentRequest)obj).SafetySettings,
            Setter = static (obj, value) => {throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode.");},
            IgnoreCondition =System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "SafetySettings",
            JsonPropertyName = "safetySettings",
            AttributeProviderFactory = static () => typeof(GeminiDotnet.V1.GenerateContentRequest).GetProperty("SafetySettings", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1.SafetySetting>), System.Array.Empty<System.Type>(), null),
        };

        properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

        var info4 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<GeminiDotnet.V1.ServiceTier?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(GeminiDotnet.V1.GenerateContentRequest),
            Converter = null,
            Getter = static obj => ((GeminiDotnet.V1.GenerateContentRequest)obj).ServiceTier,
            Setter = static (obj, value) => {throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode.");},
            IgnoreCondition =System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ServiceTier",
            JsonPropertyName = "serviceTier",
            AttributeProviderFactory = static () => typeof(GeminiDotnet.V1.GenerateContentRequest).GetProperty("ServiceTier", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(GeminiDotnet.V1.ServiceTier?), System.Array.Empty<System.Type>(), null),
        };

        properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);

        var info5 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(GeminiDotnet.V1.GenerateContentRequest),
            Converter = null,
            Getter = static obj => ((GeminiDotnet.V1.GenerateContentRequest)obj).Store,
            Setter = static (obj, value) => {throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode.");},
            IgnoreCondition =System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Store",
            JsonPropertyName = "store",
            AttributeProviderFactory = static () => typeof(GeminiDotnet.V1.GenerateContentRequest).GetProperty("Store", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(bool?), System.Array.Empty<System.Type>(), null),
        };

        properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);

        return properties;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", null)]
    private void GenerateContentRequestSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1.GenerateContentRequest? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WritePropertyName(PropName_contents);
        IReadOnlyListContentSerializeHandler(writer, value.Contents);
        global::GeminiDotnet.V1.GenerationConfiguration? propValue = value.GenerationConfiguration;

        if (propValue != null)
        {
            writer.WritePropertyName(PropName_generationConfig);
            GenerationConfigurationSerializeHandler(writer, propValue);
        }

        writer.WriteString(PropName_model, value.Model);
        global::System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1.SafetySetting>? propValue1 = value.SafetySettings;

        if (propValue1 != null)
        {
            writer.WritePropertyName(PropName_safetySettings);
            IReadOnlyListSafetySettingSerializeHandler(writer, propValue1);
        }

        global::GeminiDotnet.V1.ServiceTier? propValue2 = value.ServiceTier;

        if (propValue2 != null)
        {
            writer.WritePropertyName(PropName_serviceTier);
            JsonSerializer.Serialize(writer, propValue2, NullableServiceTier);
        }

        bool? propValue3 = value.Store;

        if (propValue3 != null)
        {
            writer.WritePropertyName(PropName_store);
            JsonSerializer.Serialize(writer, propValue3, NullableBoolean);
        }

        writer.WriteEndObject();
    }

    [global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", null)]
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] GenerateContentRequestCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            Name = "Contents",
            ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1.Models.Content>),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer=true
        },
        new()
        {
            Name = "GenerationConfiguration",
            ParameterType = typeof(global::GeminiDotnet.V1.GenerationConfiguration),
            Position = 1,
            IsNullable = true,
            IsMemberInitializer=true
        },
        new()
        {
            Name = "Model",
            ParameterType = typeof(global::System.String),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer=true
        },
        new()
        {
            Name = "SafetySettings",
            ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1.SafetySetting>),
            Position = 3,
            IsNullable = true,
            IsMemberInitializer=true
        },
        new()
        {
            Name = "ServiceTier",
            ParameterType = typeof(global::GeminiDotnet.V1.ServiceTier?),
            Position = 4,
            IsNullable = true,
            IsMemberInitializer=true
        },
        new()
        {
            Name = "Store",
            ParameterType = typeof(global::System.Boolean?),
            Position = 5,
            IsNullable = true,
            IsMemberInitializer=true
        },
    };

    [global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", null)]
    private JsonTypeInfo<global::GeminiDotnet.V1.GenerateContentResponse> Create_GenerateContentResponse(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1.GenerateContentResponse>(options, out JsonTypeInfo<global::GeminiDotnet.V1.GenerateContentResponse> jsonTypeInfo))
        {
            var objectInfo = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1.GenerateContentResponse>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1.GenerateContentResponse(){ Candidates = (global::System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1.Candidate>?)args[0], ModelStatus = (global::GeminiDotnet.V1.ModelStatus)args[1], ModelVersion = (global::System.String?)args[2], PromptFeedback = (global::GeminiDotnet.V1.PromptFeedback?)args[3], ResponseId = (global::System.String?)args[4], UsageMetadata = (global::GeminiDotnet.V1.UsageMetadata?)args[5] },
                PropertyMetadataInitializer = _ => GenerateContentResponsePropInit(options),
                ConstructorParameterMetadataInitializer = GenerateContentResponseCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.GenerateContentResponse).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = GenerateContentResponseSerializeHandler,
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1.GenerateContentResponse>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

}
