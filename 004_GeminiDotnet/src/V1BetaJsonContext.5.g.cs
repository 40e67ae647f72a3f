using GeminiDotnet;
using System;
using System.Buffers;
using System.Buffers.Text;
using System.Runtime.CompilerServices;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Converters;
using System.Text.Json.Serialization.Metadata;

namespace GeminiDotnet
{
    internal partial class V1BetaJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private void ExecutableCodeSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.ExecutableCode? value) { if (value is null) { writer.WriteNullValue(); return; }writer.WriteStartObject();writer.WriteString(PropName_code, value.Code);string tempid = value.Id;if (tempid != null) { writer.WriteString(PropName_id, tempid);}writer.WritePropertyName(PropName_language);JsonSerializer.Serialize<GeminiDotnet.V1Beta.ExecutableCodeLanguage>(writer, value.Language, ExecutableCodeLanguage);writer.WriteEndObject(); }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ExecutableCodeCtorParamInit()
        {
            return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
            {
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "Code",
                    ParameterType = typeof(global::System.String),
                    Position = 0,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "Id",
                    ParameterType = typeof(global::System.String),
                    Position = 1,
                    IsNullable = true,
                    IsMemberInitializer = true,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "Language",
                    ParameterType = typeof(global::GeminiDotnet.V1Beta.ExecutableCodeLanguage),
                    Position = 2,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
            };
        }

        /// <summary>
        /// Gets metadata for the ExecutableCodeLanguage type.
        /// </summary>
        public JsonTypeInfo<global::GeminiDotnet.V1Beta.ExecutableCodeLanguage> ExecutableCodeLanguage => _ExecutableCodeLanguage ??= (JsonTypeInfo<global::GeminiDotnet.V1Beta.ExecutableCodeLanguage>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.ExecutableCodeLanguage));
        private JsonTypeInfo<global::GeminiDotnet.V1Beta.ExecutableCodeLanguage> Create_ExecutableCodeLanguage(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.ExecutableCodeLanguage>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.ExecutableCodeLanguage> jsonTypeInfo))
            {
                JsonConverter converter = ExpandConverter(typeof(global::GeminiDotnet.V1Beta.ExecutableCodeLanguage), new JsonStringEnumConverter<global::GeminiDotnet.V1Beta.ExecutableCodeLanguage>(), options, isEnumConverter: true);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::GeminiDotnet.V1Beta.ExecutableCodeLanguage>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = (IJsonTypeInfoResolver)this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Gets metadata for the FileData type.
        /// </summary>
        public JsonTypeInfo<global::GeminiDotnet.V1Beta.FileData> FileData => _FileData ??= (JsonTypeInfo<global::GeminiDotnet.V1Beta.FileData>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.FileData));
        private JsonTypeInfo<global::GeminiDotnet.V1Beta.FileData> Create_FileData(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.FileData>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.FileData> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::GeminiDotnet.V1Beta.FileData> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.FileData(){ FileUri = (string)args[0], MimeType = (string?)args[1], },
                    PropertyMetadataInitializer = _ => FileDataPropInit(options),
                    ConstructorParameterMetadataInitializer = FileDataCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.FileData).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = FileDataSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.FileData>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = (IJsonTypeInfoResolver)this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] FileDataPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[2];

            JsonPropertyInfoValues<string> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.FileData),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.FileData)obj).FileUri,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FileUri",
                JsonPropertyName = "fileUri",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.FileData).GetProperty("FileUri", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            JsonPropertyInfoValues<string?> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.FileData),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.FileData)obj).MimeType,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "MimeType",
                JsonPropertyName = "mimeType",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.FileData).GetProperty("MimeType", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            return properties;
        }
        private void FileDataSerializeHandler(Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.FileData? value) { if (value is null) { writer.WriteNullValue(); return; }writer.WriteStartObject();writer.WriteString(PropName_fileUri, value.FileUri);string? tempmimeType = value.MimeType;if (tempmimeType != null) { writer.WriteString(PropName_mimeType, tempmimeType);}writer.WriteEndObject(); }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] FileDataCtorParamInit()
        {
            return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
            {
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "FileUri",
                    ParameterType = typeof(global::System.String),
                    Position = 0,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "MimeType",
                    ParameterType = typeof(global::System.String),
                    Position = 1,
                    IsNullable = true,
                    IsMemberInitializer = true,
                },
            };
        }

        /// <summary>
        /// Gets metadata for the Files.CreateFileRequest type.
        /// </summary>
        public JsonTypeInfo<global::GeminiDotnet.V1Beta.Files.CreateFileRequest> CreateFileRequest => _CreateFileRequest ??= (JsonTypeInfo<global::GeminiDotnet.V1Beta.Files.CreateFileRequest>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Files.CreateFileRequest));
        private JsonTypeInfo<global::GeminiDotnet.V1Beta.Files.CreateFileRequest> Create_CreateFileRequest(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Files.CreateFileRequest>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.Files.CreateFileRequest> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Files.CreateFileRequest> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Files.CreateFileRequest(){ File = (global::GeminiDotnet.V1Beta.Files.File?)args[0], },
                    PropertyMetadataInitializer = _ => CreateFileRequestPropInit(options),
                    ConstructorParameterMetadataInitializer = CreateFileRequestCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Files.CreateFileRequest).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = CreateFileRequestSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Files.CreateFileRequest>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = (IJsonTypeInfoResolver)this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateFileRequestPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[1];

            JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Files.File?> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Files.CreateFileRequest),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Files.CreateFileRequest)obj).File,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "File",
                JsonPropertyName = "file",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Files.CreateFileRequest).GetProperty("File", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::GeminiDotnet.V1Beta.Files.File), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            return properties;
        }
        private void CreateFileRequestSerializeHandler(Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Files.CreateFileRequest? value) { if (value is null) { writer.WriteNullValue(); return; }writer.WriteStartObject();global::GeminiDotnet.V1Beta.Files.File? tempFile = value.File;if (tempFile != null) { writer.WritePropertyName(PropName_file);JsonSerializer.Serialize<GeminiDotnet.V1Beta.Files.File>(writer, tempFile, File);}writer.WriteEndObject(); }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] CreateFileRequestCtorParamInit()
        {
            return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
            {
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "File",
                    ParameterType = typeof(global::GeminiDotnet.V1Beta.Files.File),
                    Position = 0,
                    IsNullable = true,
                    IsMemberInitializer = true,
                },
            };
        }

        /// <summary>
        /// Gets metadata for the Files.CreateFileResponse type.
        /// </summary>
        public JsonTypeInfo<global::GeminiDotnet.V1Beta.Files.CreateFileResponse> CreateFileResponse => _CreateFileResponse ??= (JsonTypeInfo<global::GeminiDotnet.V1Beta.Files.CreateFileResponse>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Files.CreateFileResponse));
        private JsonTypeInfo<global::GeminiDotnet.V1Beta.Files.CreateFileResponse> Create_CreateFileResponse(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Files.CreateFileResponse>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.Files.CreateFileResponse> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Files.CreateFileResponse> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Files.CreateFileResponse(){ File = (global::GeminiDotnet.V1Beta.Files.File)args[0], },
                    PropertyMetadataInitializer = _ => CreateFileResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = CreateFileResponseCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Files.CreateFileResponse).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = CreateFileResponseSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Files.CreateFileResponse>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = (IJsonTypeInfoResolver)this;
            return jsonTypeInfo;
        }
    }
}
