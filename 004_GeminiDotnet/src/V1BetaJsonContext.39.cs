/*
 * Turns Candidate and CitationMetadata objects into JSON and supplies System.Text.Json with
 * metadata for the finish-reason enum (plain and nullable), CitationMetadata and CitationSource.
 * The serialize handlers write objects directly to a Utf8JsonWriter. Null members are skipped, and
 * nested objects are passed on to the matching handler for their type. The public type-info
 * properties resolve metadata once through Options and keep it. The Create_ methods build that
 * metadata: each uses a converter registered at runtime if one exists, and otherwise builds one
 * from the property, constructor-parameter and handler descriptions here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http.Json;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

#nullable enable

namespace GeminiDotnet {
#pragma warning disable CS0168, CS0219, CA1814, CA1869, CS8632, SYSLIB1104
    internal partial class V1BetaJsonContext : JsonSerializerContext
    {
        /// <summary>
        /// Writes a Candidate as one JSON object, with properties always in the same order. Any
        /// member that is null is left out entirely rather than written as null. For example, a
        /// Candidate with only FinishMessage "x" and Index 0 produces
        /// {"finishMessage":"x","index":0}: Index 0 is not null, so it is kept.
        /// </summary>
        private void CandidateSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Models.Candidate? value)
        {
            // A null Candidate is written as a JSON null literal in place of an object, so callers
            // can pass nullable values through unchanged.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Each property below sits in its own brace block so that propValue can be declared
            // again per member; every block follows the same pattern of null check, name, then
            // value.
            writer.WriteStartObject();
            {
                var propValue = value.AvgLogprobs;
                if (propValue != null)
                {
                    writer.WritePropertyName(PropName_avgLogprobs);
                    // The double is written through the nullable-double type info; the value is
                    // known to be non-null here, so it comes out as a plain JSON number.
                    JsonSerializer.Serialize(writer, propValue, NullableDouble);
                }
            }

            {
                var propValue = value.CitationMetadata;
                if (propValue != null)
                {
                    writer.WritePropertyName(PropName_citationMetadata);
                    // The nested handler writes the whole nested object, including its braces,
                    // right after the property name written above.
                    CitationMetadataSerializeHandler(writer, propValue);
                }
            }

            {
                var propValue = value.Content;
                if (propValue != null)
                {
                    writer.WritePropertyName(PropName_content);
                    ContentSerializeHandler(writer, propValue);
                }
            }

            {
                var propValue = value.FinishMessage;
                if (propValue != null)
                {
                    // Strings use WriteString, which writes the name and value in one call, so
                    // there is no separate WritePropertyName.
                    writer.WriteString(PropName_finishMessage, propValue);
                }
            }

            {
                var propValue = value.FinishReason;
                if (propValue != null)
                {
                    writer.WritePropertyName(PropName_finishReason);
                    // Goes through the nullable finish-reason type info. Without a runtime
                    // converter, it wraps the string enum converter, so the reason is written as a
                    // string rather than a number.
                    JsonSerializer.Serialize(writer, propValue, NullableCandidateFinishReason);
                }
            }

            {
                var propValue = value.GroundingAttributions;
                if (propValue != null)
                {
                    writer.WritePropertyName(PropName_groundingAttributions);
                    // Lists are written element by element by their own list handler rather than
                    // through the general serializer.
                    IReadOnlyListGroundingAttributionSerializeHandler(writer, propValue);
                }
            }

            {
                var propValue = value.GroundingMetadata;
                if (propValue != null)
                {
                    writer.WritePropertyName(PropName_groundingMetadata);
                    GroundingMetadataSerializeHandler(writer, propValue);
                }
            }

            {
                var propValue = value.Index;
                if (propValue != null)
                {
                    writer.WritePropertyName(PropName_index);
                    // Index 0 is a real value and is written; only a missing index is skipped.
                    JsonSerializer.Serialize(writer, propValue, NullableInt32);
                }
            }

            {
                var propValue = value.LogprobsResult;
                if (propValue != null)
                {
                    writer.WritePropertyName(PropName_logprobsResult);
                    LogprobsResultSerializeHandler(writer, propValue);
                }
            }

            {
                var propValue = value.SafetyRatings;
                if (propValue != null)
                {
                    writer.WritePropertyName(PropName_safetyRatings);
                    IReadOnlyListSafetyRatingSerializeHandler(writer, propValue);
                }
            }

            {
                var propValue = value.TokenCount;
                if (propValue != null)
                {
                    writer.WritePropertyName(PropName_tokenCount);
                    JsonSerializer.Serialize(writer, propValue, NullableInt32);
                }
            }

            {
                var propValue = value.UrlContextMetadata;
                if (propValue != null)
                {
                    writer.WritePropertyName(PropName_urlContextMetadata);
                    UrlContextMetadataSerializeHandler(writer, propValue);
                }
            }

            // Closes the object opened above; every early exit happens before WriteStartObject, so
            // the start and end calls always pair up.
            writer.WriteEndObject();
        }
        /// <summary>
        /// Describes Candidate's twelve init-only members as parameters for the parameterized
        /// creator. Position is the index into the args array the creator reads, so each Position
        /// must match the slot the creator casts for that member. IsMemberInitializer marks them as
        /// object-initializer members, not true constructor arguments. IsNullable allows a JSON
        /// null or a missing value for every one.
        /// </summary>
        private static JsonParameterInfoValues[] CandidateCtorParamInit() => [
            new()
            {
                Name = "AvgLogprobs",
                ParameterType = typeof(double?),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "CitationMetadata",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.Models.CitationMetadata),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Content",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.Content),
                Position = 2,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "FinishMessage",
                ParameterType = typeof(string),
                Position = 3,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "FinishReason",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.Models.CandidateFinishReason?),
                Position = 4,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "GroundingAttributions",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.GroundingAttribution>),
                Position = 5,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "GroundingMetadata",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.Models.GroundingMetadata),
                Position = 6,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Index",
                ParameterType = typeof(int?),
                Position = 7,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "LogprobsResult",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.Models.LogprobsResult),
                Position = 8,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "SafetyRatings",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.SafetyRating>),
                Position = 9,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "TokenCount",
                ParameterType = typeof(int?),
                Position = 10,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "UrlContextMetadata",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.Models.UrlContextMetadata),
                Position = 11,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        ];

        /// <summary>
        /// The serialization info for <see cref="global::GeminiDotnet.V1Beta.Models.CandidateFinishReason"/>.
        /// </summary>
        public JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.CandidateFinishReason> CandidateFinishReason
        {
            // Resolves the type info on first access and stores it in the property's backing
            // field; later reads return the stored instance without asking Options again.
            get => field ?? (field = (JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.CandidateFinishReason>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.CandidateFinishReason)));
        }

        /// <summary>
        /// Builds metadata for the finish-reason enum. A converter registered in the options at
        /// runtime takes priority. Otherwise the enum is handled as a simple value by
        /// JsonStringEnumConverter, so it is read and written as text.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.CandidateFinishReason> Create_CandidateFinishReason(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.CandidateFinishReason>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.CandidateFinishReason> jsonTypeInfo))
            {
                // JsonStringEnumConverter<T> is a converter factory; ExpandConverter turns it into
                // the concrete converter used for this enum under these options.
                JsonConverter converter = ExpandConverter(typeof(global::GeminiDotnet.V1Beta.Models.CandidateFinishReason), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::GeminiDotnet.V1Beta.Models.CandidateFinishReason>(), options, true);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::GeminiDotnet.V1Beta.Models.CandidateFinishReason>(options, converter);
            }

            // Set on both paths, so the info is tied to this context whether the runtime converter
            // or the built-in one was chosen.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// The serialization info for <see cref="global::GeminiDotnet.V1Beta.Models.CandidateFinishReason?"/>.
        /// </summary>
        public JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.CandidateFinishReason?> NullableCandidateFinishReason
        {
            get => field ?? (field = (JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.CandidateFinishReason?>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.CandidateFinishReason?)));
        }

        /// <summary>
        /// Builds metadata for the nullable enum. Unless a runtime converter overrides it, it
        /// reuses the plain enum's converter, so non-null values keep the same string form and null
        /// becomes JSON null.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.CandidateFinishReason?> Create_NullableCandidateFinishReason(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.CandidateFinishReason?>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.CandidateFinishReason?> jsonTypeInfo))
            {
                // GetNullableConverter gets the converter for the underlying enum from the options
                // and wraps it to handle null.
                JsonConverter converter = JsonMetadataServices.GetNullableConverter<global::GeminiDotnet.V1Beta.Models.CandidateFinishReason>(options);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::GeminiDotnet.V1Beta.Models.CandidateFinishReason?>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// The serialization info for <see cref="global::GeminiDotnet.V1Beta.Models.CitationMetadata"/>.
        /// </summary>
        public JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.CitationMetadata> CitationMetadata
        {
            get => field ?? (field = (JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.CitationMetadata>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.CitationMetadata)));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.CitationMetadata> Create_CitationMetadata(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.CitationMetadata>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.CitationMetadata> jsonTypeInfo))
            {
                // ObjectCreator is null, so there is no parameterless path. Reading a
                // CitationMetadata always goes through the parameterized creator, which sets the
                // init-only CitationSources from args[0] in an object initializer. The property
                // info's setter throws for the same reason. Writing goes through
                // CitationMetadataSerializeHandler.
                JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Models.CitationMetadata> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Models.CitationMetadata
                    {CitationSources = (global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.CitationSource>)args[0],},
                    PropertyMetadataInitializer = _ => CitationMetadataPropInit(options),
                    ConstructorParameterMetadataInitializer = CitationMetadataCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.CitationMetadata).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = CitationMetadataSerializeHandler,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Models.CitationMetadata>(options, objectInfo);
                // A null NumberHandling here means the type keeps whatever number handling the
                // options give it.
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Returns the single property description for CitationMetadata; the array size of 1 must
        /// match the number of entries filled in.
        /// </summary>
        private static JsonPropertyInfo[] CitationMetadataPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[1];

            var info0 = new JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.CitationSource>>()
            {
                // The getter reads CitationSources for writing; the setter throws because the
                // member is init-only and is filled only by the creator. WhenWritingDefault leaves
                // out a null list, in line with the null skip in the serialize handler. The JSON
                // name "citationSources" matches the name the handler writes.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.CitationMetadata),
                Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.CitationMetadata)obj).CitationSources,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CitationSources",
                JsonPropertyName = "citationSources",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.CitationMetadata).GetProperty("CitationSources", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.CitationSource>), global::System.Type.EmptyTypes, modifiers: null),
            };

            // Turns the plain description into a JsonPropertyInfo tied to these options.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            return properties;
        }
        /// <summary>
        /// Writes a CitationMetadata as an object with at most one property. A null list is left
        /// out, which gives {}; an empty but non-null list is still written, because only null is
        /// skipped.
        /// </summary>
        private void CitationMetadataSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Models.CitationMetadata? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            {
                var propValue = value.CitationSources;
                if (propValue != null)
                {
                    writer.WritePropertyName(PropName_citationSources);
                    // The list handler writes the array of citation sources, with each element
                    // handled on its own.
                    IReadOnlyListCitationSourceSerializeHandler(writer, propValue);
                }
            }

            writer.WriteEndObject();
        }
        /// <summary>
        /// The one entry at Position 0 matches the args[0] that the CitationMetadata creator casts
        /// to the citation-source list; adding a member means adding an entry and matching the
        /// creator's indexes.
        /// </summary>
        private static JsonParameterInfoValues[] CitationMetadataCtorParamInit() => [
            new()
            {
                Name = "CitationSources",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.CitationSource>),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        ];

        /// <summary>
        /// The serialization info for <see cref="global::GeminiDotnet.V1Beta.Models.CitationSource"/>.
        /// </summary>
        public JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.CitationSource> CitationSource
        {
            // Lazily resolved and then stored, in the same way as the other type-info properties.
            get => field ?? (field = (JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.CitationSource>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.CitationSource)));
        }

        /// <summary>
        /// Builds CitationSource metadata. Its creator reads args[0] to args[3] as EndIndex,
        /// License, StartIndex and Uri, in that order. The casts assume the parameter positions for
        /// this type follow the same order, or a mismatched slot fails the cast when the object is
        /// read.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.CitationSource> Create_CitationSource(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.CitationSource>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.CitationSource> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Models.CitationSource> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Models.CitationSource
                    {EndIndex = (int?)args[0], License = (string?)args[1], StartIndex = (int?)args[2], Uri = (string?)args[3],},
                    PropertyMetadataInitializer = _ => CitationSourcePropInit(options),
                    ConstructorParameterMetadataInitializer = CitationSourceCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.CitationSource).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = CitationSourceSerializeHandler,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Models.CitationSource>(options, objectInfo);
                // Leaves number handling to the options, as for CitationMetadata.
                jsonTypeInfo.NumberHandling = null;
            }

            // Records this context as the source of the info on both the runtime-converter path
            // and the built-in path.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
#pragma warning restore CS0168, CS0219, CA1814, CA1869, CS8632, SYSLIB1104
}
