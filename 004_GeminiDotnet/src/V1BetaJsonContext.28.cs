/*
 * Supplies System.Text.Json source-generation metadata and direct writers for the v1beta
 * file-search upload request, its whitespace chunking settings, and the file-register request. For
 * each type, a PropInit method describes every property: its getter, its JSON name, a setter that
 * throws because the property is init-only, and a rule to skip the value when it is default. A
 * CtorParamInit method lists the values that deserialization gathers by position and then assigns
 * through an object initializer. A SerializeHandler writes JSON straight to a Utf8JsonWriter.
 * Public JsonTypeInfo properties resolve lazily through Options, and Create_ methods assemble the
 * metadata unless a runtime custom converter takes precedence.
 */
using GeminiDotnet.V1Beta;
using GeminiDotnet.V1Beta.Batches;
using GeminiDotnet.V1Beta.CachedContents;
using GeminiDotnet.V1Beta.Corpora;
using GeminiDotnet.V1Beta.Files;
using GeminiDotnet.V1Beta.FilesRegister;
using GeminiDotnet.V1Beta.FileSearchStores;
using GeminiDotnet.V1Beta.GeneratedFiles;
using GeminiDotnet.V1Beta.Models;
using GeminiDotnet.V1Beta.TunedModels;
using Microsoft.Extensions.AI;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Text.Unicode;
using File = GeminiDotnet.V1Beta.Files.File;

namespace GeminiDotnet
{
	internal partial class V1BetaJsonContext : JsonSerializerContext
	{
		/// <summary>
		/// Returns the four property descriptors for UploadToFileSearchStoreRequest, in declaration
		/// order. The setters throw because every property is init-only. Reading JSON therefore has
		/// to populate these properties through the constructor-parameter list instead of through
		/// these setters.
		/// </summary>
		private static JsonPropertyInfo[] UploadToFileSearchStoreRequestPropInit(JsonSerializerOptions options)
{
    // The array length must match the number of infoN descriptors built below; adding a property
    // means growing this array and adding another CreatePropertyInfo assignment.
    var properties = new JsonPropertyInfo[4];

    // The JSON name "chunkingConfig" differs from the CLR name, so renaming either side changes
    // the wire format. WhenWritingDefault drops the member when it is null.
    var info0 = new JsonPropertyInfoValues<GeminiDotnet.V1Beta.FileSearchStores.ChunkingConfiguration>
    {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(GeminiDotnet.V1Beta.FileSearchStores.UploadToFileSearchStoreRequest),
        Converter = null,
        Getter = static obj => ((GeminiDotnet.V1Beta.FileSearchStores.UploadToFileSearchStoreRequest)obj).ChunkingConfiguration,
        Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
        IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = null,
        PropertyName = "ChunkingConfiguration",
        JsonPropertyName = "chunkingConfig",
        AttributeProviderFactory = static () => typeof(GeminiDotnet.V1Beta.FileSearchStores.UploadToFileSearchStoreRequest).GetProperty("ChunkingConfiguration", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(GeminiDotnet.V1Beta.FileSearchStores.ChunkingConfiguration), Array.Empty<System.Type>(), null)
    };

    // Describes the metadata list; a null list is omitted, while an empty list is not default and
    // is still written.
    var info1 = new JsonPropertyInfoValues<IReadOnlyList<GeminiDotnet.V1Beta.FileSearchStores.CustomMetadata>>
    {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(GeminiDotnet.V1Beta.FileSearchStores.UploadToFileSearchStoreRequest),
        Converter = null,
        Getter = static obj => ((GeminiDotnet.V1Beta.FileSearchStores.UploadToFileSearchStoreRequest)obj).CustomMetadata,
        Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
        IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = null,
        PropertyName = "CustomMetadata",
        JsonPropertyName = "customMetadata",
        AttributeProviderFactory = static () => typeof(GeminiDotnet.V1Beta.FileSearchStores.UploadToFileSearchStoreRequest).GetProperty("CustomMetadata", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(IReadOnlyList<GeminiDotnet.V1Beta.FileSearchStores.CustomMetadata>), Array.Empty<System.Type>(), null)
    };

    // Describes DisplayName; a null string is skipped on write under WhenWritingDefault.
    var info2 = new JsonPropertyInfoValues<string>
    {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(GeminiDotnet.V1Beta.FileSearchStores.UploadToFileSearchStoreRequest),
        Converter = null,
        Getter = static obj => ((GeminiDotnet.V1Beta.FileSearchStores.UploadToFileSearchStoreRequest)obj).DisplayName,
        Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
        IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = null,
        PropertyName = "DisplayName",
        JsonPropertyName = "displayName",
        AttributeProviderFactory = static () => typeof(GeminiDotnet.V1Beta.FileSearchStores.UploadToFileSearchStoreRequest).GetProperty("DisplayName", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<System.Type>(), null)
    };

    // Describes MimeType, which maps to "mimeType" and is omitted when null.
    var info3 = new JsonPropertyInfoValues<string>
    {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(GeminiDotnet.V1Beta.FileSearchStores.UploadToFileSearchStoreRequest),
        Converter = null,
        Getter = static obj => ((GeminiDotnet.V1Beta.FileSearchStores.UploadToFileSearchStoreRequest)obj).MimeType,
        Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
        IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = null,
        PropertyName = "MimeType",
        JsonPropertyName = "mimeType",
        AttributeProviderFactory = static () => typeof(GeminiDotnet.V1Beta.FileSearchStores.UploadToFileSearchStoreRequest).GetProperty("MimeType", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<System.Type>(), null)
    };

    // CreatePropertyInfo binds each descriptor to these options; the array slot order must stay in
    // step with the infoN order.
    properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
    properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
    properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
    properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

    return properties;
}



		/// <summary>
		/// Fast-path writer that emits the object without going through property metadata. A null
		/// request becomes a JSON null, and each member is written only when it is non-null. For
		/// example, a request with only DisplayName "docs" produces {"displayName":"docs"}.
		/// </summary>
		private void UploadToFileSearchStoreRequestSerializeHandler(System.Text.Json.Utf8JsonWriter writer, GeminiDotnet.V1Beta.FileSearchStores.UploadToFileSearchStoreRequest? value)
{
    if (value is null)
    {
        writer.WriteNullValue();
        return;
    }

    writer.WriteStartObject();

    {
      // The nested chunking object goes to its own generated handler rather than to the generic
      // serializer, so it keeps the same fast path.
      if (value.ChunkingConfiguration is { } __value_ChunkingConfiguration)
      {
        writer.WritePropertyName(PropName_chunkingConfig);
        ChunkingConfigurationSerializeHandler(writer, __value_ChunkingConfiguration);
      }
      if (value.CustomMetadata is { } __value_CustomMetadata)
      {
        writer.WritePropertyName(PropName_customMetadata);
        // The list is handed to a dedicated collection handler, which writes its elements under
        // the already-written property name.
        IReadOnlyListCustomMetadataSerializeHandler(writer, __value_CustomMetadata);
      }
      if (value.DisplayName is { } __value_DisplayName)
      {
        // WriteString writes the property name and the string value in one call, so no separate
        // WritePropertyName is needed here.
        writer.WriteString(PropName_displayName, __value_DisplayName);
      }

      if (value.MimeType is { } __value_MimeType)
      {
        writer.WriteString(PropName_mimeType, __value_MimeType);
      }
    }

    // Closes the object opened above; every early return before WriteStartObject avoids leaving an
    // unbalanced writer.
    writer.WriteEndObject();
}
		/// <summary>
		/// Lists the values the deserializer collects for the parameterized creator. Position is
		/// the index into its args array, so it must match the order of the property descriptors.
		/// IsMemberInitializer marks each value as assigned through an object initializer rather
		/// than a real constructor argument. IsNullable lets a missing member stay null.
		/// </summary>
		private static System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] UploadToFileSearchStoreRequestCtorParamInit() => new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
{
    new()
    {
        Name = "ChunkingConfiguration",
        ParameterType = typeof(GeminiDotnet.V1Beta.FileSearchStores.ChunkingConfiguration),
        Position = 0,
        IsNullable = true,
        IsMemberInitializer = true,
    },
    new()
    {
        Name = "CustomMetadata",
        ParameterType = typeof(System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1Beta.FileSearchStores.CustomMetadata>),
        Position = 1,
        IsNullable = true,
        IsMemberInitializer = true,
    },
    new()
    {
        Name = "DisplayName",
        ParameterType = typeof(string),
        Position = 2,
        IsNullable = true,
        IsMemberInitializer = true,
    },
    new()
    {
        Name = "MimeType",
        ParameterType = typeof(string),
        Position = 3,
        IsNullable = true,
        IsMemberInitializer = true,
    }
};


		/// <summary>Defines the default <see cref="System.Text.Json.Serialization.Metadata.JsonTypeInfo" /> for <see cref="GeminiDotnet.V1Beta.FileSearchStores.WhiteSpaceConfiguration" />.</summary>
		public JsonTypeInfo<GeminiDotnet.V1Beta.FileSearchStores.WhiteSpaceConfiguration> WhiteSpaceConfiguration
		{
			// Resolves the type info from Options on first access and caches it in the backing
			// field; later reads return the cached instance.
			get => _WhiteSpaceConfiguration ??= (JsonTypeInfo<GeminiDotnet.V1Beta.FileSearchStores.WhiteSpaceConfiguration>)Options.GetTypeInfo(typeof(GeminiDotnet.V1Beta.FileSearchStores.WhiteSpaceConfiguration)!);
		}

		/// <summary>
		/// Builds the JsonTypeInfo for WhiteSpaceConfiguration, combining the creator, the property
		/// and parameter initializers, and the direct writer.
		/// </summary>
		private JsonTypeInfo<GeminiDotnet.V1Beta.FileSearchStores.WhiteSpaceConfiguration> Create_WhiteSpaceConfiguration(JsonSerializerOptions options)
		{
			// When the options carry a runtime converter for this type, that type info is used as
			// is and none of the generated metadata below is built.
			if (!TryGetTypeInfoForRuntimeCustomConverter<GeminiDotnet.V1Beta.FileSearchStores.WhiteSpaceConfiguration>(options, out JsonTypeInfo<GeminiDotnet.V1Beta.FileSearchStores.WhiteSpaceConfiguration> jsonTypeInfo))
			{
				// ObjectCreator is null, so deserialization always goes through the parameterized
				// creator. That creator reads args[0] into MaxOverlapTokens and args[1] into
				// MaxTokensPerChunk.
				JsonObjectInfoValues<GeminiDotnet.V1Beta.FileSearchStores.WhiteSpaceConfiguration> objectInfo = new JsonObjectInfoValues<GeminiDotnet.V1Beta.FileSearchStores.WhiteSpaceConfiguration>
				{
					ObjectCreator = null,
					ObjectWithParameterizedConstructorCreator = static args => new GeminiDotnet.V1Beta.FileSearchStores.WhiteSpaceConfiguration{ MaxOverlapTokens = (System.Int32?)args[0], MaxTokensPerChunk = (System.Int32?)args[1] },
					PropertyMetadataInitializer = (_) => WhiteSpaceConfigurationPropInit(options),
					ConstructorParameterMetadataInitializer = WhiteSpaceConfigurationCtorParamInit,
					ConstructorAttributeProviderFactory = static () => typeof(GeminiDotnet.V1Beta.FileSearchStores.WhiteSpaceConfiguration).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Array.Empty<System.Type>(), null),
					SerializeHandler = WhiteSpaceConfigurationSerializeHandler
				};

				// Setting NumberHandling to null leaves number handling to whatever the options
				// specify.
				jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
				jsonTypeInfo.NumberHandling = default(System.Text.Json.Serialization.JsonNumberHandling?);
			}

			// Both branches tag the result with this context as its resolver, including when a
			// runtime converter supplied it.
			jsonTypeInfo.OriginatingResolver = this;
			return jsonTypeInfo;
		}
		/// <summary>
		/// Returns the two descriptors for WhiteSpaceConfiguration; both are nullable ints and are
		/// init-only.
		/// </summary>
		private static JsonPropertyInfo[] WhiteSpaceConfigurationPropInit(JsonSerializerOptions options)
		{
			JsonPropertyInfo[] properties = new JsonPropertyInfo[2];

			// The default of int? is null, so WhenWritingDefault skips only a missing value. An
			// explicit MaxOverlapTokens of 0 is still written as 0.
			var info0 = new JsonPropertyInfoValues<int?>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(GeminiDotnet.V1Beta.FileSearchStores.WhiteSpaceConfiguration),
				Converter = null,
				Getter = static obj => ((GeminiDotnet.V1Beta.FileSearchStores.WhiteSpaceConfiguration)obj).MaxOverlapTokens,
				Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
				IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "MaxOverlapTokens",
				JsonPropertyName = "maxOverlapTokens",
				AttributeProviderFactory = static () => typeof(GeminiDotnet.V1Beta.FileSearchStores.WhiteSpaceConfiguration).GetProperty("MaxOverlapTokens", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(System.Int32?), Array.Empty<System.Type>(), null)
			};

			// Describes MaxTokensPerChunk with the same nullable-int and skip-when-null rules as
			// the overlap descriptor.
			var info1 = new JsonPropertyInfoValues<int?>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(GeminiDotnet.V1Beta.FileSearchStores.WhiteSpaceConfiguration),
				Converter = null,
				Getter = static obj => ((GeminiDotnet.V1Beta.FileSearchStores.WhiteSpaceConfiguration)obj).MaxTokensPerChunk,
				Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
				IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "MaxTokensPerChunk",
				JsonPropertyName = "maxTokensPerChunk",
				AttributeProviderFactory = static () => typeof(GeminiDotnet.V1Beta.FileSearchStores.WhiteSpaceConfiguration).GetProperty("MaxTokensPerChunk", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(System.Int32?), Array.Empty<System.Type>(), null)
			};

			properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
			properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

			return properties;
		}

		/// <summary>
		/// Writes WhiteSpaceConfiguration directly. A null instance becomes a JSON null, and each
		/// count appears only when it has a value. For example, MaxTokensPerChunk 200 with no
		/// overlap produces {"maxTokensPerChunk":200}.
		/// </summary>
		private void WhiteSpaceConfigurationSerializeHandler(System.Text.Json.Utf8JsonWriter writer, GeminiDotnet.V1Beta.FileSearchStores.WhiteSpaceConfiguration? value)
{
    if (value is null)
    {
        writer.WriteNullValue();
        return;
    }

    writer.WriteStartObject();

    // The pattern unwraps the int? into a plain int. That int is passed back through the
    // NullableInt32 type info so that number formatting follows the options.
    if (value.MaxOverlapTokens is { } __value_MaxOverlapTokens)
    {
      writer.WritePropertyName(PropName_maxOverlapTokens);
      System.Text.Json.JsonSerializer.Serialize(writer, __value_MaxOverlapTokens, NullableInt32);
    }

    // Handled the same way as the overlap count; an absent value leaves the property out entirely
    // instead of writing null.
    if (value.MaxTokensPerChunk is { } __value_MaxTokensPerChunk)
    {
      writer.WritePropertyName(PropName_maxTokensPerChunk);
      System.Text.Json.JsonSerializer.Serialize(writer, __value_MaxTokensPerChunk, NullableInt32);
    }

    // Ends the object even when both counts were skipped, which yields {} for an instance with no
    // values set.
    writer.WriteEndObject();
}
		/// <summary>
		/// Positions 0 and 1 match the args indices read by the creator in
		/// Create_WhiteSpaceConfiguration; reordering one without the other would swap the two
		/// counts.
		/// </summary>
		private static System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] WhiteSpaceConfigurationCtorParamInit() => new System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
{
    new()
    {
        Name = "MaxOverlapTokens",
        ParameterType = typeof(int?),
        Position = 0,
        IsNullable = true,
        IsMemberInitializer = true,
    },
    new()
    {
        Name = "MaxTokensPerChunk",
        ParameterType = typeof(int?),
        Position = 1,
        IsNullable = true,
        IsMemberInitializer = true,
    }
};


		/// <summary>Defines the default <see cref="System.Text.Json.Serialization.Metadata.JsonTypeInfo" /> for <see cref="GeminiDotnet.V1Beta.FilesRegister.RegisterFilesRequest" />.</summary>
		public JsonTypeInfo<GeminiDotnet.V1Beta.FilesRegister.RegisterFilesRequest> RegisterFilesRequest
		{
			// Lazily resolves and caches the RegisterFilesRequest type info, so repeated reads
			// return the instance already stored in the backing field.
			get => _RegisterFilesRequest ??= (JsonTypeInfo<GeminiDotnet.V1Beta.FilesRegister.RegisterFilesRequest>)Options.GetTypeInfo(typeof(GeminiDotnet.V1Beta.FilesRegister.RegisterFilesRequest)!);
		}
	}
}
