#pragma warning disable CS0162, CS0219, CA1814
namespace GeminiDotnet
{
 internal partial class V1JsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
 {
 private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ModalityTokenCountPropInit(global::System.Text.Json.JsonSerializerOptions options)
 {
 global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];
 global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<global::GeminiDotnet.V1.Models.GenerativeLanguageModality>> info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<global::GeminiDotnet.V1.Models.GenerativeLanguageModality>>()
 {
 IsProperty = true,
 IsPublic = true,
 IsVirtual = false,
 DeclaringType = typeof(global::GeminiDotnet.V1.Models.ModalityTokenCount),
 Converter = null,
 Getter = static obj => ((global::GeminiDotnet.V1.Models.ModalityTokenCount)obj).Modality,
 Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
 IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
 HasJsonInclude = false,
 IsExtensionData = false,
 NumberHandling = null,
PropertyName = "Modality",
JsonPropertyName = "modality",
 AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.Models.ModalityTokenCount).GetProperty("Modality", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<global::GeminiDotnet.V1.Models.GenerativeLanguageModality>), global::System.Array.Empty<global::System.Type>(), null),
 };
 properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<global::GeminiDotnet.V1.Models.GenerativeLanguageModality>>(options, info0);
 global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<int>> info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<int>>()
 {
 IsProperty = true,
 IsPublic = true,
 IsVirtual = false,
 DeclaringType = typeof(global::GeminiDotnet.V1.Models.ModalityTokenCount),
 Converter = null,
 Getter = static obj => ((global::GeminiDotnet.V1.Models.ModalityTokenCount)obj).TokenCount,
 Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
 IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
 HasJsonInclude = false,
 IsExtensionData = false,
 NumberHandling = null,
PropertyName = "TokenCount",
JsonPropertyName = "tokenCount",
 AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.Models.ModalityTokenCount).GetProperty("TokenCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<int>), global::System.Array.Empty<global::System.Type>(), null),
 };
 properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<int>>(options, info1);
 return properties;
 }
 /// <summary>
 /// The serialization handler for the <seealso cref="global::GeminiDotnet.V1.Models.ModalityTokenCount"/> type.
 /// </summary>
 private void ModalityTokenCountSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1.Models.ModalityTokenCount? value)
 {
 if (value is not null)
 {
 writer.WriteStartObject();
 global::System.Nullable<global::GeminiDotnet.V1.Models.GenerativeLanguageModality> valueModality = value.Modality;
 if (valueModality is not null)
 {
 writer.WritePropertyName(PropName_modality);
 global::System.Text.Json.JsonSerializer.Serialize(writer, valueModality, NullableGenerativeLanguageModality);
 }
 global::System.Nullable<int> valueTokenCount = value.TokenCount;
 if (valueTokenCount is not null)
 {
 writer.WritePropertyName(PropName_tokenCount);
 global::System.Text.Json.JsonSerializer.Serialize(writer, valueTokenCount, NullableInt32);
 }
 writer.WriteEndObject();
 }
 else
 {
 writer.WriteNullValue();
 }

 }

 private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ModalityTokenCountCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
 {
 new()
 {
 Name = "Modality",
 ParameterType = typeof(global::System.Nullable<global::GeminiDotnet.V1.Models.GenerativeLanguageModality>),
 Position = 0,
 IsNullable = true,
 IsMemberInitializer = true,
 },
 new()
 {
 Name = "TokenCount",
 ParameterType = typeof(global::System.Nullable<int>),
 Position = 1,
 IsNullable = true,
 IsMemberInitializer = true,
 },
 };

 /// <summary>
 /// Defines the source generated JSON serialization contract metadata for a given type.
 /// </summary>
 public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.Model> Model
 {
 get => _Model ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.Model>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1.Models.Model));
 }

 private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.Model> Create_Model(global::System.Text.Json.JsonSerializerOptions options)
 {
 if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1.Models.Model>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.Model> jsonTypeInfo))
 {
 global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1.Models.Model> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1.Models.Model>()
 {
 ObjectCreator = null,
 ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1.Models.Model() { BaseModelId = ((object[])args)[0] is {} paramVal0 ? (string)paramVal0 : default!, Description = ((object[])args)[1] is {} paramVal1 ? (string)paramVal1 : default!, DisplayName = ((object[])args)[2] is {} paramVal2 ? (string)paramVal2 : default!, InputTokenLimit = ((object[])args)[3] is {} paramVal3 ? (int?)paramVal3 : default!, MaxTemperature = ((object[])args)[4] is {} paramVal4 ? (float?)paramVal4 : default!, Name = ((object[])args)[5] is {} paramVal5 ? (string)paramVal5 : default!, OutputTokenLimit = ((object[])args)[6] is {} paramVal6 ? (int?)paramVal6 : default!, SupportedGenerationMethods = ((object[])args)[7] is {} paramVal7 ? (global::System.Collections.Generic.IReadOnlyList<string>)paramVal7 : default!, Temperature = ((object[])args)[8] is {} paramVal8 ? (float?)paramVal8 : default!, Thinking = ((object[])args)[9] is {} paramVal9 ? (bool?)paramVal9 : default!, TopK = ((object[])args)[10] is {} paramVal10 ? (int?)paramVal10 : default!, TopP = ((object[])args)[11] is {} paramVal11 ? (float?)paramVal11 : default!, Version = ((object[])args)[12] is {} paramVal12 ? (string)paramVal12 : default! },
 PropertyMetadataInitializer = _ => ModelPropInit(options),
 ConstructorParameterMetadataInitializer = ModelCtorParamInit,
 ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.Models.Model).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
 SerializeHandler = ModelSerializeHandler,
 };
 jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1.Models.Model>(options, objectInfo);
 jsonTypeInfo.NumberHandling = null;
 }

 jsonTypeInfo.OriginatingResolver = this;
 return jsonTypeInfo;
 }
 }
}
#pragma warning restore CS0162, CS0219, CA1814
