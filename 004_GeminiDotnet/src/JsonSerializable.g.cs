#nullable enable

namespace GeminiDotnet;

internal partial class V1BetaJsonContext
{
	private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BlobPropInit(global::System.Text.Json.JsonSerializerOptions options)
	{
		var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];
		var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.ReadOnlyMemory<byte>>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::GeminiDotnet.V1Beta.Blob),
			Converter = null,
			Getter = static obj => ((global::GeminiDotnet.V1Beta.Blob)obj).Data,
			Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Data",
			JsonPropertyName = "data",
			AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Blob).GetProperty("Data", global::System.Reflection.BindingFlags.Public|global::System.Reflection.BindingFlags.NonPublic|global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.ReadOnlyMemory<byte>), global::System.Array.Empty<global::System.Type>(), null),
		};
		properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
		var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::GeminiDotnet.V1Beta.Blob),
			Converter = null,
			Getter = static obj => ((global::GeminiDotnet.V1Beta.Blob)obj).MimeType,
			Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "MimeType",
			JsonPropertyName = "mimeType",
			AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Blob).GetProperty("MimeType", global::System.Reflection.BindingFlags.Public|global::System.Reflection.BindingFlags.NonPublic|global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
		};
		properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
		return properties;
	}

	private void BlobSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Blob? value)
	{
		if (value == null)
		{
			writer.WriteNullValue();
			return;
		}

		writer.WriteStartObject();
		{
			var __value = value.Data;
			if (!global::System.Collections.Generic.EqualityComparer<global::System.ReadOnlyMemory<byte>>.Default.Equals(default, __value))
			{
				writer.WritePropertyName(PropName_data);
				global::System.Text.Json.JsonSerializer.Serialize(writer, __value, ReadOnlyMemoryByte);
			}
		}
		if (value.MimeType is {} __value_MimeType)
		{
			writer.WriteString(PropName_mimeType, __value_MimeType);
		}

		writer.WriteEndObject();
	}

	private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] BlobCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
	{
		new()
		{
			Name = "Data",
			ParameterType = typeof(global::System.ReadOnlyMemory<byte>),
			Position = 0,
			IsNullable = false,
			IsMemberInitializer = true,
		},
		new()
		{
			Name = "MimeType",
			ParameterType = typeof(string),
			Position = 1,
			IsNullable = true,
			IsMemberInitializer = true,
		},
	};

	public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.CachedContent> CachedContent
	{
		get => _CachedContent ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.CachedContent>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.CachedContents.CachedContent));
	}

	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.CachedContent> Create_CachedContent(global::System.Text.Json.JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.CachedContents.CachedContent>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.CachedContent> jsonTypeInfo))
		{
			var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.CachedContents.CachedContent>
			{
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.CachedContents.CachedContent { Contents = (global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Content>)args[0], CreateTime = (global::System.DateTimeOffset?)args[1], DisplayName = (string?)args[2], ExpireTime = (global::System.DateTimeOffset?)args[3], Model = (string?)args[4], Name = (string?)args[5], SystemInstruction = (global::GeminiDotnet.V1Beta.Content?)args[6], ToolConfiguration = (global::GeminiDotnet.V1Beta.CachedContents.ToolConfiguration?)args[7], Tools = (global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.Tool>?)args[8], Ttl = (string?)args[9], UpdateTime = (global::System.DateTimeOffset?)args[10], UsageMetadata = (global::GeminiDotnet.V1Beta.CachedContents.CachedContentUsageMetadata?)args[11] },
				PropertyMetadataInitializer = _ => CachedContentPropInit(options),
				ConstructorParameterMetadataInitializer = CachedContentCtorParamInit,
				ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.CachedContents.CachedContent).GetConstructor(global::System.Reflection.BindingFlags.Public|global::System.Reflection.BindingFlags.NonPublic|global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
				SerializeHandler = CachedContentSerializeHandler
			};
			jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.CachedContents.CachedContent>(options, objectInfo);
			jsonTypeInfo.NumberHandling = null;
		}

		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}
}

#nullable restore
