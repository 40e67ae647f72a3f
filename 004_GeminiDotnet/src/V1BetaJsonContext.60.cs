/*
 * Supplies System.Text.Json metadata and write handlers for the ReviewSnippet and SafetyRating
 * models, plus cached type-info accessors for SafetyRating and SafetyRatingProbability. Each
 * Create_ method either takes the type info from a custom converter registered in the options or
 * builds object metadata. That metadata wires in a creator delegate, a property initializer, a
 * constructor-parameter initializer and a serialize handler. The creator's argument positions must
 * line up with the constructor-parameter list. The handlers read the PropName_ fields for JSON
 * names and the cached type-info properties for nested values. CS0618, the obsolete-member
 * warning, is turned off for the whole file.
 */
#pragma warning disable CS0618
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using GeminiDotnet;
using GeminiDotnet.V1Beta;
using GeminiDotnet.V1Beta.AnyModels;
using GeminiDotnet.V1Beta.Batches;
using GeminiDotnet.V1Beta.CachedContents;
using GeminiDotnet.V1Beta.Corpora;
using GeminiDotnet.V1Beta.Files;
using GeminiDotnet.V1Beta.FileSearchStores;
using GeminiDotnet.V1Beta.FilesRegister;
using GeminiDotnet.V1Beta.GeneratedFiles;
using GeminiDotnet.V1Beta.Models;
using GeminiDotnet.V1Beta.TunedModels;

namespace GeminiDotnet;

internal partial class V1BetaJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// Returns the type info for ReviewSnippet. If the options carry a runtime custom converter for
    /// the type, TryGetTypeInfoForRuntimeCustomConverter supplies that info and the metadata block
    /// is skipped entirely. Otherwise the object is described with init-only properties, so reading
    /// JSON gathers values into an args array and builds the object in one step.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.ReviewSnippet> Create_ReviewSnippet(global::System.Text.Json.JsonSerializerOptions options)
    {
        // A true result means the converter path already produced jsonTypeInfo, so no property or
        // constructor metadata is built for this type.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.ReviewSnippet>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.ReviewSnippet> jsonTypeInfo))
        {
            // ObjectCreator is null because the object is only ever built through the
            // parameterized creator. args[0], args[1] and args[2] map to GoogleMapsUri, ReviewId
            // and Title, matching Position 0, 1 and 2 in ReviewSnippetCtorParamInit.
            // PropertyMetadataInitializer ignores its argument and uses the captured options. The
            // constructor attribute lookup runs only when the factory is called and asks for the
            // parameterless instance constructor.
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Models.ReviewSnippet> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Models.ReviewSnippet(){ GoogleMapsUri = (string?)args[0], ReviewId = (string?)args[1], Title = (string?)args[2] },
                PropertyMetadataInitializer = _ => ReviewSnippetPropInit(options),
                ConstructorParameterMetadataInitializer = ReviewSnippetCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.ReviewSnippet).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                SerializeHandler = ReviewSnippetSerializeHandler
            };

            // CreateObjectInfo combines the options with the delegates above. The property and
            // parameter initializers are passed as delegates, not called here.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Models.ReviewSnippet>(options, objectInfo);
            // Null means this type sets no number handling of its own, so the options-level
            // setting applies.
            jsonTypeInfo.NumberHandling = null;
        }

        // Set on both branches, so the converter-supplied info is also tagged as coming from this
        // resolver.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Builds one JsonPropertyInfo per property. Array index 0 to 2 follows the order
    /// GoogleMapsUri, ReviewId, Title.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ReviewSnippetPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

        // Every Setter in this method throws InvalidOperationException, so a value reaches an
        // init-only property only through the constructor delegate. WhenWritingDefault omits the
        // property when it is null, which for a string is its default.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?> info0 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.ReviewSnippet),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.ReviewSnippet)obj).GoogleMapsUri,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException(@"Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "GoogleMapsUri",
            JsonPropertyName = "googleMapsUri",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.ReviewSnippet).GetProperty("GoogleMapsUri", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.String), global::System.Type.EmptyTypes, modifiers: null),
        };
        // Each info is bound to the options passed in, so one array belongs to one options
        // instance.
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info0);

        // ReviewId uses the same rules as GoogleMapsUri: string, init-only, and omitted when null.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?> info1 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.ReviewSnippet),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.ReviewSnippet)obj).ReviewId,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException(@"Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ReviewId",
            JsonPropertyName = "reviewId",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.ReviewSnippet).GetProperty("ReviewId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.String), global::System.Type.EmptyTypes, modifiers: null),
        };
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info1);

        // Title is the third slot and follows the same omit-when-null rule.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?> info2 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.ReviewSnippet),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.ReviewSnippet)obj).Title,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException(@"Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Title",
            JsonPropertyName = "title",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.ReviewSnippet).GetProperty("Title", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.String), global::System.Type.EmptyTypes, modifiers: null),
        };
        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info2);

        // The three slots are filled in order before returning, so none of them is null.
        return properties;
    }

    /// <summary>
    /// Writes ReviewSnippet straight to the writer without walking the metadata. A null instance
    /// becomes the JSON literal null. Each string is written only when it is non-null. For example,
    /// an instance with only Title set to "x" produces {"title":"x"}.
    /// </summary>
    private void ReviewSnippetSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Models.ReviewSnippet? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        // Opened only after the null check, so a null instance never leaves an unclosed object.
        writer.WriteStartObject();

        {
            // The property is read once into a local, and that same value is both tested and
            // written.
            string? value_googleMapsUri = value.GoogleMapsUri;
            if (value_googleMapsUri != null)
            {
                // The PropName_ field supplies the JSON name "googleMapsUri" in place of a string
                // literal.
                writer.WriteString(PropName_googleMapsUri, value_googleMapsUri);
            }
        }

        {
            string? value_reviewId = value.ReviewId;
            if (value_reviewId != null)
            {
                writer.WriteString(PropName_reviewId, value_reviewId);
            }
        }

        {
            string? value_title = value.Title;
            if (value_title != null)
            {
                writer.WriteString(PropName_title, value_title);
            }
        }

        // Every non-null path reaches this line, so the object opened earlier is always closed.
        writer.WriteEndObject();
    }

    /// <summary>
    /// Describes the three values the creator receives. Position is the index into args, and
    /// IsMemberInitializer marks each value as being assigned through an object initializer rather
    /// than through a real constructor parameter. All three are nullable strings, so a missing JSON
    /// property leaves the value null.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ReviewSnippetCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            Name = "GoogleMapsUri",
            ParameterType = typeof(string),
            Position = 0,
            IsNullable = true,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "ReviewId",
            ParameterType = typeof(string),
            Position = 1,
            IsNullable = true,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "Title",
            ParameterType = typeof(string),
            Position = 2,
            IsNullable = true,
            IsMemberInitializer = true,
        },
    };

    /// <summary>
    /// Lazily caches the SafetyRating type info. On first access it asks Options.GetTypeInfo, which
    /// routes back through this resolver to Create_SafetyRating, and it casts the result to the
    /// generic form. Later reads return the stored field.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.SafetyRating> SafetyRating => _SafetyRating ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.SafetyRating>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.SafetyRating));

    /// <summary>
    /// Builds SafetyRating metadata the same way as ReviewSnippet. Here args[1] and args[2] are
    /// cast to the non-nullable enum types HarmCategory and SafetyRatingProbability, while args[0]
    /// stays bool?.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.SafetyRating> Create_SafetyRating(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.SafetyRating>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.SafetyRating> jsonTypeInfo))
        {
            // The argument order is Blocked, Category, Probability, matching Position 0, 1 and 2
            // in SafetyRatingCtorParamInit. Changing one side without the other would assign
            // values to the wrong properties or fail the casts.
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Models.SafetyRating> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Models.SafetyRating(){ Blocked = (bool?)args[0], Category = (global::GeminiDotnet.V1Beta.Models.HarmCategory)args[1], Probability = (global::GeminiDotnet.V1Beta.Models.SafetyRatingProbability)args[2] },
                PropertyMetadataInitializer = _ => SafetyRatingPropInit(options),
                ConstructorParameterMetadataInitializer = SafetyRatingCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.SafetyRating).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                SerializeHandler = SafetyRatingSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Models.SafetyRating>(options, objectInfo);
            // No type-level number handling is set, so the options decide.
            jsonTypeInfo.NumberHandling = null;
        }

        // The resolver is recorded on the info whether it came from a converter or from
        // CreateObjectInfo.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Three property infos. Only Blocked can be left out when writing, and the two enum properties
    /// are marked required.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SafetyRatingPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

        // Blocked is a bool?, so under WhenWritingDefault a null value is skipped on write.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool?> info0 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.SafetyRating),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.SafetyRating)obj).Blocked,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException(@"Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Blocked",
            JsonPropertyName = "blocked",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.SafetyRating).GetProperty("Blocked", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Nullable<global::System.Boolean>), global::System.Type.EmptyTypes, modifiers: null),
        };
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool?>(options, info0);

        // IgnoreCondition is null here, so the options' default ignore rule applies to Category
        // instead of a per-property rule.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Models.HarmCategory> info1 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.SafetyRating),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.SafetyRating)obj).Category,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException(@"Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Category",
            JsonPropertyName = "category",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.SafetyRating).GetProperty("Category", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::GeminiDotnet.V1Beta.Models.HarmCategory), global::System.Type.EmptyTypes, modifiers: null),
        };
        // The property info has to exist before IsRequired can be set on it, which is why the flag
        // follows creation.
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.Models.HarmCategory>(options, info1);
        // As a required property, Category must appear in the JSON being read. If it is missing,
        // deserialization fails with a JsonException instead of leaving the enum at its default.
        properties[1].IsRequired = true;

        // Probability is configured like Category: non-nullable enum, init-only, and no
        // per-property ignore condition.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Models.SafetyRatingProbability> info2 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.SafetyRating),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.SafetyRating)obj).Probability,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException(@"Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Probability",
            JsonPropertyName = "probability",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.SafetyRating).GetProperty("Probability", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::GeminiDotnet.V1Beta.Models.SafetyRatingProbability), global::System.Type.EmptyTypes, modifiers: null),
        };
        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.Models.SafetyRatingProbability>(options, info2);
        // Probability is also required, so a JSON object must contain both "category" and
        // "probability" to be read.
        properties[2].IsRequired = true;

        return properties;
    }

    /// <summary>
    /// Writes SafetyRating directly. A null instance becomes JSON null. Blocked is written only
    /// when it has a value, while Category and Probability are always written. For example, Blocked
    /// null gives an object with just "category" and "probability".
    /// </summary>
    private void SafetyRatingSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Models.SafetyRating? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        {
            bool? value_blocked = value.Blocked;
            // The HasValue test plays the same role as the null checks in the ReviewSnippet
            // handler and matches the WhenWritingDefault rule on Blocked.
            if (value_blocked.HasValue)
            {
                writer.WritePropertyName(PropName_blocked);
                // The value goes through the NullableBoolean type info, so any converter the
                // options register for bool? is applied.
                global::System.Text.Json.JsonSerializer.Serialize(writer, value_blocked, NullableBoolean);
            }
        }

        // The name is written first and the value is serialized through the HarmCategory type
        // info, so that type's converter decides how the enum appears in JSON.
        writer.WritePropertyName(PropName_category);
        global::System.Text.Json.JsonSerializer.Serialize(writer, value.Category, HarmCategory);

        writer.WritePropertyName(PropName_probability);
        // Probability is written through the SafetyRatingProbability accessor at the end of this
        // class, which fetches its type info lazily on first use.
        global::System.Text.Json.JsonSerializer.Serialize(writer, value.Probability, SafetyRatingProbability);

        writer.WriteEndObject();
    }

    /// <summary>
    /// Parameter descriptions for the SafetyRating creator. Blocked is nullable, but Category and
    /// Probability are not, so the creator always receives concrete enum values for positions 1 and
    /// 2.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] SafetyRatingCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            Name = "Blocked",
            ParameterType = typeof(bool?),
            Position = 0,
            IsNullable = true,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "Category",
            ParameterType = typeof(global::GeminiDotnet.V1Beta.Models.HarmCategory),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "Probability",
            ParameterType = typeof(global::GeminiDotnet.V1Beta.Models.SafetyRatingProbability),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    };

    /// <summary>
    /// Cached type info for SafetyRatingProbability, filled on first access through
    /// Options.GetTypeInfo and used by the SafetyRating write handler.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.SafetyRatingProbability> SafetyRatingProbability => _SafetyRatingProbability ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.SafetyRatingProbability>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.SafetyRatingProbability));
}
