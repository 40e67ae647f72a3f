/*
 * Supplies System.Text.Json metadata for two types: the function-calling configuration and the
 * function declaration. For the configuration, one method builds getter-only property descriptors
 * with camelCase JSON names. A direct writer emits only members that hold a value. Parameter
 * descriptors let reading collect JSON values and then build the object through member
 * initializers. For the declaration, a cached public property asks the options for type info, and
 * Create_FunctionDeclaration supplies that info: it uses a runtime custom converter when one
 * exists and otherwise assembles object metadata from its property, parameter and serialize
 * handlers.
 */
#pragma warning disable CS8618, CS0219

namespace GeminiDotnet
{
    using System.Collections.Generic;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;
    using global::GeminiDotnet.V1Beta;
    using global::GeminiDotnet.V1Beta.Batches;
    using global::GeminiDotnet.V1Beta.CachedContents;
    using global::GeminiDotnet.V1Beta.Corpora;
    using global::GeminiDotnet.V1Beta.FilesRegister;
    using global::GeminiDotnet.V1Beta.Files;
    using global::GeminiDotnet.V1Beta.FileSearchStores;
    using global::GeminiDotnet.V1Beta.GeneratedFiles;
    using global::GeminiDotnet.V1Beta.Models;
    using global::GeminiDotnet.V1Beta.TunedModels;

    /// <summary>
    /// JSON serialization context for the Generative Language API (API Version: v1beta).
    /// Configured for General API conventions (e.g. No indentation, support for reading numbers as strings).
    /// </summary>
    internal partial class V1BetaJsonContext : JsonSerializerContext
    {
        /// <summary>
        /// Builds the configuration's property descriptors in a fixed order: index 0 is
        /// allowedFunctionNames and index 1 is mode. WhenWritingDefault makes the metadata-driven
        /// write path skip a null list or a null mode.
        /// </summary>
        private static JsonPropertyInfo[] FunctionCallingConfigurationPropInit(JsonSerializerOptions options)
        {
            // The array length must equal the number of descriptors filled in below; a third entry
            // would overflow it.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[2];

            // The setter throws, so a read value reaches the object only through the parameter
            // descriptor with the same name, AllowedFunctionNames at position 0.
            var info0 = new JsonPropertyInfoValues<System.Collections.Generic.IReadOnlyList<string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.CachedContents.FunctionCallingConfiguration),
                Converter = null,
                Getter = static (obj) => ((global::GeminiDotnet.V1Beta.CachedContents.FunctionCallingConfiguration)obj).AllowedFunctionNames,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AllowedFunctionNames",
                JsonPropertyName = "allowedFunctionNames",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.CachedContents.FunctionCallingConfiguration).GetProperty("AllowedFunctionNames", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(System.Collections.Generic.IReadOnlyList<string>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Converter is null, so the list's converter is resolved from the options passed in.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<System.Collections.Generic.IReadOnlyList<string>>(options, info0);
            // The mode is a nullable enum, so a missing or null value stays null rather than
            // defaulting to the enum's first member.
            var info1 = new JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.CachedContents.FunctionCallingConfigMode?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.CachedContents.FunctionCallingConfiguration),
                Converter = null,
                Getter = static (obj) => ((global::GeminiDotnet.V1Beta.CachedContents.FunctionCallingConfiguration)obj).Mode,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Mode",
                JsonPropertyName = "mode",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.CachedContents.FunctionCallingConfiguration).GetProperty("Mode", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::GeminiDotnet.V1Beta.CachedContents.FunctionCallingConfigMode?), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.CachedContents.FunctionCallingConfigMode?>(options, info1);
            return properties;
        }

        /// <summary>
        /// Writes a null instance as the JSON null literal. Otherwise it writes an object holding
        /// only the members that have a value. For example, a null list with a set mode gives
        /// {"mode":...}, and both unset gives {}.
        /// </summary>
        private void FunctionCallingConfigurationSerializeHandler(System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.CachedContents.FunctionCallingConfiguration? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // The getter is read once into a local, so the null check and the write see the same
            // value.
            var __allowedFunctionNames = value.AllowedFunctionNames;
            if (__allowedFunctionNames != null)
            {
                writer.WritePropertyName(PropName_allowedFunctionNames);
                // The list is written by the context's own list handler, not by the general
                // serializer.
                IReadOnlyListStringSerializeHandler(writer, __allowedFunctionNames);
            }

            var __mode = value.Mode;
            // The HasValue test matches the WhenWritingDefault rule of the descriptor, so both
            // write paths omit an unset mode.
            if (__mode.HasValue)
            {
                writer.WritePropertyName(PropName_mode);
                // The nullable mode is written with the context's
                // NullableFunctionCallingConfigMode metadata, so enum conversion follows the same
                // options as reading.
                global::System.Text.Json.JsonSerializer.Serialize(writer, __mode, NullableFunctionCallingConfigMode);
            }

            writer.WriteEndObject();
        }

        /// <summary>
        /// Each Name must equal the matching PropertyName, and each Position must equal the slot
        /// that reading fills. IsMemberInitializer means the values are assigned through an object
        /// initializer, not passed to a real constructor. IsNullable lets either member be absent.
        /// </summary>
        private static JsonParameterInfoValues[] FunctionCallingConfigurationCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "AllowedFunctionNames",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<string>),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Mode",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.CachedContents.FunctionCallingConfigMode?),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true,
            }
        };

        /// <summary>
        /// The first access resolves the info through Options and caches it in the backing field;
        /// later accesses return the cached instance.
        /// </summary>
        public JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.FunctionDeclaration> FunctionDeclaration => _FunctionDeclaration ??= (JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.FunctionDeclaration>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.CachedContents.FunctionDeclaration));

        private JsonTypeInfo<V1Beta.CachedContents.FunctionDeclaration> Create_FunctionDeclaration(JsonSerializerOptions options)
        {
            // When a custom converter for the type is registered at runtime, its type info is used
            // as is and the object metadata below is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.CachedContents.FunctionDeclaration>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.FunctionDeclaration> objectInfo))
            {
                var objectInfoValues = new JsonObjectInfoValues<global::GeminiDotnet.V1Beta.CachedContents.FunctionDeclaration>
                {
                    // With no parameterless creator, reading builds each declaration through the
                    // args creator. That creator uses args slots 0 to 6 for Behavior, Description,
                    // Name, Parameters, ParametersJsonSchema, Response and ResponseJsonSchema.
                    // These slots must match the positions in FunctionDeclarationCtorParamInit.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.CachedContents.FunctionDeclaration() { Behavior = (global::GeminiDotnet.V1Beta.CachedContents.FunctionDeclarationBehavior?)args[0], Description = (string)args[1], Name = (string)args[2], Parameters = (global::GeminiDotnet.V1Beta.CachedContents.Schema)args[3], ParametersJsonSchema = (global::System.Text.Json.JsonElement)args[4], Response = (global::GeminiDotnet.V1Beta.CachedContents.Schema)args[5], ResponseJsonSchema = (global::System.Text.Json.JsonElement)args[6] },
                    PropertyMetadataInitializer = _ => FunctionDeclarationPropInit(options),
                    ConstructorParameterMetadataInitializer = FunctionDeclarationCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.CachedContents.FunctionDeclaration).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = FunctionDeclarationSerializeHandler,
                };
                // Combines the creators, the lazy property initializer and the serialize handler
                // into one type info bound to these options.
                objectInfo = JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.CachedContents.FunctionDeclaration>(options, objectInfoValues);
                // A null value sets no type-level override, so the number handling configured on
                // the options applies.
                objectInfo.NumberHandling = null;
            }
            // Runs on both branches, so the returned info is marked as resolved by this context
            // whichever path produced it.
            objectInfo.OriginatingResolver = this;
            return objectInfo;
        }
    }
}
