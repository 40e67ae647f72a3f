using System;
using System.Buffers;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
namespace GeminiDotnet
{
    internal partial class V1JsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        public JsonTypeInfo<global::GeminiDotnet.V1.LogprobsResultCandidate> LogprobsResultCandidate
        {
            get => _LogprobsResultCandidate ??= (JsonTypeInfo<global::GeminiDotnet.V1.LogprobsResultCandidate>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1.LogprobsResultCandidate));
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        private JsonTypeInfo<global::GeminiDotnet.V1.LogprobsResultCandidate> Create_LogprobsResultCandidate(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1.LogprobsResultCandidate>(options, out JsonTypeInfo<global::GeminiDotnet.V1.LogprobsResultCandidate> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::GeminiDotnet.V1.LogprobsResultCandidate>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1.LogprobsResultCandidate
                    {
                        LogProbability = ((global::System.Nullable<float>)args[0]),
                        Token = ((string)args[1]),
                        TokenId = ((global::System.Nullable<int>)args[2]),
                    },
                    PropertyMetadataInitializer = _ => LogprobsResultCandidatePropInit(options),
                    ConstructorParameterMetadataInitializer = LogprobsResultCandidateCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.LogprobsResultCandidate).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = LogprobsResultCandidateSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1.LogprobsResultCandidate>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static JsonPropertyInfo[] LogprobsResultCandidatePropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[3];
            var info0 = new JsonPropertyInfoValues<global::System.Nullable<float>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.LogprobsResultCandidate),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.LogprobsResultCandidate)obj).LogProbability,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "LogProbability",
                JsonPropertyName = "logProbability",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.LogprobsResultCandidate).GetProperty("LogProbability", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, binder: null, typeof(global::System.Nullable<float>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<float>>(options, info0);
            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.LogprobsResultCandidate),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.LogprobsResultCandidate)obj).Token,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Token",
                JsonPropertyName = "token",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.LogprobsResultCandidate).GetProperty("Token", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            var info2 = new JsonPropertyInfoValues<global::System.Nullable<int>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.LogprobsResultCandidate),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.LogprobsResultCandidate)obj).TokenId,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TokenId",
                JsonPropertyName = "tokenId",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.LogprobsResultCandidate).GetProperty("TokenId", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, binder: null, typeof(global::System.Nullable<int>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<int>>(options, info2);
            return properties;
        }

        private void LogprobsResultCandidateSerializeHandler(Utf8JsonWriter writer, global::GeminiDotnet.V1.LogprobsResultCandidate? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            var __value_LogProbability = value.LogProbability;
            if (__value_LogProbability.HasValue)
            {
                writer.WritePropertyName(PropName_logProbability);
                JsonSerializer.Serialize(writer, __value_LogProbability, NullableSingle);
            }

            var __value_Token = value.Token;
            if (__value_Token is not null)
            {
                writer.WriteString(PropName_token, __value_Token);
            }

            var __value_TokenId = value.TokenId;
            if (__value_TokenId.HasValue)
            {
                writer.WritePropertyName(PropName_tokenId);
                JsonSerializer.Serialize(writer, __value_TokenId, NullableInt32);
            }

            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] LogprobsResultCandidateCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                Name = "LogProbability",
                ParameterType = typeof(global::System.Nullable<float>),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Token",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "TokenId",
                ParameterType = typeof(global::System.Nullable<int>),
                Position = 2,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };

        private static JsonPropertyInfo[] LogprobsResultPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[3];
            var info0 = new JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.LogprobsResultCandidate>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.LogprobsResult),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.LogprobsResult)obj).ChosenCandidates,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ChosenCandidates",
                JsonPropertyName = "chosenCandidates",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.LogprobsResult).GetProperty("ChosenCandidates", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, binder: null, typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.LogprobsResultCandidate>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.LogprobsResultCandidate>?>(options, info0);
            var info1 = new JsonPropertyInfoValues<global::System.Nullable<float>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.LogprobsResult),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.LogprobsResult)obj).LogProbabilitySum,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "LogProbabilitySum",
                JsonPropertyName = "logProbabilitySum",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.LogprobsResult).GetProperty("LogProbabilitySum", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, binder: null, typeof(global::System.Nullable<float>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<float>>(options, info1);
            var info2 = new JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.TopCandidates>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.LogprobsResult),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.LogprobsResult)obj).TopCandidates,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TopCandidates",
                JsonPropertyName = "topCandidates",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.LogprobsResult).GetProperty("TopCandidates", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, binder: null, typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.TopCandidates>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.TopCandidates>?>(options, info2);
            return properties;
        }

        private void LogprobsResultSerializeHandler(Utf8JsonWriter writer, global::GeminiDotnet.V1.LogprobsResult? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            var __value_ChosenCandidates = value.ChosenCandidates;
            if (__value_ChosenCandidates is not null)
            {
                writer.WritePropertyName(PropName_chosenCandidates);
                IReadOnlyListLogprobsResultCandidateSerializeHandler(writer, __value_ChosenCandidates);
            }

            var __value_LogProbabilitySum = value.LogProbabilitySum;
            if (__value_LogProbabilitySum.HasValue)
            {
                writer.WritePropertyName(PropName_logProbabilitySum);
                JsonSerializer.Serialize(writer, __value_LogProbabilitySum, NullableSingle);
            }

            var __value_TopCandidates = value.TopCandidates;
            if (__value_TopCandidates is not null)
            {
                writer.WritePropertyName(PropName_topCandidates);
                IReadOnlyListTopCandidatesSerializeHandler(writer, __value_TopCandidates);
            }

            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] LogprobsResultCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                Name = "ChosenCandidates",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.LogprobsResultCandidate>),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "LogProbabilitySum",
                ParameterType = typeof(global::System.Nullable<float>),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "TopCandidates",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.TopCandidates>),
                Position = 2,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };
        public JsonTypeInfo<global::GeminiDotnet.V1.Models.BatchEmbedContentsRequest> BatchEmbedContentsRequest
        {
            get => _BatchEmbedContentsRequest ??= (JsonTypeInfo<global::GeminiDotnet.V1.Models.BatchEmbedContentsRequest>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1.Models.BatchEmbedContentsRequest));
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        private JsonTypeInfo<global::GeminiDotnet.V1.Models.BatchEmbedContentsRequest> Create_BatchEmbedContentsRequest(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1.Models.BatchEmbedContentsRequest>(options, out JsonTypeInfo<global::GeminiDotnet.V1.Models.BatchEmbedContentsRequest> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::GeminiDotnet.V1.Models.BatchEmbedContentsRequest>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = args => new global::GeminiDotnet.V1.Models.BatchEmbedContentsRequest
                    {
                        Requests = ((global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Models.EmbedContentRequest>)args[0]),
                    },
                    PropertyMetadataInitializer = _ => BatchEmbedContentsRequestPropInit(options),
                    ConstructorParameterMetadataInitializer = BatchEmbedContentsRequestCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.Models.BatchEmbedContentsRequest).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = BatchEmbedContentsRequestSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1.Models.BatchEmbedContentsRequest>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static JsonPropertyInfo[] BatchEmbedContentsRequestPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[1];
            var info0 = new JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Models.EmbedContentRequest>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.Models.BatchEmbedContentsRequest),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.Models.BatchEmbedContentsRequest)obj).Requests,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Requests",
                JsonPropertyName = "requests",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.Models.BatchEmbedContentsRequest).GetProperty("Requests", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, binder: null, typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Models.EmbedContentRequest>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Models.EmbedContentRequest>>(options, info0);
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            return properties;
        }

        private void BatchEmbedContentsRequestSerializeHandler(Utf8JsonWriter writer, global::GeminiDotnet.V1.Models.BatchEmbedContentsRequest? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            var __value_Requests = value.Requests;
            writer.WritePropertyName(PropName_requests);
            IReadOnlyListEmbedContentRequestSerializeHandler(writer, __value_Requests);
            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] BatchEmbedContentsRequestCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Requests",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Models.EmbedContentRequest>),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };
        public JsonTypeInfo<global::GeminiDotnet.V1.Models.BatchEmbedContentsResponse> BatchEmbedContentsResponse
        {
            get => _BatchEmbedContentsResponse ??= (JsonTypeInfo<global::GeminiDotnet.V1.Models.BatchEmbedContentsResponse>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1.Models.BatchEmbedContentsResponse));
        }
    }
}
