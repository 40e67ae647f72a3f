using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using GeminiDotnet.ContentGeneration;
using GeminiDotnet.ContentGeneration.FunctionCalling;
using GeminiDotnet.ContentGeneration.Safety;

namespace GeminiDotnet;

internal sealed partial class JsonContext
{
    private static JsonPropertyInfo[] FunctionCallingConfigurationPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[2];

        properties[0] = JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.ContentGeneration.FunctionCallingMode?>(options, new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.FunctionCallingConfiguration),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.ContentGeneration.FunctionCallingConfiguration)obj).Mode,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Mode",
            JsonPropertyName = "mode",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.FunctionCallingConfiguration).GetProperty("Mode", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(global::GeminiDotnet.ContentGeneration.FunctionCallingMode?), types: Type.EmptyTypes, modifiers: null)
        });

        properties[1] = JsonMetadataServices.CreatePropertyInfo<IEnumerable<string?>>(options, new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.FunctionCallingConfiguration),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.ContentGeneration.FunctionCallingConfiguration)obj).AllowedFunctionNames,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "AllowedFunctionNames",
            JsonPropertyName = "allowedFunctionNames",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.FunctionCallingConfiguration).GetProperty("AllowedFunctionNames", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(IEnumerable<string?>), types: Type.EmptyTypes, modifiers: null)
        });

        return properties;
    }

    private void FunctionCallingConfigurationSerializeHandler(Utf8JsonWriter writer, global::GeminiDotnet.ContentGeneration.FunctionCallingConfiguration? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        {
            var typedValue = value.Mode;
            if (typedValue != null)
            {
                writer.WritePropertyName(PropName_mode);
                JsonSerializer.Serialize(writer, typedValue, NullableFunctionCallingMode);
            }
        }

        {
            var typedValue = value.AllowedFunctionNames;
            if (typedValue != null)
            {
                writer.WritePropertyName(PropName_allowedFunctionNames);
                IEnumerableStringSerializeHandler(writer, typedValue);
            }
        }

        writer.WriteEndObject();
    }

    private static JsonParameterInfoValues[] FunctionCallingConfigurationCtorParamInit() => new JsonParameterInfoValues[]
    {
        new()
        {
            Name = "Mode",
            ParameterType = typeof(global::GeminiDotnet.ContentGeneration.FunctionCallingMode?),
            Position = 0,
            IsNullable = true,
            HasDefaultValue = false,
            DefaultValue = null,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "AllowedFunctionNames",
            ParameterType = typeof(IEnumerable<string?>),
            Position = 1,
            IsNullable = true,
            HasDefaultValue = false,
            DefaultValue = null,
            IsMemberInitializer = true
        },
    };

    /// <summary>
    /// Metadata type initializer for FunctionCallingMode
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public JsonTypeInfo<global::GeminiDotnet.ContentGeneration.FunctionCallingMode> FunctionCallingMode => _FunctionCallingMode ??= (JsonTypeInfo<global::GeminiDotnet.ContentGeneration.FunctionCallingMode>)Options.GetTypeInfo(typeof(global::GeminiDotnet.ContentGeneration.FunctionCallingMode));
    [GeneratedCode("System.Text.Json.SourceGeneration", "9.0.12.21509")]
    private JsonTypeInfo<global::GeminiDotnet.ContentGeneration.FunctionCallingMode> Create_FunctionCallingMode(JsonSerializerOptions options)
    {
        if (TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.ContentGeneration.FunctionCallingMode>(options, out JsonTypeInfo<global::GeminiDotnet.ContentGeneration.FunctionCallingMode>? jsonTypeInfo))
        {
            jsonTypeInfo.OriginatingResolver = this;
        }
        else
        {
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::GeminiDotnet.ContentGeneration.FunctionCallingMode>(options, JsonMetadataServices.GetEnumConverter<global::GeminiDotnet.ContentGeneration.FunctionCallingMode>(options));
            jsonTypeInfo.OriginatingResolver = this;
        }

        return jsonTypeInfo;
    }
    /// <summary>
    /// Metadata type initializer for FunctionCallingMode?
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public JsonTypeInfo<global::GeminiDotnet.ContentGeneration.FunctionCallingMode?> NullableFunctionCallingMode => _NullableFunctionCallingMode ??= (JsonTypeInfo<global::GeminiDotnet.ContentGeneration.FunctionCallingMode?>)Options.GetTypeInfo(typeof(global::GeminiDotnet.ContentGeneration.FunctionCallingMode?));
    [GeneratedCode("System.Text.Json.SourceGeneration", "9.0.12.21509")]
    private JsonTypeInfo<global::GeminiDotnet.ContentGeneration.FunctionCallingMode?> Create_NullableFunctionCallingMode(JsonSerializerOptions options)
    {
        if (TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.ContentGeneration.FunctionCallingMode?>(options, out JsonTypeInfo<global::GeminiDotnet.ContentGeneration.FunctionCallingMode?>? jsonTypeInfo))
        {
            jsonTypeInfo.OriginatingResolver = this;
        }
        else
        {
            var valueConverter = JsonMetadataServices.GetNullableConverter<global::GeminiDotnet.ContentGeneration.FunctionCallingMode>(options);
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::GeminiDotnet.ContentGeneration.FunctionCallingMode?>(options, valueConverter);
            jsonTypeInfo.OriginatingResolver = this;
        }

        return jsonTypeInfo;
    }
    /// <summary>
    /// Metadata type initializer for GenerateContentRequest
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public JsonTypeInfo<global::GeminiDotnet.ContentGeneration.GenerateContentRequest> GenerateContentRequest => _GenerateContentRequest ??= (JsonTypeInfo<global::GeminiDotnet.ContentGeneration.GenerateContentRequest>)Options.GetTypeInfo(typeof(global::GeminiDotnet.ContentGeneration.GenerateContentRequest));
    [GeneratedCode("System.Text.Json.SourceGeneration", "9.0.12.21509")]
    private JsonTypeInfo<global::GeminiDotnet.ContentGeneration.GenerateContentRequest> Create_GenerateContentRequest(JsonSerializerOptions options)
    {
        if (TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.ContentGeneration.GenerateContentRequest>(options, out JsonTypeInfo<global::GeminiDotnet.ContentGeneration.GenerateContentRequest>? objectInfo))
        {
            objectInfo.OriginatingResolver = this;
            return objectInfo;
        }

        var objectInfo0 = new JsonObjectInfoValues<global::GeminiDotnet.ContentGeneration.GenerateContentRequest>
        {
            ObjectCreator = null,
            ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.ContentGeneration.GenerateContentRequest() { Contents = (IReadOnlyList<global::GeminiDotnet.ContentGeneration.Content>)args[0], Tools = (IEnumerable<global::GeminiDotnet.ContentGeneration.FunctionCalling.Tool>?)args[1], ToolConfiguration = (global::GeminiDotnet.ContentGeneration.ToolConfiguration?)args[2], SafetySettings = (IEnumerable<global::GeminiDotnet.ContentGeneration.Safety.SafetySetting>?)args[3], SystemInstruction = (global::GeminiDotnet.ContentGeneration.Content?)args[4], GenerationConfiguration = (global::GeminiDotnet.ContentGeneration.GenerationConfiguration?)args[5], CachedContent = (string?)args[6] },
            PropertyMetadataInitializer = _ => GenerateContentRequestPropInit(options),
            ConstructorParameterMetadataInitializer = GenerateContentRequestCtorParamInit,
            ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.GenerateContentRequest).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, Type.EmptyTypes, modifiers: null),
            SerializeHandler = GenerateContentRequestSerializeHandler
        };

        objectInfo = JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.ContentGeneration.GenerateContentRequest>(options, objectInfo0);
        objectInfo.NumberHandling = null;
        objectInfo.OriginatingResolver = this;

        return objectInfo;
    }

    private static JsonPropertyInfo[] GenerateContentRequestPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[7];

        properties[0] = JsonMetadataServices.CreatePropertyInfo<IReadOnlyList<global::GeminiDotnet.ContentGeneration.Content>>(options, new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.GenerateContentRequest),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.ContentGeneration.GenerateContentRequest)obj).Contents,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Contents",
            JsonPropertyName = "contents",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.GenerateContentRequest).GetProperty("Contents", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(IReadOnlyList<global::GeminiDotnet.ContentGeneration.Content>), types: Type.EmptyTypes, modifiers: null)
        });
        properties[0].IsRequired = true;
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        properties[1] = JsonMetadataServices.CreatePropertyInfo<IEnumerable<global::GeminiDotnet.ContentGeneration.FunctionCalling.Tool>>(options, new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.GenerateContentRequest),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.ContentGeneration.GenerateContentRequest)obj).Tools,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Tools",
            JsonPropertyName = "tools",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.GenerateContentRequest).GetProperty("Tools", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(IEnumerable<global::GeminiDotnet.ContentGeneration.FunctionCalling.Tool>), types: Type.EmptyTypes, modifiers: null)
        });

        properties[2] = JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.ContentGeneration.ToolConfiguration>(options, new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.GenerateContentRequest),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.ContentGeneration.GenerateContentRequest)obj).ToolConfiguration,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ToolConfiguration",
            JsonPropertyName = "toolConfig",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.GenerateContentRequest).GetProperty("ToolConfiguration", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(global::GeminiDotnet.ContentGeneration.ToolConfiguration), types: Type.EmptyTypes, modifiers: null)
        });

        properties[3] = JsonMetadataServices.CreatePropertyInfo<IEnumerable<global::GeminiDotnet.ContentGeneration.Safety.SafetySetting>>(options, new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.GenerateContentRequest),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.ContentGeneration.GenerateContentRequest)obj).SafetySettings,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "SafetySettings",
            JsonPropertyName = "safetySettings",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.GenerateContentRequest).GetProperty("SafetySettings", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(IEnumerable<global::GeminiDotnet.ContentGeneration.Safety.SafetySetting>), types: Type.EmptyTypes, modifiers: null)
        });

        properties[4] = JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.ContentGeneration.Content>(options, new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.GenerateContentRequest),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.ContentGeneration.GenerateContentRequest)obj).SystemInstruction,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "SystemInstruction",
            JsonPropertyName = "systemInstruction",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.GenerateContentRequest).GetProperty("SystemInstruction", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(global::GeminiDotnet.ContentGeneration.Content), types: Type.EmptyTypes, modifiers: null)
        });

        properties[5] = JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.ContentGeneration.GenerationConfiguration>(options, new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.GenerateContentRequest),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.ContentGeneration.GenerateContentRequest)obj).GenerationConfiguration,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "GenerationConfiguration",
            JsonPropertyName = "generationConfig",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.GenerateContentRequest).GetProperty("GenerationConfiguration", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(global::GeminiDotnet.ContentGeneration.GenerationConfiguration), types: Type.EmptyTypes, modifiers: null)
        });

        properties[6] = JsonMetadataServices.CreatePropertyInfo<string>(options, new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.GenerateContentRequest),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.ContentGeneration.GenerateContentRequest)obj).CachedContent,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "CachedContent",
            JsonPropertyName = "cachedContent",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.GenerateContentRequest).GetProperty("CachedContent", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string), types: Type.EmptyTypes, modifiers: null)
        });

        return properties;
    }
}
