#pragma warning disable CS0618 // Ignore warnings about obsolete members
#nullable enable annotations

namespace GeminiDotnet
{
    using global::System;
    using global::System.Collections.Concurrent;
    using global::System.Collections.Generic;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;

    /// <summary>
    /// Source generated JSON serialization metadata.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "10.0.14.21808")]
    [JsonSourceGenerationOptions(WriteIndented = false, NumberHandling = JsonNumberHandling.AllowReadingFromString)]
    [JsonSerializable(typeof(global::GeminiDotnet.V1.GenerateContentResponse))]
    [JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, object?>))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1.GenerateContentRequest))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1.Batches.EmbedContentBatch))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1.Batches.GenerateContentBatch))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1.Models.ListModelsResponse))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1.Models.Model))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1.Models.BatchEmbedContentsRequest))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1.Models.BatchEmbedContentsResponse))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1.Models.CountTokensRequest))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1.Models.CountTokensResponse))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1.Models.EmbedContentRequest))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1.Models.EmbedContentResponse))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1.TunedModels.CancelOperationRequest))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1.AsyncBatchEmbedContentRequest))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1.AsyncBatchEmbedContentOperation))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1.BatchGenerateContentRequest))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1.BatchGenerateContentOperation))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1.ListOperationsResponse))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1.Operation))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1.Empty))]
    [JsonSerializable(typeof(global::GeminiDotnet.ErrorResponse))]
    internal partial class V1JsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private static JsonPropertyInfo[] CandidatePropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[11];

            var info0 = new JsonPropertyInfoValues<double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.Candidate),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.Candidate)obj).AvgLogprobs,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "AvgLogprobs",
                JsonPropertyName = "avgLogprobs",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.Candidate).GetProperty("AvgLogprobs", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(double?), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new JsonPropertyInfoValues<global::GeminiDotnet.V1.CitationMetadata>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.Candidate),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.Candidate)obj).CitationMetadata,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "CitationMetadata",
                JsonPropertyName = "citationMetadata",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.Candidate).GetProperty("CitationMetadata", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::GeminiDotnet.V1.CitationMetadata), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new JsonPropertyInfoValues<global::GeminiDotnet.V1.Models.Content>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.Candidate),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.Candidate)obj).Content,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Content",
                JsonPropertyName = "content",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.Candidate).GetProperty("Content", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::GeminiDotnet.V1.Models.Content), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            var info3 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.Candidate),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.Candidate)obj).FinishMessage,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FinishMessage",
                JsonPropertyName = "finishMessage",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.Candidate).GetProperty("FinishMessage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            var info4 = new JsonPropertyInfoValues<global::GeminiDotnet.V1.CandidateFinishReason?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.Candidate),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.Candidate)obj).FinishReason,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FinishReason",
                JsonPropertyName = "finishReason",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.Candidate).GetProperty("FinishReason", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::GeminiDotnet.V1.CandidateFinishReason?), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

            var info5 = new JsonPropertyInfoValues<global::GeminiDotnet.V1.GroundingMetadata>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.Candidate),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.Candidate)obj).GroundingMetadata,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "GroundingMetadata",
                JsonPropertyName = "groundingMetadata",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.Candidate).GetProperty("GroundingMetadata", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::GeminiDotnet.V1.GroundingMetadata), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

            var info6 = new JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.Candidate),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.Candidate)obj).Index,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Index",
                JsonPropertyName = "index",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.Candidate).GetProperty("Index", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int?), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);

            var info7 = new JsonPropertyInfoValues<global::GeminiDotnet.V1.LogprobsResult>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.Candidate),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.Candidate)obj).LogprobsResult,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "LogprobsResult",
                JsonPropertyName = "logprobsResult",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.Candidate).GetProperty("LogprobsResult", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::GeminiDotnet.V1.LogprobsResult), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);

            var info8 = new JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.SafetyRating>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.Candidate),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.Candidate)obj).SafetyRatings,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "SafetyRatings",
                JsonPropertyName = "safetyRatings",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.Candidate).GetProperty("SafetyRatings", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.SafetyRating>), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[8] = JsonMetadataServices.CreatePropertyInfo(options, info8);

            var info9 = new JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.Candidate),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.Candidate)obj).TokenCount,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "TokenCount",
                JsonPropertyName = "tokenCount",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.Candidate).GetProperty("TokenCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int?), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[9] = JsonMetadataServices.CreatePropertyInfo(options, info9);

            var info10 = new JsonPropertyInfoValues<global::GeminiDotnet.V1.UrlContextMetadata>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.Candidate),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.Candidate)obj).UrlContextMetadata,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "UrlContextMetadata",
                JsonPropertyName = "urlContextMetadata",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.Candidate).GetProperty("UrlContextMetadata", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::GeminiDotnet.V1.UrlContextMetadata), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[10] = JsonMetadataServices.CreatePropertyInfo(options, info10);

            return properties;
        }

        private void CandidateSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1.Candidate? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            var vAvgLogprobs = value.AvgLogprobs;
            if (vAvgLogprobs is not null)
            {
                writer.WritePropertyName(PropName_avgLogprobs);
                global::System.Text.Json.JsonSerializer.Serialize(writer, vAvgLogprobs, NullableDouble);
            }

            var vCitationMetadata = value.CitationMetadata;
            if (vCitationMetadata is not null)
            {
                writer.WritePropertyName(PropName_citationMetadata);
                CitationMetadataSerializeHandler(writer, vCitationMetadata);
            }

            var vContent = value.Content;
            if (vContent is not null)
            {
                writer.WritePropertyName(PropName_content);
                ContentSerializeHandler(writer, vContent);
            }

            var vFinishMessage = value.FinishMessage;
            if (vFinishMessage is not null)
            {
                writer.WriteString(PropName_finishMessage, vFinishMessage);
            }

            var vFinishReason = value.FinishReason;
            if (vFinishReason is not null)
            {
                writer.WritePropertyName(PropName_finishReason);
                global::System.Text.Json.JsonSerializer.Serialize(writer, vFinishReason, NullableCandidateFinishReason);
            }

            var vGroundingMetadata = value.GroundingMetadata;
            if (vGroundingMetadata is not null)
            {
                writer.WritePropertyName(PropName_groundingMetadata);
                GroundingMetadataSerializeHandler(writer, vGroundingMetadata);
            }

            var vIndex = value.Index;
            if (vIndex is not null)
            {
                writer.WritePropertyName(PropName_index);
                global::System.Text.Json.JsonSerializer.Serialize(writer, vIndex, NullableInt32);
            }

            var vLogprobsResult = value.LogprobsResult;
            if (vLogprobsResult is not null)
            {
                writer.WritePropertyName(PropName_logprobsResult);
                LogprobsResultSerializeHandler(writer, vLogprobsResult);
            }

            var vSafetyRatings = value.SafetyRatings;
            if (vSafetyRatings is not null)
            {
                writer.WritePropertyName(PropName_safetyRatings);
                IReadOnlyListSafetyRatingSerializeHandler(writer, vSafetyRatings);
            }

            var vTokenCount = value.TokenCount;
            if (vTokenCount is not null)
            {
                writer.WritePropertyName(PropName_tokenCount);
                global::System.Text.Json.JsonSerializer.Serialize(writer, vTokenCount, NullableInt32);
            }

            var vUrlContextMetadata = value.UrlContextMetadata;
            if (vUrlContextMetadata is not null)
            {
                writer.WritePropertyName(PropName_urlContextMetadata);
                UrlContextMetadataSerializeHandler(writer, vUrlContextMetadata);
            }

            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] CandidateCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "AvgLogprobs",
                ParameterType = typeof(double?),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "CitationMetadata",
                ParameterType = typeof(global::GeminiDotnet.V1.CitationMetadata),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Content",
                ParameterType = typeof(global::GeminiDotnet.V1.Models.Content),
                Position = 2,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "FinishMessage",
                ParameterType = typeof(string),
                Position = 3,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "FinishReason",
                ParameterType = typeof(global::GeminiDotnet.V1.CandidateFinishReason?),
                Position = 4,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "GroundingMetadata",
                ParameterType = typeof(global::GeminiDotnet.V1.GroundingMetadata),
                Position = 5,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Index",
                ParameterType = typeof(int?),
                Position = 6,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "LogprobsResult",
                ParameterType = typeof(global::GeminiDotnet.V1.LogprobsResult),
                Position = 7,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "SafetyRatings",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.SafetyRating>),
                Position = 8,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "TokenCount",
                ParameterType = typeof(int?),
                Position = 9,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "UrlContextMetadata",
                ParameterType = typeof(global::GeminiDotnet.V1.UrlContextMetadata),
                Position = 10,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.CandidateFinishReason> CandidateFinishReason => _CandidateFinishReason ??= (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.CandidateFinishReason>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1.CandidateFinishReason));
    }
}
