/*
 * Turns three model types to and from JSON: Part, Permission and the PermissionGranteeType enum.
 * Part and Permission each have a hand-written serialize handler that streams members straight to
 * a Utf8JsonWriter, plus a constructor-parameter table whose positions match the argument array
 * used to build instances when reading. Permission also gets lazily cached type info. Its
 * Create_Permission method chooses between a converter registered at runtime and object metadata
 * assembled from PermissionPropInit, PermissionCtorParamInit and PermissionSerializeHandler. The
 * grantee type enum is read and written as a string by a value converter.
 */
#nullable enable
#pragma warning disable CS0618 // Type or member is obsolete

namespace GeminiDotnet
{
    internal partial class V1BetaJsonContext
    {
        /// <summary>
        /// Writes a Part as one JSON object by reading each member directly rather than walking
        /// property metadata. Each member is tested for null and left out entirely when unset, so
        /// absent members never appear as "name": null. The members are written in a fixed order
        /// that matches positions 0 to 13 in PartCtorParamInit. Nested model types are passed the
        /// same writer, so their objects land inline under the property name written just before.
        /// </summary>
        private void PartSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Part? value)
        {
            // A null Part becomes the JSON null literal rather than an empty object, so a null
            // slot in an enclosing array or property keeps its meaning.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // Copying each property into a local reads its getter once for both the null test and
            // the write.
            global::GeminiDotnet.V1Beta.CodeExecutionResult? codeExecutionResult = value.CodeExecutionResult;
            if (codeExecutionResult != null)
            {
                // The property name must be written before the nested handler runs, because that
                // handler starts its own object at the writer's current position.
                writer.WritePropertyName(PropName_codeExecutionResult);
                CodeExecutionResultSerializeHandler(writer, codeExecutionResult);
            }

            global::GeminiDotnet.V1Beta.ExecutableCode? executableCode = value.ExecutableCode;
            if (executableCode != null)
            {
                writer.WritePropertyName(PropName_executableCode);
                ExecutableCodeSerializeHandler(writer, executableCode);
            }

            global::GeminiDotnet.V1Beta.FileData? fileData = value.FileData;
            if (fileData != null)
            {
                writer.WritePropertyName(PropName_fileData);
                FileDataSerializeHandler(writer, fileData);
            }

            global::GeminiDotnet.V1Beta.FunctionCall? functionCall = value.FunctionCall;
            if (functionCall != null)
            {
                writer.WritePropertyName(PropName_functionCall);
                FunctionCallSerializeHandler(writer, functionCall);
            }

            global::GeminiDotnet.V1Beta.FunctionResponse? functionResponse = value.FunctionResponse;
            if (functionResponse != null)
            {
                writer.WritePropertyName(PropName_functionResponse);
                FunctionResponseSerializeHandler(writer, functionResponse);
            }

            global::GeminiDotnet.V1Beta.Blob? inlineData = value.InlineData;
            if (inlineData != null)
            {
                writer.WritePropertyName(PropName_inlineData);
                BlobSerializeHandler(writer, inlineData);
            }

            // MediaResolution is tested against null like the others, so a Part with no resolution
            // omits the key rather than writing an empty object.
            global::GeminiDotnet.V1Beta.MediaResolution? mediaResolution = value.MediaResolution;
            if (mediaResolution != null)
            {
                writer.WritePropertyName(PropName_mediaResolution);
                MediaResolutionSerializeHandler(writer, mediaResolution);
            }

            // PartMetadata is a JsonElement struct, so it cannot be null; the "unset" case is
            // instead the default element.
            global::System.Text.Json.JsonElement partMetadata = value.PartMetadata;
            // When the element equals default(JsonElement), the property is treated as unset and
            // skipped. Any other element is written, even one whose content is JSON null.
            if (!global::System.Collections.Generic.EqualityComparer<global::System.Text.Json.JsonElement>.Default.Equals(default, partMetadata))
            {
                writer.WritePropertyName(PropName_partMetadata);
                // Writing through the context's JsonElement type info copies the element's JSON
                // content as the property value unchanged.
                global::System.Text.Json.JsonSerializer.Serialize(writer, partMetadata, JsonElement);
            }

            string? text = value.Text;
            if (text != null)
            {
                // WriteString emits the name and the escaped string value in one call, so no
                // separate WritePropertyName is needed for plain strings.
                writer.WriteString(PropName_text, text);
            }

            // Thought is a bool?, and only a present value reaches the serializer, so the output
            // is true or false and never null.
            bool? thought = value.Thought;
            if (thought != null)
            {
                writer.WritePropertyName(PropName_thought);
                // The NullableBoolean type info is used because the local is typed bool?, even
                // though it holds a value at this point.
                global::System.Text.Json.JsonSerializer.Serialize(writer, thought, NullableBoolean);
            }

            string? thoughtSignature = value.ThoughtSignature;
            if (thoughtSignature != null)
            {
                writer.WriteString(PropName_thoughtSignature, thoughtSignature);
            }

            global::GeminiDotnet.V1Beta.ToolCall? toolCall = value.ToolCall;
            if (toolCall != null)
            {
                writer.WritePropertyName(PropName_toolCall);
                ToolCallSerializeHandler(writer, toolCall);
            }

            global::GeminiDotnet.V1Beta.ToolResponse? toolResponse = value.ToolResponse;
            if (toolResponse != null)
            {
                writer.WritePropertyName(PropName_toolResponse);
                ToolResponseSerializeHandler(writer, toolResponse);
            }

            global::GeminiDotnet.V1Beta.VideoMetadata? videoMetadata = value.VideoMetadata;
            if (videoMetadata != null)
            {
                writer.WritePropertyName(PropName_videoMetadata);
                VideoMetadataSerializeHandler(writer, videoMetadata);
            }

            // Closes the object opened at the start; every non-null path pairs one
            // WriteStartObject with this WriteEndObject.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Describes 14 parameters that the reader fills before building a Part. Every entry is a
        /// member initializer, meaning it stands for a settable property and not a real constructor
        /// argument. Position is the index in the argument array the object creator reads. For
        /// example, a "text" value read from JSON goes into slot 8.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] PartCtorParamInit()
        {
            return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
            {
                new()
                {
                    // Name holds the property name, not the camel-case JSON name; the two are
                    // linked by the property metadata.
                    Name = "CodeExecutionResult",
                    ParameterType = typeof(global::GeminiDotnet.V1Beta.CodeExecutionResult),
                    Position = 0,
                    IsNullable = true,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "ExecutableCode",
                    ParameterType = typeof(global::GeminiDotnet.V1Beta.ExecutableCode),
                    Position = 1,
                    IsNullable = true,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "FileData",
                    ParameterType = typeof(global::GeminiDotnet.V1Beta.FileData),
                    Position = 2,
                    IsNullable = true,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "FunctionCall",
                    ParameterType = typeof(global::GeminiDotnet.V1Beta.FunctionCall),
                    Position = 3,
                    IsNullable = true,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "FunctionResponse",
                    ParameterType = typeof(global::GeminiDotnet.V1Beta.FunctionResponse),
                    Position = 4,
                    IsNullable = true,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "InlineData",
                    ParameterType = typeof(global::GeminiDotnet.V1Beta.Blob),
                    Position = 5,
                    IsNullable = true,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "MediaResolution",
                    ParameterType = typeof(global::GeminiDotnet.V1Beta.MediaResolution),
                    Position = 6,
                    IsNullable = true,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "PartMetadata",
                    ParameterType = typeof(global::System.Text.Json.JsonElement),
                    Position = 7,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "Text",
                    ParameterType = typeof(string),
                    Position = 8,
                    IsNullable = true,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "Thought",
                    ParameterType = typeof(bool?),
                    Position = 9,
                    IsNullable = true,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "ThoughtSignature",
                    ParameterType = typeof(string),
                    Position = 10,
                    IsNullable = true,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "ToolCall",
                    ParameterType = typeof(global::GeminiDotnet.V1Beta.ToolCall),
                    Position = 11,
                    IsNullable = true,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "ToolResponse",
                    ParameterType = typeof(global::GeminiDotnet.V1Beta.ToolResponse),
                    Position = 12,
                    IsNullable = true,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "VideoMetadata",
                    ParameterType = typeof(global::GeminiDotnet.V1Beta.VideoMetadata),
                    Position = 13,
                    IsNullable = true,
                    IsMemberInitializer = true,
                },
            };
        }

        /// <summary>
        /// Defines how the <see cref="global::GeminiDotnet.V1Beta.Permission" /> type is serialized using the source-generated logic.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Permission> Permission
        {
            // The first read resolves the type info through Options and stores it in _Permission,
            // and later reads return the stored instance. The cast assumes the resolver returns
            // metadata typed for Permission.
            get => _Permission ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Permission>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Permission));
        }

        /// <summary>
        /// If the options hold a converter for Permission registered at runtime, its type info is
        /// used and none of the object metadata below is built. In both cases the result is tagged
        /// with this context as its resolver before it is returned.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Permission> Create_Permission(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Permission>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Permission> jsonTypeInfo))
            {
                // ObjectCreator is null, so instances come only from the parameterized creator,
                // which reads args in the positions set by PermissionCtorParamInit. The first
                // three casts accept null. args[3] is unboxed to the non-nullable PermissionRole,
                // so that slot must hold a role value.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Permission> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Permission() { EmailAddress = (string?)args[0], GranteeType = (global::GeminiDotnet.V1Beta.PermissionGranteeType?)args[1], Name = (string?)args[2], Role = (global::GeminiDotnet.V1Beta.PermissionRole)args[3] },
                    PropertyMetadataInitializer = _ => PermissionPropInit(options),
                    ConstructorParameterMetadataInitializer = PermissionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Permission).GetConstructor(global::GeminiDotnet.V1BetaJsonContext.InstanceMemberBindingFlags, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = PermissionSerializeHandler
                };

                // CreateObjectInfo joins the creator, property, parameter and serialize-handler
                // pieces into one object type info.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Permission>(options, objectInfo);
                // A null NumberHandling sets no type-level override, so number handling falls back
                // to the options.
                jsonTypeInfo.NumberHandling = null;
            }

            // Tagging the result with this context marks where the metadata came from, including
            // when the runtime converter path was taken.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds metadata for Permission's four properties in indices 0 to 3, the same order as
        /// the constructor positions. Reading and writing through this metadata use the getters for
        /// output and the creator's argument slots for input.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] PermissionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Permission),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Permission)obj).EmailAddress,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EmailAddress",
                JsonPropertyName = "emailAddress",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Permission).GetProperty("EmailAddress", global::GeminiDotnet.V1BetaJsonContext.InstanceMemberBindingFlags, binder: null, returnType: typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.PermissionGranteeType?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Permission),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Permission)obj).GranteeType,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GranteeType",
                JsonPropertyName = "granteeType",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Permission).GetProperty("GranteeType", global::GeminiDotnet.V1BetaJsonContext.InstanceMemberBindingFlags, binder: null, returnType: typeof(global::GeminiDotnet.V1Beta.PermissionGranteeType?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.PermissionGranteeType?>(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Permission),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Permission)obj).Name,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = "name",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Permission).GetProperty("Name", global::GeminiDotnet.V1BetaJsonContext.InstanceMemberBindingFlags, binder: null, returnType: typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.PermissionRole>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Permission),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Permission)obj).Role,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Role",
                JsonPropertyName = "role",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Permission).GetProperty("Role", global::GeminiDotnet.V1BetaJsonContext.InstanceMemberBindingFlags, binder: null, returnType: typeof(global::GeminiDotnet.V1Beta.PermissionRole), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.PermissionRole>(options, info3);
            // Marking Role required makes deserialization fail with a JsonException when the JSON
            // has no "role" key. This guarantees that the creator's non-nullable cast of args[3]
            // always gets a value read from the input.
            properties[3].IsRequired = true;

            return properties;
        }

        // Intentionally not a static method because we create a delegate to it. Invoking delegates to static methods
        // is less efficient than to instance methods.
        private void PermissionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Permission? value)
        {
            // A null Permission is written as the JSON null literal.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // The three optional members are written only when non-null, which matches their
            // WhenWritingDefault rule.
            string? emailAddress = value.EmailAddress;
            if (emailAddress != null)
            {
                writer.WriteString(PropName_emailAddress, emailAddress);
            }

            global::GeminiDotnet.V1Beta.PermissionGranteeType? granteeType = value.GranteeType;
            if (granteeType != null)
            {
                writer.WritePropertyName(PropName_granteeType);
                // The grantee type goes through the nullable enum's type info instead of being
                // written directly, so the enum's configured converter decides its JSON form.
                global::System.Text.Json.JsonSerializer.Serialize(writer, granteeType, NullablePermissionGranteeType);
            }

            string? name = value.Name;
            if (name != null)
            {
                writer.WriteString(PropName_name, name);
            }

            // Role is written with no null or default check because it is a required, non-nullable
            // member. Output therefore always carries a "role" key that reading will accept.
            writer.WritePropertyName(PropName_role);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Role, PermissionRole);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Lists Permission's four initializer parameters in creator order. Role alone is
        /// non-nullable, matching its unboxing cast in the creator and its required flag.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] PermissionCtorParamInit()
        {
            return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
            {
                new()
                {
                    Name = "EmailAddress",
                    ParameterType = typeof(string),
                    Position = 0,
                    IsNullable = true,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "GranteeType",
                    ParameterType = typeof(global::GeminiDotnet.V1Beta.PermissionGranteeType?),
                    Position = 1,
                    IsNullable = true,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "Name",
                    ParameterType = typeof(string),
                    Position = 2,
                    IsNullable = true,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "Role",
                    ParameterType = typeof(global::GeminiDotnet.V1Beta.PermissionRole),
                    Position = 3,
                    IsNullable = false,
                    IsMemberInitializer = true,
                },
            };
        }

        /// <summary>
        /// Defines how the <see cref="global::GeminiDotnet.V1Beta.PermissionGranteeType" /> type is serialized using the source-generated logic.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.PermissionGranteeType> PermissionGranteeType
        {
            // Same lazy caching as Permission: it resolves once through Options and then returns
            // _PermissionGranteeType.
            get => _PermissionGranteeType ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.PermissionGranteeType>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.PermissionGranteeType));
        }

        /// <summary>
        /// If the options register a converter for the enum at runtime, that converter's type info
        /// is used instead of the string converter below.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.PermissionGranteeType> Create_PermissionGranteeType(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.PermissionGranteeType>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.PermissionGranteeType> jsonTypeInfo))
            {
                // JsonStringEnumConverter reads and writes the enum as its member name rather than
                // its numeric value. ExpandConverter turns the factory into the converter actually
                // used for this enum type.
                global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::GeminiDotnet.V1Beta.PermissionGranteeType), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::GeminiDotnet.V1Beta.PermissionGranteeType>(), options, true);
                // CreateValueInfo treats the enum as a single JSON value with no property
                // metadata, using the converter from the previous step.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::GeminiDotnet.V1Beta.PermissionGranteeType>(options, converter);
            }

            // The resolver tag is set on both paths, as in Create_Permission.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#pragma warning restore CS0618 // Type or member is obsolete
