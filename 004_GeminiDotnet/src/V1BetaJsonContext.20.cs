/*
 * Supplies System.Text.Json metadata for the Content and Corpus models, and exposes cached
 * type-info accessors for Corpus and ListCorporaResponse, as one part of the V1BetaJsonContext
 * partial class. For each model, a Create_ method builds a JsonTypeInfo from three pieces. The
 * first is a property initializer listing getters and JSON names. The second is a
 * constructor-parameter list whose positions index the args array used to build instances while
 * reading. The third is a serialize handler that writes the object straight to a Utf8JsonWriter.
 * These three must stay in step with the creator lambda, and the handlers skip null members just
 * as the WhenWritingDefault ignore rule does.
 */
#nullable disable warnings
#pragma warning disable CS0162 // Unreachable code
#pragma warning disable CS0219 // Variable assigned but never used
#pragma warning disable CA1507 // Use nameof to express symbol names

namespace GeminiDotnet
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Text.Json;
    using System.Text.Json.Nodes;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;

    internal partial class V1BetaJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {

        /// <summary>
        /// Builds the metadata used when Content is read or written with the given options. When
        /// TryGetTypeInfoForRuntimeCustomConverter returns true, its out value is used as it
        /// stands. Only when it returns false is object metadata assembled below. Either way, the
        /// result is stamped with this context as its originating resolver before it is returned.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Content> Create_Content(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Content>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Content> jsonTypeInfo))
            {
                // The property initializer lambda ignores its own argument and captures options,
                // so ContentPropInit sees the same options passed to Create_Content. The
                // constructor attribute provider looks up a constructor with no parameters by
                // reflection, because both members are set as initializers rather than passed as
                // real arguments.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Content> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Content>
                {
                    // With no parameterless creator, reading a Content goes through the
                    // parameterized creator. The deserializer fills an args array whose slots
                    // follow the Position values in ContentCtorParamInit (0 = Parts, 1 = Role),
                    // and the lambda casts each slot to the type its index expects. Reordering
                    // either list alone breaks reading.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Content{ Parts = ((global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Part>)args[0]), Role = ((string)args[1]) },
                    PropertyMetadataInitializer = _ => ContentPropInit(options),
                    ConstructorParameterMetadataInitializer = ContentCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Content).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = ContentSerializeHandler
                };
                // CreateObjectInfo combines the pieces above with the options; the property list
                // is supplied as a callback rather than built here.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Content>(options, objectInfo);
                // A null NumberHandling on the type leaves number handling to whatever the options
                // specify.
                jsonTypeInfo.NumberHandling = null;
            }
            // This runs on both branches, so type info from the custom-converter path also reports
            // this context as its origin.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Returns one JsonPropertyInfo per serialized member of Content, in the order parts, role.
        /// The array length of 2 must match the number of slots filled below, or a null entry is
        /// left behind.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ContentPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Part>> info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Part>>
            {
                // Parts can only be read through the getter. The setter throws
                // InvalidOperationException because the property is init-only, and incoming values
                // reach the object through the parameterized creator instead. WhenWritingDefault
                // drops the member on write when the list is null, which is the default for a
                // reference type.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Content),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Content)obj).Parts,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Parts",
                JsonPropertyName = "parts",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Content).GetProperty("Parts", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Part>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Converter is null, so the converter for IReadOnlyList<Part> is resolved from the
            // options rather than fixed here.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Part>>(options, info0);
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // Role follows the same pattern as Parts. A null Role is omitted on write, while
                // an empty string is still written, because only null is the default for string.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Content),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Content)obj).Role,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Role",
                JsonPropertyName = "role",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Content).GetProperty("Role", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            return properties;
        }
        /// <summary>
        /// Writes Content directly to the writer. A null Content becomes a JSON null. Otherwise
        /// members are emitted in the order parts, role, each only when non-null, matching the
        /// WhenWritingDefault rule in ContentPropInit. For example, a Content with Parts null and
        /// Role "model" yields an object holding only the role member.
        /// </summary>
        private void ContentSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Content value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Part> valuePartsValue = value.Parts;
            if (valuePartsValue is not null)
            {
                // The property name must be written before the list handler runs, since that
                // handler writes only the value that follows it.
                writer.WritePropertyName(PropName_parts);
                IReadOnlyListPartSerializeHandler(writer, valuePartsValue);
            }
            string valueRole = value.Role;
            if (valueRole is not null)
            {
                // WriteString emits the name and the value in one call, and an empty Role is still
                // written here.
                writer.WriteString(PropName_role, valueRole);
            }
            writer.WriteEndObject();
        }
        /// <summary>
        /// Describes the two values the Content creator receives, at positions 0 and 1, and these
        /// positions must match the args indices in Create_Content. IsMemberInitializer marks them
        /// as members assigned through an object initializer, and IsNullable records that null is
        /// an acceptable value for each slot.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ContentCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Parts",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Part>),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Role",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };
        /// <summary>
        /// Resolves and caches the Corpus type info on first read. Options.GetTypeInfo is asked
        /// once, and the cast result is stored in _Corpus for later reads. Two threads reading at
        /// the same moment may each resolve it, and the last assignment is kept.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Corpora.Corpus> Corpus
        {
            get => _Corpus ?? (_Corpus = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Corpora.Corpus>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Corpora.Corpus)));
        }

        /// <summary>
        /// Builds Corpus metadata the same way Create_Content does for Content. The
        /// custom-converter check comes first, then object metadata, and the originating resolver
        /// is set on either path.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Corpora.Corpus> Create_Corpus(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Corpora.Corpus>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Corpora.Corpus> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Corpora.Corpus> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Corpora.Corpus>
                {
                    // The args slots follow CorpusCtorParamInit: 0 CreateTime, 1 DisplayName, 2
                    // Name, 3 UpdateTime. If Name were moved to position 0 in that list alone, a
                    // string would land in args[0], and the cast to Nullable<DateTimeOffset> would
                    // throw InvalidCastException.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Corpora.Corpus{ CreateTime = ((global::System.Nullable<global::System.DateTimeOffset>)args[0]), DisplayName = ((string)args[1]), Name = ((string)args[2]), UpdateTime = ((global::System.Nullable<global::System.DateTimeOffset>)args[3]) },
                    PropertyMetadataInitializer = _ => CorpusPropInit(options),
                    ConstructorParameterMetadataInitializer = CorpusCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Corpora.Corpus).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = CorpusSerializeHandler
                };
                // The four-member property list is supplied through CorpusPropInit as a callback,
                // with the captured options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Corpora.Corpus>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            // As with Content, the resolver is stamped after either branch.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Returns four property infos in the order createTime, displayName, name, updateTime. This
        /// order matches the write order in CorpusSerializeHandler, and the array size must equal
        /// the number of slots filled.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CorpusPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<global::System.DateTimeOffset>> info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<global::System.DateTimeOffset>>
            {
                // CreateTime is a nullable DateTimeOffset, whose default is null, so
                // WhenWritingDefault omits an unset timestamp. Setting it on the object again
                // throws, because values arrive only through the parameterized creator.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Corpora.Corpus),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Corpora.Corpus)obj).CreateTime,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CreateTime",
                JsonPropertyName = "createTime",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Corpora.Corpus).GetProperty("CreateTime", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.Nullable<global::System.DateTimeOffset>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<global::System.DateTimeOffset>>(options, info0);
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // DisplayName and Name below are plain strings: a null value is left out on write,
                // and an empty string is kept.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Corpora.Corpus),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Corpora.Corpus)obj).DisplayName,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DisplayName",
                JsonPropertyName = "displayName",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Corpora.Corpus).GetProperty("DisplayName", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Corpora.Corpus),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Corpora.Corpus)obj).Name,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = "name",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Corpora.Corpus).GetProperty("Name", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<global::System.DateTimeOffset>> info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<global::System.DateTimeOffset>>
            {
                // UpdateTime mirrors CreateTime. It is omitted on write while it has no value, and
                // its setter throws in the same way.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Corpora.Corpus),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Corpora.Corpus)obj).UpdateTime,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "UpdateTime",
                JsonPropertyName = "updateTime",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Corpora.Corpus).GetProperty("UpdateTime", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.Nullable<global::System.DateTimeOffset>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<global::System.DateTimeOffset>>(options, info3);
            return properties;
        }
        /// <summary>
        /// Writes a Corpus directly. A null Corpus becomes a JSON null. Otherwise each of the four
        /// members is written only when present. For example, a Corpus with Name "a", UpdateTime
        /// set, and the other two members null yields an object with only the name and updateTime
        /// members, in that order.
        /// </summary>
        private void CorpusSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Corpora.Corpus value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            global::System.Nullable<global::System.DateTimeOffset> valueCreateTimeValue = value.CreateTime;
            // HasValue is the nullable counterpart of the null checks used for strings. The
            // timestamp is skipped entirely rather than written as null.
            if (valueCreateTimeValue.HasValue)
            {
                writer.WritePropertyName(PropName_createTime);
                // The timestamp is not formatted inline. JsonSerializer.Serialize receives the
                // NullableDateTimeOffset type info, so the DateTimeOffset format comes from that
                // metadata and the options behind it.
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueCreateTimeValue, NullableDateTimeOffset);
            }
            string valueDisplayName = value.DisplayName;
            if (valueDisplayName is not null)
            {
                writer.WriteString(PropName_displayName, valueDisplayName);
            }
            string valueName = value.Name;
            if (valueName is not null)
            {
                writer.WriteString(PropName_name, valueName);
            }
            global::System.Nullable<global::System.DateTimeOffset> valueUpdateTimeValue = value.UpdateTime;
            if (valueUpdateTimeValue.HasValue)
            {
                writer.WritePropertyName(PropName_updateTime);
                // The same serialization path is used for UpdateTime, so both timestamps share one
                // format.
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueUpdateTimeValue, NullableDateTimeOffset);
            }
            writer.WriteEndObject();
        }
        /// <summary>
        /// Describes the four values the Corpus creator receives. Positions 0 to 3 must match both
        /// the args indices and the casts in Create_Corpus. Each entry is a nullable member
        /// initializer, so null is accepted in any slot.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] CorpusCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "CreateTime",
                ParameterType = typeof(global::System.Nullable<global::System.DateTimeOffset>),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "DisplayName",
                ParameterType = typeof(string),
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
                Name = "UpdateTime",
                ParameterType = typeof(global::System.Nullable<global::System.DateTimeOffset>),
                Position = 3,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };
        /// <summary>
        /// Caches the ListCorporaResponse type info the same way the Corpus accessor does. The
        /// first read resolves it through Options.GetTypeInfo and stores it in
        /// _ListCorporaResponse, and later reads return the stored value.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Corpora.ListCorporaResponse> ListCorporaResponse
        {
            get => _ListCorporaResponse ?? (_ListCorporaResponse = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Corpora.ListCorporaResponse>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Corpora.ListCorporaResponse)));
        }
    }
}
#pragma warning restore CS0162 // Unreachable code
#pragma warning restore CS0219 // Variable assigned but never used
#pragma warning restore CA1507 // Use nameof to express symbol names
