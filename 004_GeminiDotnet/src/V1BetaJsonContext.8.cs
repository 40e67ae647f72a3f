/*
 * Supplies System.Text.Json source-generation metadata for the BatchGenerateContentOperation,
 * BatchGenerateContentRequest and Blob types, as part of the partial V1BetaJsonContext. Each
 * Create_ method first uses a runtime custom converter registered in the options, if there is one.
 * Otherwise it builds object metadata from a parameterized creator, a lazily run property
 * initializer, constructor-parameter descriptions and a serialize handler that writes JSON
 * directly. The properties are init-only, so deserialization fills them through the creator's args
 * array, whose indexes follow the Position values in the CtorParamInit methods. The public
 * properties cache each resolved JsonTypeInfo in a backing field on the context instance.
 */
using GeminiDotnet.V1Beta;
using GeminiDotnet.V1Beta.Batches;
using GeminiDotnet.V1Beta.CachedContents;
using GeminiDotnet.V1Beta.Corpora;
using GeminiDotnet.V1Beta.Files;
using GeminiDotnet.V1Beta.FilesRegister;
using GeminiDotnet.V1Beta.GeneratedFiles;
using GeminiDotnet.V1Beta.Models;
using GeminiDotnet.V1Beta.TunedModels;
using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
#nullable disable
namespace GeminiDotnet
{
  internal partial class V1BetaJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
  {
    /// <summary>
    /// Builds the metadata for BatchGenerateContentOperation, whose three serialized properties are
    /// all declared on BaseOperation.
    /// </summary>
    private JsonTypeInfo<BatchGenerateContentOperation> Create_BatchGenerateContentOperation(
      JsonSerializerOptions options)
    {
      JsonTypeInfo<BatchGenerateContentOperation> infoForRuntimeCustomConverter;
      // If the options carry a converter for this type, its type info is used as is, and none of
      // the generated creator, property or handler wiring below applies.
      if (!V1BetaJsonContext.TryGetTypeInfoForRuntimeCustomConverter<BatchGenerateContentOperation>(options, out infoForRuntimeCustomConverter))
      {
        // ObjectCreator is null because every property is init-only: the deserializer collects
        // values first and then calls the parameterized creator once, with args[0..2] ordered as
        // in BatchGenerateContentOperationCtorParamInit.
        JsonObjectInfoValues<BatchGenerateContentOperation> objectInfo = new JsonObjectInfoValues<BatchGenerateContentOperation>()
        {
          ObjectCreator = (Func<BatchGenerateContentOperation>) null,
          ObjectWithParameterizedConstructorCreator = (Func<object[], BatchGenerateContentOperation>) (args => new BatchGenerateContentOperation()
          {
            Done = (bool?) args[0],
            Error = (Status) args[1],
            Name = (string) args[2]
          }),
          PropertyMetadataInitializer = (Func<JsonSerializerContext, JsonPropertyInfo[]>) (_ => V1BetaJsonContext.BatchGenerateContentOperationPropInit(options)),
          ConstructorParameterMetadataInitializer = new Func<JsonParameterInfoValues[]>(V1BetaJsonContext.BatchGenerateContentOperationCtorParamInit),
          ConstructorAttributeProviderFactory = (Func<ICustomAttributeProvider>) (() => typeof (BatchGenerateContentOperation).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, (Binder) null, Array.Empty<System.Type>(), (ParameterModifier[]) null)),
          SerializeHandler = new Action<Utf8JsonWriter, BatchGenerateContentOperation>(this.BatchGenerateContentOperationSerializeHandler)
        };
        // PropertyMetadataInitializer is a delegate, so BatchGenerateContentOperationPropInit runs
        // only when property metadata is first needed, not here.
        infoForRuntimeCustomConverter = JsonMetadataServices.CreateObjectInfo<BatchGenerateContentOperation>(options, objectInfo);
        // A null NumberHandling sets no type-level override, so number handling falls back to the
        // options.
        infoForRuntimeCustomConverter.NumberHandling = new JsonNumberHandling?();
      }
      // Set on both branches so the returned info records this context as its source, including
      // when it came from the converter path.
      infoForRuntimeCustomConverter.OriginatingResolver = (IJsonTypeInfoResolver) this;
      return infoForRuntimeCustomConverter;
    }

    /// <summary>
    /// Returns one JsonPropertyInfo per serialized property, in the same order as the constructor
    /// parameters: done, error, name.
    /// </summary>
    private static JsonPropertyInfo[] BatchGenerateContentOperationPropInit(
      JsonSerializerOptions options)
    {
      JsonPropertyInfo[] batchGenerateContentOperationPropInit = new JsonPropertyInfo[3];
      // The setter always throws because Done is init-only, so reading JSON must assign it through
      // the parameterized creator rather than through this property info.
      JsonPropertyInfoValues<bool?> objectInfo1 = new JsonPropertyInfoValues<bool?>()
      {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof (BaseOperation),
        Converter = (JsonConverter<bool?>) null,
        Getter = (Func<object, bool?>) (obj => ((BaseOperation) obj).Done),
        Setter = (Action<object, bool?>) ((obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.")),
        IgnoreCondition = new JsonIgnoreCondition?(JsonIgnoreCondition.WhenWritingDefault),
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = new JsonNumberHandling?(),
        PropertyName = "Done",
        JsonPropertyName = "done",
        AttributeProviderFactory = (Func<ICustomAttributeProvider>) (() => (ICustomAttributeProvider) typeof (BaseOperation).GetProperty("Done", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, (Binder) null, typeof (bool?), Array.Empty<System.Type>(), (ParameterModifier[]) null))
      };
      // WhenWritingDefault on a bool? only skips null, so Done = false is still written as "done":
      // false.
      batchGenerateContentOperationPropInit[0] = JsonMetadataServices.CreatePropertyInfo<bool?>(options, objectInfo1);
      JsonPropertyInfoValues<Status> objectInfo2 = new JsonPropertyInfoValues<Status>()
      {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof (BaseOperation),
        Converter = (JsonConverter<Status>) null,
        Getter = (Func<object, Status>) (obj => ((BaseOperation) obj).Error),
        Setter = (Action<object, Status>) ((obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.")),
        IgnoreCondition = new JsonIgnoreCondition?(JsonIgnoreCondition.WhenWritingDefault),
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = new JsonNumberHandling?(),
        PropertyName = "Error",
        JsonPropertyName = "error",
        AttributeProviderFactory = (Func<ICustomAttributeProvider>) (() => (ICustomAttributeProvider) typeof (BaseOperation).GetProperty("Error", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, (Binder) null, typeof (Status), Array.Empty<System.Type>(), (ParameterModifier[]) null))
      };
      batchGenerateContentOperationPropInit[1] = JsonMetadataServices.CreatePropertyInfo<Status>(options, objectInfo2);
      JsonPropertyInfoValues<string> objectInfo3 = new JsonPropertyInfoValues<string>()
      {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof (BaseOperation),
        Converter = (JsonConverter<string>) null,
        Getter = (Func<object, string>) (obj => ((BaseOperation) obj).Name),
        Setter = (Action<object, string>) ((obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.")),
        IgnoreCondition = new JsonIgnoreCondition?(JsonIgnoreCondition.WhenWritingDefault),
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = new JsonNumberHandling?(),
        PropertyName = "Name",
        JsonPropertyName = "name",
        AttributeProviderFactory = (Func<ICustomAttributeProvider>) (() => (ICustomAttributeProvider) typeof (BaseOperation).GetProperty("Name", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, (Binder) null, typeof (string), Array.Empty<System.Type>(), (ParameterModifier[]) null))
      };
      batchGenerateContentOperationPropInit[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, objectInfo3);
      return batchGenerateContentOperationPropInit;
    }

    /// <summary>
    /// Fast-path writer for the type. It emits only non-null members, in the fixed order done,
    /// error, name, and leaves out any member that is unset.
    /// </summary>
    private void BatchGenerateContentOperationSerializeHandler(
      Utf8JsonWriter writer,
      BatchGenerateContentOperation value)
    {
      if (value == null)
      {
        writer.WriteNullValue();
      }
      else
      {
        writer.WriteStartObject();
        bool? done = value.Done;
        // Checking HasValue matches the WhenWritingDefault rule above: null is left out and false
        // is still written.
        if (done.HasValue)
        {
          writer.WritePropertyName(V1BetaJsonContext.PropName_done);
          JsonSerializer.Serialize<bool?>(writer, done, this.NullableBoolean);
        }
        Status error = value.Error;
        // A nested Status is written by calling its own serialize handler directly, without going
        // back through JsonSerializer.
        if (error != null)
        {
          writer.WritePropertyName(V1BetaJsonContext.PropName_error);
          this.StatusSerializeHandler(writer, error);
        }
        string name = value.Name;
        // For a value with Done = true and only Name set, the output is {"done":true,"name":…}
        // with no "error" key.
        if (name != null)
          writer.WriteString(V1BetaJsonContext.PropName_name, name);
        writer.WriteEndObject();
      }
    }

    /// <summary>
    /// Describes the init-only properties as pseudo constructor parameters. IsMemberInitializer
    /// marks them as object-initializer assignments rather than real constructor arguments, and
    /// each Position must equal the args index used in the creator lambda.
    /// </summary>
    private static JsonParameterInfoValues[] BatchGenerateContentOperationCtorParamInit() => new JsonParameterInfoValues[3]
    {
      new JsonParameterInfoValues()
      {
        // The parameter Name is the CLR property name, not the JSON name "done".
        Name = "Done",
        ParameterType = typeof (bool?),
        Position = 0,
        IsNullable = true,
        IsMemberInitializer = true
      },
      new JsonParameterInfoValues()
      {
        Name = "Error",
        ParameterType = typeof (Status),
        Position = 1,
        IsNullable = true,
        IsMemberInitializer = true
      },
      new JsonParameterInfoValues()
      {
        Name = "Name",
        ParameterType = typeof (string),
        Position = 2,
        IsNullable = true,
        IsMemberInitializer = true
      }
    };

    /// <summary>
    /// The first access resolves the type info through Options and stores it in the backing field,
    /// and later accesses return the stored instance.
    /// </summary>
    public JsonTypeInfo<BatchGenerateContentRequest> BatchGenerateContentRequest => this._BatchGenerateContentRequest ?? (this._BatchGenerateContentRequest = (JsonTypeInfo<BatchGenerateContentRequest>) this.Options.GetTypeInfo(typeof (BatchGenerateContentRequest)));

    /// <summary>
    /// Same pattern as Create_BatchGenerateContentOperation, but with a single Batch member at
    /// args[0].
    /// </summary>
    private JsonTypeInfo<BatchGenerateContentRequest> Create_BatchGenerateContentRequest(
      JsonSerializerOptions options)
    {
      JsonTypeInfo<BatchGenerateContentRequest> infoForRuntimeCustomConverter;
      if (!V1BetaJsonContext.TryGetTypeInfoForRuntimeCustomConverter<BatchGenerateContentRequest>(options, out infoForRuntimeCustomConverter))
      {
        JsonObjectInfoValues<BatchGenerateContentRequest> objectInfo = new JsonObjectInfoValues<BatchGenerateContentRequest>()
        {
          ObjectCreator = (Func<BatchGenerateContentRequest>) null,
          ObjectWithParameterizedConstructorCreator = (Func<object[], BatchGenerateContentRequest>) (args => new BatchGenerateContentRequest()
          {
            Batch = (GenerateContentBatch) args[0]
          }),
          PropertyMetadataInitializer = (Func<JsonSerializerContext, JsonPropertyInfo[]>) (_ => V1BetaJsonContext.BatchGenerateContentRequestPropInit(options)),
          ConstructorParameterMetadataInitializer = new Func<JsonParameterInfoValues[]>(V1BetaJsonContext.BatchGenerateContentRequestCtorParamInit),
          ConstructorAttributeProviderFactory = (Func<ICustomAttributeProvider>) (() => typeof (BatchGenerateContentRequest).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, (Binder) null, Array.Empty<System.Type>(), (ParameterModifier[]) null)),
          SerializeHandler = new Action<Utf8JsonWriter, BatchGenerateContentRequest>(this.BatchGenerateContentRequestSerializeHandler)
        };
        infoForRuntimeCustomConverter = JsonMetadataServices.CreateObjectInfo<BatchGenerateContentRequest>(options, objectInfo);
        infoForRuntimeCustomConverter.NumberHandling = new JsonNumberHandling?();
      }
      infoForRuntimeCustomConverter.OriginatingResolver = (IJsonTypeInfoResolver) this;
      return infoForRuntimeCustomConverter;
    }

    /// <summary>
    /// Batch is the only property. Unlike the operation's properties, it sets no ignore condition
    /// of its own, so the options decide when it is skipped.
    /// </summary>
    private static JsonPropertyInfo[] BatchGenerateContentRequestPropInit(
      JsonSerializerOptions options)
    {
      JsonPropertyInfo[] propertyInfoArray = new JsonPropertyInfo[1];
      JsonPropertyInfoValues<GenerateContentBatch> objectInfo = new JsonPropertyInfoValues<GenerateContentBatch>()
      {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof (BatchGenerateContentRequest),
        Converter = (JsonConverter<GenerateContentBatch>) null,
        Getter = (Func<object, GenerateContentBatch>) (obj => ((BatchGenerateContentRequest) obj).Batch),
        Setter = (Action<object, GenerateContentBatch>) ((obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.")),
        IgnoreCondition = new JsonIgnoreCondition?(),
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = new JsonNumberHandling?(),
        PropertyName = "Batch",
        JsonPropertyName = "batch",
        AttributeProviderFactory = (Func<ICustomAttributeProvider>) (() => (ICustomAttributeProvider) typeof (BatchGenerateContentRequest).GetProperty("Batch", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, (Binder) null, typeof (GenerateContentBatch), Array.Empty<System.Type>(), (ParameterModifier[]) null))
      };
      propertyInfoArray[0] = JsonMetadataServices.CreatePropertyInfo<GenerateContentBatch>(options, objectInfo);
      // Marked required, so deserialization fails when the JSON object has no "batch" key, even
      // though the CLR initializer could otherwise leave it null.
      propertyInfoArray[0].IsRequired = true;
      // Both nullability flags are false, so when the options are set to respect nullable
      // annotations, writing or reading a null batch is rejected.
      propertyInfoArray[0].IsGetNullable = false;
      propertyInfoArray[0].IsSetNullable = false;
      return propertyInfoArray;
    }

    /// <summary>
    /// Unlike the operation handler, this one writes "batch" with no null check, and relies on the
    /// required and non-nullable metadata to keep the value present.
    /// </summary>
    private void BatchGenerateContentRequestSerializeHandler(
      Utf8JsonWriter writer,
      BatchGenerateContentRequest value)
    {
      if (value == null)
      {
        writer.WriteNullValue();
      }
      else
      {
        writer.WriteStartObject();
        writer.WritePropertyName(V1BetaJsonContext.PropName_batch);
        // Serialization is delegated to JsonSerializer with the GenerateContentBatch type info
        // from this context, so that type's own metadata or converter applies.
        JsonSerializer.Serialize<GenerateContentBatch>(writer, value.Batch, this.GenerateContentBatch);
        writer.WriteEndObject();
      }
    }

    /// <summary>
    /// The single entry uses Position 0 to match args[0] in the request creator, and IsNullable is
    /// false to agree with the property's non-null flags.
    /// </summary>
    private static JsonParameterInfoValues[] BatchGenerateContentRequestCtorParamInit() => new JsonParameterInfoValues[1]
    {
      new JsonParameterInfoValues()
      {
        Name = "Batch",
        ParameterType = typeof (GenerateContentBatch),
        Position = 0,
        IsNullable = false,
        IsMemberInitializer = true
      }
    };

    /// <summary>
    /// Lazily resolved and cached per context in _Blob, the same way as the
    /// BatchGenerateContentRequest property.
    /// </summary>
    public JsonTypeInfo<Blob> Blob => this._Blob ?? (this._Blob = (JsonTypeInfo<Blob>) this.Options.GetTypeInfo(typeof (Blob)));

    /// <summary>
    /// Builds Blob metadata. Data is a ReadOnlyMemory&lt;byte&gt; struct, so the creator unboxes
    /// args[0] directly, and that slot must hold a boxed ReadOnlyMemory&lt;byte&gt; when the
    /// creator runs.
    /// </summary>
    private JsonTypeInfo<Blob> Create_Blob(JsonSerializerOptions options)
    {
      JsonTypeInfo<Blob> infoForRuntimeCustomConverter;
      if (!V1BetaJsonContext.TryGetTypeInfoForRuntimeCustomConverter<Blob>(options, out infoForRuntimeCustomConverter))
      {
        // Data sits at index 0 and MimeType at index 1, and BlobCtorParamInit has to list them at
        // the same positions.
        JsonObjectInfoValues<Blob> objectInfo = new JsonObjectInfoValues<Blob>()
        {
          ObjectCreator = (Func<Blob>) null,
          ObjectWithParameterizedConstructorCreator = (Func<object[], Blob>) (args => new Blob()
          {
            Data = (ReadOnlyMemory<byte>) args[0],
            MimeType = (string) args[1]
          }),
          PropertyMetadataInitializer = (Func<JsonSerializerContext, JsonPropertyInfo[]>) (_ => V1BetaJsonContext.BlobPropInit(options)),
          ConstructorParameterMetadataInitializer = new Func<JsonParameterInfoValues[]>(V1BetaJsonContext.BlobCtorParamInit),
          ConstructorAttributeProviderFactory = (Func<ICustomAttributeProvider>) (() => typeof (Blob).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, (Binder) null, Array.Empty<System.Type>(), (ParameterModifier[]) null)),
          SerializeHandler = new Action<Utf8JsonWriter, Blob>(this.BlobSerializeHandler)
        };
        infoForRuntimeCustomConverter = JsonMetadataServices.CreateObjectInfo<Blob>(options, objectInfo);
        infoForRuntimeCustomConverter.NumberHandling = new JsonNumberHandling?();
      }
      // The converter branch skips the object metadata, but it still gets this context as its
      // originating resolver before the info is returned.
      infoForRuntimeCustomConverter.OriginatingResolver = (IJsonTypeInfoResolver) this;
      return infoForRuntimeCustomConverter;
    }
  }
}
