/*
 * Supplies System.Text.Json serialization metadata for batch-related request and response types,
 * so they are read and written from precomputed descriptions instead of members discovered at
 * runtime. For each type, a public property lazily caches a JsonTypeInfo obtained from
 * Options.GetTypeInfo, which leads to the matching Create_ method. That method assembles an object
 * description from a property initializer, a constructor-parameter initializer and a direct
 * serialize handler. The property and parameter lists must agree by name and position, because the
 * object creator reads deserialized values from an argument array in that order. Serialize
 * handlers write JSON straight to a Utf8JsonWriter and skip null or default optional members,
 * matching the WhenWritingDefault rules in the property metadata.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

#pragma warning disable CS0618

namespace GeminiDotnet
{
  internal partial class V1BetaJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
  {
    /// <summary>
    /// Describes the eleven init-only members of GenerateContentBatch as constructor-style
    /// parameters, in the order the deserializer fills its argument array, so Position 0 through 10
    /// must match the argument indexes used by that type's object creator. DisplayName,
    /// InputConfiguration and Model are the entries flagged IsNullable false.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] GenerateContentBatchCtorParamInit() =>
      [
        new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
        {
          Name = "BatchStats",
          ParameterType = typeof(global::GeminiDotnet.V1Beta.Batches.BatchStats),
          Position = 0,
          IsNullable = true,
          IsMemberInitializer = true,
        },
        new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
        {
          Name = "CreateTime",
          ParameterType = typeof(global::System.DateTimeOffset?),
          Position = 1,
          IsNullable = true,
          IsMemberInitializer = true,
        },
        new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
        {
          Name = "DisplayName",
          ParameterType = typeof(string),
          Position = 2,
          IsNullable = false,
          IsMemberInitializer = true,
        },
        new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
        {
          Name = "EndTime",
          ParameterType = typeof(global::System.DateTimeOffset?),
          Position = 3,
          IsNullable = true,
          IsMemberInitializer = true,
        },
        new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
        {
          Name = "InputConfiguration",
          ParameterType = typeof(global::GeminiDotnet.V1Beta.Batches.InputConfiguration),
          Position = 4,
          IsNullable = false,
          IsMemberInitializer = true,
        },
        new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
        {
          Name = "Model",
          ParameterType = typeof(string),
          Position = 5,
          IsNullable = false,
          IsMemberInitializer = true,
        },
        new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
        {
          Name = "Name",
          ParameterType = typeof(string),
          Position = 6,
          IsNullable = true,
          IsMemberInitializer = true,
        },
        new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
        {
          Name = "Output",
          ParameterType = typeof(global::GeminiDotnet.V1Beta.Batches.GenerateContentBatchOutput),
          Position = 7,
          IsNullable = true,
          IsMemberInitializer = true,
        },
        new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
        {
          // Priority is a nullable long, so an absent priority stays null and can be told apart
          // from an explicit zero.
          Name = "Priority",
          ParameterType = typeof(long?),
          Position = 8,
          IsNullable = true,
          IsMemberInitializer = true,
        },
        new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
        {
          // State uses the nullable enum type, so a missing state stays null rather than turning
          // into the enum's zero member.
          Name = "State",
          ParameterType = typeof(global::GeminiDotnet.V1Beta.Batches.BatchState?),
          Position = 9,
          IsNullable = true,
          IsMemberInitializer = true,
        },
        new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
        {
          Name = "UpdateTime",
          ParameterType = typeof(global::System.DateTimeOffset?),
          Position = 10,
          IsNullable = true,
          IsMemberInitializer = true,
        },
      ];

    /// <summary>
    /// Cached entry point for GenerateContentBatchOutput metadata: the first read asks
    /// Options.GetTypeInfo, which routes back through this resolver, and the result is kept in the
    /// property's backing field so later reads skip the lookup.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.GenerateContentBatchOutput> GenerateContentBatchOutput
    {
      // The cast is needed because GetTypeInfo returns the non-generic JsonTypeInfo; it holds
      // because the info was resolved for exactly this type.
      get => field ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.GenerateContentBatchOutput>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Batches.GenerateContentBatchOutput));
    }

    /// <summary>
    /// Builds the metadata for GenerateContentBatchOutput using the options passed in rather than
    /// Options, so the info is bound to whichever options instance requested it.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.GenerateContentBatchOutput> Create_GenerateContentBatchOutput(global::System.Text.Json.JsonSerializerOptions options)
    {
      // If the options carry a converter that handles this type, that converter's type info is
      // used as is and none of the object metadata below is built.
      if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Batches.GenerateContentBatchOutput>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.GenerateContentBatchOutput> jsonTypeInfo))
      {
        // ObjectCreator stays null because the members are init-only: deserialization first
        // gathers both values, then creates the object in one initializer, taking args[0] as
        // InlinedResponses and args[1] as ResponsesFile.
        global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Batches.GenerateContentBatchOutput> objectInfo = new()
        {
          ObjectCreator = null,
          ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Batches.GenerateContentBatchOutput { InlinedResponses = ((global::GeminiDotnet.V1Beta.Batches.InlinedResponses)args[0]), ResponsesFile = ((string?)args[1]) },
          PropertyMetadataInitializer = _ => GenerateContentBatchOutputPropInit(options),
          ConstructorParameterMetadataInitializer = GenerateContentBatchOutputCtorParamInit,
          ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.GenerateContentBatchOutput).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
          SerializeHandler = GenerateContentBatchOutputSerializeHandler
        };

        // The property and parameter initializers are passed as delegates and run later, when the
        // metadata is configured, not during this call.
        jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Batches.GenerateContentBatchOutput>(options, objectInfo);
        // Null number handling means the options' own setting applies to this type.
        jsonTypeInfo.NumberHandling = null;
      }

      // Set on both branches so the returned info records this context as the resolver it came
      // from.
      jsonTypeInfo.OriginatingResolver = this;
      return jsonTypeInfo;
    }

    /// <summary>
    /// Returns exactly two property descriptions, index 0 for inlinedResponses and index 1 for
    /// responsesFile, in the same order as the constructor parameters.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] GenerateContentBatchOutputPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
      global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

      // Reads go through the typed getter, while the setter only throws, since values reach the
      // object through the creator's initializer instead; WhenWritingDefault leaves a null
      // InlinedResponses out of the output.
      global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Batches.InlinedResponses> info0 = new()
      {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::GeminiDotnet.V1Beta.Batches.GenerateContentBatchOutput),
        Converter = null,
        Getter = static obj => ((global::GeminiDotnet.V1Beta.Batches.GenerateContentBatchOutput)obj).InlinedResponses,
        Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
        IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = null,
        PropertyName = "InlinedResponses",
        JsonPropertyName = "inlinedResponses",
        AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.GenerateContentBatchOutput).GetProperty("InlinedResponses", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::GeminiDotnet.V1Beta.Batches.InlinedResponses), global::System.Array.Empty<global::System.Type>(), null)
      };

      properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.Batches.InlinedResponses>(options, info0);

      // A null ResponsesFile is likewise omitted on write; on read it is matched by the camel-case
      // name responsesFile.
      global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?> info1 = new()
      {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::GeminiDotnet.V1Beta.Batches.GenerateContentBatchOutput),
        Converter = null,
        Getter = static obj => ((global::GeminiDotnet.V1Beta.Batches.GenerateContentBatchOutput)obj).ResponsesFile,
        Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
        IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = null,
        PropertyName = "ResponsesFile",
        JsonPropertyName = "responsesFile",
        AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.GenerateContentBatchOutput).GetProperty("ResponsesFile", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
      };

      properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info1);
      return properties;
    }

    /// <summary>
    /// Writes GenerateContentBatchOutput directly, without walking the property metadata. Example:
    /// an output with only ResponsesFile set to "x" becomes {"responsesFile":"x"}, because the null
    /// InlinedResponses is skipped.
    /// </summary>
    private void GenerateContentBatchOutputSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Batches.GenerateContentBatchOutput? value)
    {
      // A null output is written as JSON null instead of an empty object.
      if (value == null)
      {
        writer.WriteNullValue();
        return;
      }



      writer.WriteStartObject();
      global::GeminiDotnet.V1Beta.Batches.InlinedResponses? value0 = value.InlinedResponses;
      if (value0 != null)
      {
        writer.WritePropertyName(PropName_inlinedResponses);
        // The nested object is written by its own handler on the same writer, right after the
        // property name, so it becomes that property's value.
        InlinedResponsesSerializeHandler(writer, value0);
      }
      string? value1 = value.ResponsesFile;
      if (value1 != null)
      {
        writer.WriteString(PropName_responsesFile, value1);
      }
      writer.WriteEndObject();
    }

    /// <summary>
    /// Two entries whose positions 0 and 1 line up with args[0] and args[1] in the creator lambda;
    /// swapping them would cast the wrong argument.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] GenerateContentBatchOutputCtorParamInit() =>
      [
        new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
        {
          Name = "InlinedResponses",
          ParameterType = typeof(global::GeminiDotnet.V1Beta.Batches.InlinedResponses),
          Position = 0,
          IsNullable = true,
          IsMemberInitializer = true,
        },
        new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
        {
          Name = "ResponsesFile",
          ParameterType = typeof(string),
          Position = 1,
          IsNullable = true,
          IsMemberInitializer = true,
        },
      ];

    /// <summary>
    /// Cached entry point for InlinedEmbedContentRequest metadata, resolved once through Options
    /// and then reused from the backing field.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequest> InlinedEmbedContentRequest
    {
      get => field ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequest>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequest));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequest> Create_InlinedEmbedContentRequest(global::System.Text.Json.JsonSerializerOptions options)
    {
      // As with the batch output, a converter registered in the options for this type takes
      // precedence over the metadata built below.
      if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequest>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequest> jsonTypeInfo))
      {
        // Metadata comes from args[0], unboxed to JsonElement by the cast, and Request from
        // args[1]; no parameterless creator is offered because both members are init-only.
        global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequest> objectInfo = new()
        {
          ObjectCreator = null,
          ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequest { Metadata = ((global::System.Text.Json.JsonElement)args[0]), Request = ((global::GeminiDotnet.V1Beta.Models.EmbedContentRequest)args[1]) },
          PropertyMetadataInitializer = _ => InlinedEmbedContentRequestPropInit(options),
          ConstructorParameterMetadataInitializer = InlinedEmbedContentRequestCtorParamInit,
          ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequest).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
          SerializeHandler = InlinedEmbedContentRequestSerializeHandler
        };

        jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequest>(options, objectInfo);
        jsonTypeInfo.NumberHandling = null;
      }

      jsonTypeInfo.OriginatingResolver = this;
      return jsonTypeInfo;
    }

    /// <summary>
    /// Two descriptions: metadata is optional and skipped when default, while request has no ignore
    /// condition and is marked required below.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] InlinedEmbedContentRequestPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
      global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

      // JsonElement is a struct, so WhenWritingDefault compares against default(JsonElement),
      // whose ValueKind is Undefined; an element parsed from JSON null is not default and is still
      // written.
      global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Text.Json.JsonElement> info0 = new()
      {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequest),
        Converter = null,
        Getter = static obj => ((global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequest)obj).Metadata,
        Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
        IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = null,
        PropertyName = "Metadata",
        JsonPropertyName = "metadata",
        AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequest).GetProperty("Metadata", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Text.Json.JsonElement), global::System.Array.Empty<global::System.Type>(), null)
      };

      properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Text.Json.JsonElement>(options, info0);

      global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Models.EmbedContentRequest> info1 = new()
      {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequest),
        Converter = null,
        Getter = static obj => ((global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequest)obj).Request,
        Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
        IgnoreCondition = null,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = null,
        PropertyName = "Request",
        JsonPropertyName = "request",
        AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequest).GetProperty("Request", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::GeminiDotnet.V1Beta.Models.EmbedContentRequest), global::System.Array.Empty<global::System.Type>(), null)
      };

      properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.Models.EmbedContentRequest>(options, info1);
      // Marking request required makes deserialization fail with a JsonException when the request
      // property is absent from the input.
      properties[1].IsRequired = true;
      // With both nullability flags false, a null request is rejected on read and on write when
      // the options respect nullable annotations.
      properties[1].IsGetNullable = false;
      properties[1].IsSetNullable = false;
      return properties;
    }

    /// <summary>
    /// Writes metadata only when it holds a value, and request always, in keeping with request
    /// being required.
    /// </summary>
    private void InlinedEmbedContentRequestSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequest? value)
    {
      if (value == null)
      {
        writer.WriteNullValue();
        return;
      }



      writer.WriteStartObject();
      global::System.Text.Json.JsonElement value0 = value.Metadata;
      // Compares against default(JsonElement) rather than null because the struct cannot be null;
      // this mirrors the WhenWritingDefault rule on the metadata property.
      if (!global::System.Collections.Generic.EqualityComparer<global::System.Text.Json.JsonElement>.Default.Equals(default(global::System.Text.Json.JsonElement), value0))
      {
        writer.WritePropertyName(PropName_metadata);
        // The element goes through this context's JsonElement type info, so its JSON content is
        // copied into the writer unchanged.
        global::System.Text.Json.JsonSerializer.Serialize(writer, value0, JsonElement);
      }
      writer.WritePropertyName(PropName_request);
      // Written unconditionally with no null check here, so the nested handler alone decides what
      // a null Request produces.
      EmbedContentRequestSerializeHandler(writer, value.Request);
      writer.WriteEndObject();
    }

    /// <summary>
    /// Metadata at position 0 and Request at position 1 match the creator's args indexes; both are
    /// flagged non-nullable, Metadata because JsonElement is a value type.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] InlinedEmbedContentRequestCtorParamInit() =>
      [
        new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
        {
          Name = "Metadata",
          ParameterType = typeof(global::System.Text.Json.JsonElement),
          Position = 0,
          IsNullable = false,
          IsMemberInitializer = true,
        },
        new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
        {
          Name = "Request",
          ParameterType = typeof(global::GeminiDotnet.V1Beta.Models.EmbedContentRequest),
          Position = 1,
          IsNullable = false,
          IsMemberInitializer = true,
        },
      ];
  }
}
