using System.Text.Json.Serialization;
using System.Text.Json.Nodes;
using GeminiDotnet;

namespace GeminiDotnet;

internal partial class V1BetaJsonContext : JsonSerializerContext
{
    private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] FunctionCallPropInit(System.Text.Json.JsonSerializerOptions options)
    {
        System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

        var info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<System.Text.Json.JsonElement>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(GeminiDotnet.V1Beta.FunctionCall),
            Converter = null,
            Getter = static obj => ((GeminiDotnet.V1Beta.FunctionCall)obj).Arguments,
            Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Arguments",
            JsonPropertyName = "args",
            AttributeProviderFactory = static () => typeof(GeminiDotnet.V1Beta.FunctionCall).GetProperty(name: "Arguments", bindingAttr: System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(System.Text.Json.JsonElement), types: System.Array.Empty<System.Type>(), modifiers: null),
        };

        properties[0] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<System.Text.Json.JsonElement>(options, info0);

        var info1 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(GeminiDotnet.V1Beta.FunctionCall),
            Converter = null,
            Getter = static obj => ((GeminiDotnet.V1Beta.FunctionCall)obj).Id,
            Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Id",
            JsonPropertyName = "id",
            AttributeProviderFactory = static () => typeof(GeminiDotnet.V1Beta.FunctionCall).GetProperty(name: "Id", bindingAttr: System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(string), types: System.Array.Empty<System.Type>(), modifiers: null),
        };

        properties[1] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

        var info2 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(GeminiDotnet.V1Beta.FunctionCall),
            Converter = null,
            Getter = static obj => ((GeminiDotnet.V1Beta.FunctionCall)obj).Name,
            Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Name",
            JsonPropertyName = "name",
            AttributeProviderFactory = static () => typeof(GeminiDotnet.V1Beta.FunctionCall).GetProperty(name: "Name", bindingAttr: System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(string), types: System.Array.Empty<System.Type>(), modifiers: null),
        };

        properties[2] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);

        properties[2].IsRequired = true;
        properties[2].IsGetNullable = false;
        properties[2].IsSetNullable = false;


        return properties;
    }

    private void FunctionCallSerializeHandler(System.Text.Json.Utf8JsonWriter writer, GeminiDotnet.V1Beta.FunctionCall? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        if (System.Collections.Generic.EqualityComparer<System.Text.Json.JsonElement>.Default.Equals(default, value.Arguments) != true)
        {
            writer.WritePropertyName(PropName_args);
            System.Text.Json.JsonSerializer.Serialize(writer, value.Arguments, JsonElement);
        }
        System.String? __valueId = value.Id;
        if (__valueId != null)
        {
            writer.WriteString(PropName_id, __valueId);
        }
        writer.WriteString(PropName_name, value.Name);
        writer.WriteEndObject();
    }

    private static System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] FunctionCallCtorParamInit() => new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            Name = "Arguments",
            ParameterType = typeof(System.Text.Json.JsonElement),
            Position = 0,
            HasDefaultValue = false,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "Id",
            ParameterType = typeof(string),
            Position = 1,
            HasDefaultValue = false,
            IsNullable = true,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "Name",
            ParameterType = typeof(string),
            Position = 2,
            HasDefaultValue = false,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    };

    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<GeminiDotnet.V1Beta.FunctionResponse> FunctionResponse
    {
        get => _FunctionResponse ??= (System.Text.Json.Serialization.Metadata.JsonTypeInfo<GeminiDotnet.V1Beta.FunctionResponse>)Options.GetTypeInfo(typeof(GeminiDotnet.V1Beta.FunctionResponse));
    }

    private System.Text.Json.Serialization.Metadata.JsonTypeInfo<GeminiDotnet.V1Beta.FunctionResponse> Create_FunctionResponse(System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<GeminiDotnet.V1Beta.FunctionResponse>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<GeminiDotnet.V1Beta.FunctionResponse> jsonTypeInfo))
        {
            var objectInfo = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<GeminiDotnet.V1Beta.FunctionResponse>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new GeminiDotnet.V1Beta.FunctionResponse() { Id = (string?)args[0], Name = (string)args[1], Parts = (System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1Beta.FunctionResponsePart>)args[2], Response = (System.Text.Json.JsonElement)args[3], Scheduling = (System.Nullable<GeminiDotnet.V1Beta.FunctionResponseScheduling>)args[4], WillContinue = (System.Nullable<System.Boolean>)args[5] },
                PropertyMetadataInitializer = _ => FunctionResponsePropInit(options),
                ConstructorParameterMetadataInitializer = FunctionResponseCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(GeminiDotnet.V1Beta.FunctionResponse).GetConstructor(bindingAttr: System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, binder: null, types: System.Array.Empty<System.Type>(), modifiers: null),
                SerializeHandler = FunctionResponseSerializeHandler
            };

            jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<GeminiDotnet.V1Beta.FunctionResponse>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

}
