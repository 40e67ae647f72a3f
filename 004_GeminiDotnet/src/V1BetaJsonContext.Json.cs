/*
 * Supplies System.Text.Json contract metadata for bool, double and float, their nullable forms,
 * and the error types ErrorDetails and ErrorResponse. Each public property asks
 * Options.GetTypeInfo for its type on first read and caches the typed result. Each Create_ method
 * builds the metadata against the options it is given. It first defers to any custom converter
 * registered on those options, and otherwise wires in a built-in converter or an object
 * description. For ErrorDetails, deserialization fills an argument array and then sets all
 * init-only properties in one object initializer, so the creator's casts and the parameter
 * positions must agree. Serialization can use a direct write handler that emits the JSON members
 * in a fixed order.
 */
namespace GeminiDotnet;

internal partial class V1BetaJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext
{

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Boolean> Boolean
    {
        // The first read calls Options.GetTypeInfo and stores the cast result in the backing
        // field, and later reads return the cached instance. With ??= two threads reading at the
        // same time may both do the lookup; the last assignment is the one kept.
        get => _Boolean ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Boolean>)Options.GetTypeInfo(typeof(global::System.Boolean));
    }

    /// <summary>
    /// Builds the bool contract from the options passed in rather than from this context's Options,
    /// so the converters registered on those options decide the outcome.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Boolean> Create_Boolean(global::System.Text.Json.JsonSerializerOptions options)
    {
        // This succeeds when the options' Converters list holds a converter for bool. It then
        // returns metadata wrapping that converter, so a user-supplied converter takes precedence
        // over the built-in one.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Boolean >(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Boolean> jsonTypeInfo))
        {
            // Fallback path that uses the library's standard Boolean converter, which reads and
            // writes JSON true and false tokens.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Boolean>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.BooleanConverter);
        }

        // Runs on both branches and records this context as the resolver that produced the
        // metadata.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.Boolean>> NullableBoolean
    {
        // Uses the same lazy caching as Boolean, keyed on typeof(bool?).
        get => _NullableBoolean ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.Boolean>>)Options.GetTypeInfo(typeof(global::System.Nullable<global::System.Boolean>));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.Boolean>> Create_NullableBoolean(global::System.Text.Json.JsonSerializerOptions options)
    {
        // The custom-converter check is made for bool? itself, so a converter registered only for
        // bool? is found here.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<global::System.Boolean>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.Boolean>> jsonTypeInfo))
        {
            // GetNullableConverter looks up the options' converter for plain bool and wraps it. A
            // JSON null becomes a null value, and any other token is passed to the bool converter,
            // including a custom one.
            global::System.Text.Json.Serialization.JsonConverter<bool?> numberHandlingConverter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::System.Boolean>(options);
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Nullable<global::System.Boolean>>(options, numberHandlingConverter);
        }

        // Set here as well, so the nullable contract also reports this context as its source.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Double> Double
    {
        // Uses the same lazy caching as Boolean, keyed on typeof(double).
        get => _Double ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Double>)Options.GetTypeInfo(typeof(global::System.Double));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Double> Create_Double(global::System.Text.Json.JsonSerializerOptions options)
    {
        // If a custom converter for double is registered on the options, it replaces
        // DoubleConverter completely.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Double >(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Double> jsonTypeInfo))
        {
            // Whether quoted numbers or named literals are accepted is left to the number-handling
            // settings in effect, not fixed by this converter choice.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Double>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.DoubleConverter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.Double>> NullableDouble
    {
        get => _NullableDouble ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.Double>>)Options.GetTypeInfo(typeof(global::System.Nullable<global::System.Double>));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.Double>> Create_NullableDouble(global::System.Text.Json.JsonSerializerOptions options)
    {
        // Checks for a converter registered for double? before building the nullable wrapper
        // below.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<global::System.Double>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.Double>> jsonTypeInfo))
        {
            // Wraps whichever converter the options resolve for double, so null maps to a null
            // value and numbers go through that converter.
            global::System.Text.Json.Serialization.JsonConverter<double?> numberHandlingConverter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::System.Double>(options);
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Nullable<global::System.Double>>(options, numberHandlingConverter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Single> Single
    {
        // Uses the same lazy caching as Boolean, keyed on typeof(float).
        get => _Single ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Single>)Options.GetTypeInfo(typeof(global::System.Single));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Single> Create_Single(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Single >(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Single> jsonTypeInfo))
        {
            // The standard float converter is used only when no custom converter for float is
            // registered on the options.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Single>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.SingleConverter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.Single>> NullableSingle
    {
        get => _NullableSingle ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.Single>>)Options.GetTypeInfo(typeof(global::System.Nullable<global::System.Single>));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.Single>> Create_NullableSingle(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<global::System.Single>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.Single>> jsonTypeInfo))
        {
            // Wraps the options' float converter so JSON null round-trips as a null float?.
            global::System.Text.Json.Serialization.JsonConverter<float?> numberHandlingConverter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::System.Single>(options);
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Nullable<global::System.Single>>(options, numberHandlingConverter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.ErrorDetails> ErrorDetails
    {
        // Uses the same lazy caching as the scalar contracts, keyed on typeof(ErrorDetails).
        get => _ErrorDetails ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.ErrorDetails>)Options.GetTypeInfo(typeof(global::GeminiDotnet.ErrorDetails));
    }

    /// <summary>
    /// Builds the object contract for ErrorDetails, which maps the JSON members code, message,
    /// status and details to its four properties.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.ErrorDetails> Create_ErrorDetails(global::System.Text.Json.JsonSerializerOptions options)
    {
        // A custom converter registered for ErrorDetails takes over completely, and none of the
        // object description below is used.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.ErrorDetails>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.ErrorDetails> jsonTypeInfo))
        {
            // ObjectCreator is null, so no parameterless creation path is offered. Deserialization
            // collects values into args by parameter position and then calls the parameterized
            // creator. For example, {"code":404,"message":"m","status":"s"} yields
            // args[0]=(HttpStatusCode)404, args[1]="m", args[2]="s", and args[3] stays
            // default(JsonElement) because details is absent.
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.ErrorDetails> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.ErrorDetails{ StatusCode = ((global::System.Net.HttpStatusCode)args[0]), Message = ((string)args[1]), Status = ((string)args[2]), Details = ((global::System.Text.Json.JsonElement)args[3]) },
                PropertyMetadataInitializer = _ => ErrorDetailsPropInit(options),
    ConstructorParameterMetadataInitializer = ErrorDetailsCtorParamInit,
    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.ErrorDetails).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = ErrorDetailsSerializeHandler
            };

            // Combines the object description with the options into the final typed contract.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.ErrorDetails>(options, objectInfo);
            // Null leaves number handling to the options instead of setting a type-level override.
            jsonTypeInfo.NumberHandling = null;
        }

        // Stamped on both branches, including when a custom converter supplied the metadata.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// Describes the four ErrorDetails properties and maps each CLR name to its JSON member name.
    /// Each PropertyName here matches a constructor-parameter Name in ErrorDetailsCtorParamInit.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ErrorDetailsPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        // The array size must equal the number of slots filled below, otherwise a slot is left
        // null.
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

        // StatusCode is an HttpStatusCode enum that appears in JSON as "code". Because Converter
        // is null, the enum converter comes from the options. The Setter always throws: the
        // property is init-only, so its value arrives only through the creator's object
        // initializer.
        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Net.HttpStatusCode>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.ErrorDetails),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.ErrorDetails)obj).StatusCode,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "StatusCode",
            JsonPropertyName = "code",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ErrorDetails).GetProperty("StatusCode", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::System.Net.HttpStatusCode), global::System.Array.Empty<global::System.Type>(), null)
        };
        var property0 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
        // A JSON object without "code" fails deserialization with a JsonException instead of
        // leaving the enum at 0.
        property0.IsRequired = true;
        properties[0] = property0;

        // Message appears in JSON as "message" and is set only through the creator, like
        // StatusCode.
        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.ErrorDetails),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.ErrorDetails)obj).Message,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Message",
            JsonPropertyName = "message",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ErrorDetails).GetProperty("Message", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
        };
        var property1 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
        // A missing "message" member is rejected during deserialization.
        property1.IsRequired = true;
        // When the options enforce nullable annotations, writing a null Message through this
        // property metadata throws.
        property1.IsGetNullable = false;
        // Under the same setting, a JSON null for "message" is rejected while reading.
        property1.IsSetNullable = false;
        properties[1] = property1;

        // Status appears in JSON as "status". It follows the same required and non-null rules as
        // Message.
        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.ErrorDetails),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.ErrorDetails)obj).Status,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Status",
            JsonPropertyName = "status",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ErrorDetails).GetProperty("Status", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
        };
        var property2 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
        // A missing "status" member fails deserialization.
        property2.IsRequired = true;
        property2.IsGetNullable = false;
        property2.IsSetNullable = false;
        properties[2] = property2;

        // Details is kept as a raw JsonElement, so any JSON value under "details" is stored
        // without being bound to a specific type.
        var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Text.Json.JsonElement>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.ErrorDetails),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.ErrorDetails)obj).Details,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Details",
            JsonPropertyName = "details",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ErrorDetails).GetProperty("Details", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::System.Text.Json.JsonElement), global::System.Array.Empty<global::System.Type>(), null)
        };
        // Details is not marked required, so a payload without "details" still deserializes and
        // leaves Details at default(JsonElement).
        var property3 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
        properties[3] = property3;

        return properties;
    }
    /// <summary>
    /// Direct write path that writes code, message, status and details in that fixed order, without
    /// consulting the property array above.
    /// </summary>
    private void ErrorDetailsSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.ErrorDetails value)
    {
        // A null instance produces a JSON null instead of an object.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        // Opens the object. Every member below is written unconditionally, with no ignore
        // conditions applied.
        writer.WriteStartObject();
        // StatusCode goes through the HttpStatusCode contract, so its format follows that
        // contract. With numeric enum handling, NotFound is written as "code":404.
        writer.WritePropertyName(PropName_code);
        global::System.Text.Json.JsonSerializer.Serialize(writer, value.StatusCode, HttpStatusCode);
        // Utf8JsonWriter.WriteString writes JSON null when the string value is null.
        writer.WriteString(PropName_message, value.Message);
        writer.WriteString(PropName_status, value.Status);
        // Details is written through the JsonElement contract, which copies the stored JSON as it
        // is.
        writer.WritePropertyName(PropName_details);
        global::System.Text.Json.JsonSerializer.Serialize(writer, value.Details, JsonElement);
        // Closes the object opened before "code".
        writer.WriteEndObject();
    }

        /// <summary>
        /// Each Position is the index the creator reads from args, and ParameterType is the type it
        /// casts to. IsMemberInitializer marks the entries as object-initializer members rather
        /// than real constructor parameters, matching how the creator assigns them.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ErrorDetailsCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                // Position 0 must stay paired with the creator's cast of args[0] to
                // HttpStatusCode. If one is reordered without the other, a value of the wrong type
                // is cast and an InvalidCastException is thrown.
                Name = "StatusCode",
                ParameterType = typeof(global::System.Net.HttpStatusCode),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Message",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Status",
                ParameterType = typeof(string),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Details",
                ParameterType = typeof(global::System.Text.Json.JsonElement),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.ErrorResponse> ErrorResponse
    {
        // Uses the same lazy caching as ErrorDetails, keyed on typeof(ErrorResponse).
        get => _ErrorResponse ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.ErrorResponse>)Options.GetTypeInfo(typeof(global::GeminiDotnet.ErrorResponse));
    }

    /// <summary>
    /// Builds the ErrorResponse contract the same way as ErrorDetails, but with a single creator
    /// argument.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.ErrorResponse> Create_ErrorResponse(global::System.Text.Json.JsonSerializerOptions options)
    {
        // A custom converter registered for ErrorResponse replaces the object description below.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.ErrorResponse>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.ErrorResponse> jsonTypeInfo))
        {
            // With no parameterless creator, the wrapped ErrorDetails is read into args[0] and
            // assigned to the init-only Error property in the object initializer. The property
            // list, parameter list and write handler come from the named ErrorResponse members.
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.ErrorResponse> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.ErrorResponse{ Error = ((global::GeminiDotnet.ErrorDetails)args[0]) },
                PropertyMetadataInitializer = _ => ErrorResponsePropInit(options),
    ConstructorParameterMetadataInitializer = ErrorResponseCtorParamInit,
    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.ErrorResponse).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = ErrorResponseSerializeHandler
            };

            // Builds the typed ErrorResponse contract from the options and the description above.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.ErrorResponse>(options, objectInfo);
            // Leaves number handling to the options, as for ErrorDetails.
            jsonTypeInfo.NumberHandling = null;
        }

        // Records this context as the origin of the ErrorResponse contract on both branches.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
