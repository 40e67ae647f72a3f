#pragma warning disable CS9113 // Parameter is unread.
#pragma warning disable IL2026
#pragma warning disable IL2057 // Unrecognized value passed to the parameter of method 'System.Type.GetType(string)'. It's not possible to guarantee the availability of the target type.
#pragma warning disable IL2077 // 'source' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The field does not have matching annotations.
#pragma warning disable IL3050 // Avoid calling members annotated with 'RequiresDynamicCodeAttribute' when publishing as native AOT
#nullable disable annotations
#nullable disable warnings
#nullable enable
namespace GeminiDotnet
{
    internal partial class V1BetaJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] LogprobsResultPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.LogprobsResultCandidate>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.LogprobsResult),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.LogprobsResult)obj).ChosenCandidates,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ChosenCandidates",
                JsonPropertyName = "chosenCandidates",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.LogprobsResult).GetProperty("ChosenCandidates", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.LogprobsResultCandidate>), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.LogprobsResultCandidate>?>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.LogprobsResult),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.LogprobsResult)obj).LogProbabilitySum,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "LogProbabilitySum",
                JsonPropertyName = "logProbabilitySum",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.LogprobsResult).GetProperty("LogProbabilitySum", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float?), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float?>(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.TopCandidates>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.LogprobsResult),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.LogprobsResult)obj).TopCandidates,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TopCandidates",
                JsonPropertyName = "topCandidates",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.LogprobsResult).GetProperty("TopCandidates", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.TopCandidates>), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.TopCandidates>?>(options, info2);

            return properties;
        }

        private void LogprobsResultSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Models.LogprobsResult? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.LogprobsResultCandidate>? __value_ChosenCandidates = value.ChosenCandidates;
            if (__value_ChosenCandidates != null)
            {
                writer.WritePropertyName(PropName_chosenCandidates);
                IReadOnlyListLogprobsResultCandidateSerializeHandler(writer, __value_ChosenCandidates);
            }

            float? __value_LogProbabilitySum = value.LogProbabilitySum;
            if (__value_LogProbabilitySum != null)
            {
                writer.WritePropertyName(PropName_logProbabilitySum);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_LogProbabilitySum, NullableSingle);
            }

            global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.TopCandidates>? __value_TopCandidates = value.TopCandidates;
            if (__value_TopCandidates != null)
            {
                writer.WritePropertyName(PropName_topCandidates);
                IReadOnlyListTopCandidatesSerializeHandler(writer, __value_TopCandidates);
            }

            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] LogprobsResultCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "ChosenCandidates",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.LogprobsResultCandidate>),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "LogProbabilitySum",
                ParameterType = typeof(float?),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "TopCandidates",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.TopCandidates>),
                Position = 2,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.LogprobsResultCandidate> LogprobsResultCandidate => _LogprobsResultCandidate ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.LogprobsResultCandidate>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.LogprobsResultCandidate));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.LogprobsResultCandidate> Create_LogprobsResultCandidate(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.LogprobsResultCandidate>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.LogprobsResultCandidate> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Models.LogprobsResultCandidate>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Models.LogprobsResultCandidate
                    {
                        LogProbability = (float?)args[0],
                        Token = (string?)args[1],
                        TokenId = (int?)args[2],
                    },
                    PropertyMetadataInitializer = _ => LogprobsResultCandidatePropInit(options),
                    ConstructorParameterMetadataInitializer = LogprobsResultCandidateCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.LogprobsResultCandidate).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = LogprobsResultCandidateSerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Models.LogprobsResultCandidate>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] LogprobsResultCandidatePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.LogprobsResultCandidate),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.LogprobsResultCandidate)obj).LogProbability,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "LogProbability",
                JsonPropertyName = "logProbability",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.LogprobsResultCandidate).GetProperty("LogProbability", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float?), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float?>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.LogprobsResultCandidate),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.LogprobsResultCandidate)obj).Token,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Token",
                JsonPropertyName = "token",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.LogprobsResultCandidate).GetProperty("Token", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.LogprobsResultCandidate),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.LogprobsResultCandidate)obj).TokenId,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TokenId",
                JsonPropertyName = "tokenId",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.LogprobsResultCandidate).GetProperty("TokenId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(int?), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int?>(options, info2);

            return properties;
        }

        private void LogprobsResultCandidateSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Models.LogprobsResultCandidate? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            float? __value_LogProbability = value.LogProbability;
            if (__value_LogProbability != null)
            {
                writer.WritePropertyName(PropName_logProbability);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_LogProbability, NullableSingle);
            }

            string? __value_Token = value.Token;
            if (__value_Token != null)
            {
                writer.WriteString(PropName_token, __value_Token);
            }

            int? __value_TokenId = value.TokenId;
            if (__value_TokenId != null)
            {
                writer.WritePropertyName(PropName_tokenId);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_TokenId, NullableInt32);
            }

            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] LogprobsResultCandidateCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "LogProbability",
                ParameterType = typeof(float?),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "Token",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "TokenId",
                ParameterType = typeof(int?),
                Position = 2,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.Maps> Maps => _Maps ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.Maps>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.Maps));
    }
}
#pragma warning restore CS9113 // Parameter is unread.
#pragma warning restore IL2026
#pragma warning restore IL2057
#pragma warning restore IL2077
#pragma warning restore IL3050
#nullable restore
#nullable restore
#pragma warning restore
