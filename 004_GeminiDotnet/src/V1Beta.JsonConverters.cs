/*
 * Gives the shared V1Beta serializer context its metadata for ListPermissionsResponse and
 * ListOperationsResponse, plus cached type-info properties for ListPermissionsResponse and
 * MediaResolution. Each Create_ factory either takes metadata from a runtime custom converter or
 * builds object metadata from three parts: a PropInit method describing each JSON property, a
 * CtorParamInit method whose positions fix the slot order of the creator's args array, and a
 * SerializeHandler that writes JSON directly. On reading, values are collected by
 * constructor-parameter position and the object is built in one step through init-only property
 * initializers. On writing, the handlers reuse the class's shared PropName_ encoded names and list
 * handlers.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using GeminiDotnet.V1Beta;
using GeminiDotnet.V1Beta.CachedContents;
using GeminiDotnet.V1Beta.Corpora;
using GeminiDotnet.V1Beta.FileSearchStores;
using GeminiDotnet.V1Beta.Files;
using GeminiDotnet.V1Beta.GeneratedFiles;
using GeminiDotnet.V1Beta.Models;
using GeminiDotnet.V1Beta.TunedModels;

namespace GeminiDotnet;

partial class V1BetaJsonContext
{
    public JsonTypeInfo<ListPermissionsResponse> ListPermissionsResponse
    {
        // Resolves the metadata through Options on first access and stores it in the backing field
        // with ??=, so later reads return the cached instance without another lookup.
        get => _ListPermissionsResponse ?? (_ListPermissionsResponse = (JsonTypeInfo<ListPermissionsResponse>)Options.GetTypeInfo(typeof(ListPermissionsResponse)));
    }

    private JsonTypeInfo<ListPermissionsResponse> Create_ListPermissionsResponse(JsonSerializerOptions options)
    {
        // When the options hold a custom converter for this type, its metadata is used and none of
        // the object description below is built. OriginatingResolver is still set afterwards on
        // both paths.
        if (!TryGetTypeInfoForRuntimeCustomConverter<ListPermissionsResponse>(options, out JsonTypeInfo<ListPermissionsResponse> jsonTypeInfo))
        {
            // ObjectCreator is null because every property is init-only, so deserialization must
            // go through ObjectWithParameterizedConstructorCreator. The args indices match the
            // Position values in ListPermissionsResponseCtorParamInit. For example, reading
            // {"permissions":[...]} fills args[1], leaves args[0] null, and builds an object whose
            // NextPageToken is null.
            JsonObjectInfoValues<ListPermissionsResponse> objectInfo = new JsonObjectInfoValues<ListPermissionsResponse>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = args => new ListPermissionsResponse
                {
                    NextPageToken = (string?)args[0],
                    Permissions = (IReadOnlyList<Permission>?)args[1],
                },
                PropertyMetadataInitializer = _ => ListPermissionsResponsePropInit(options),
                ConstructorParameterMetadataInitializer = ListPermissionsResponseCtorParamInit,
                ConstructorAttributeProviderFactory = () => typeof(ListPermissionsResponse).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = ListPermissionsResponseSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // A null NumberHandling at type level adds no override, so the context-wide
            // AllowReadingFromString setting still governs numbers inside this type.
            jsonTypeInfo.NumberHandling = null;
        }

        // Marks this context as the resolver that produced the metadata, whichever branch above
        // supplied it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private static JsonPropertyInfo[] ListPermissionsResponsePropInit(JsonSerializerOptions options)
    {
        // The array length has to equal the number of JSON properties the type exposes. Here that
        // is 2, filled at indices 0 and 1 below.
        JsonPropertyInfo[] propertyInfos = new JsonPropertyInfo[2];
        // The CLR name NextPageToken maps to the JSON name nextPageToken. WhenWritingDefault omits
        // the property when it is null. The setter throws because the value can only reach the
        // object through the parameterized creator during construction.
        JsonPropertyInfoValues<string?> propertyInfo0 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ListPermissionsResponse),
            Converter = null,
            Getter = static obj => ((ListPermissionsResponse)obj).NextPageToken,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "NextPageToken",
            JsonPropertyName = "nextPageToken",
            AttributeProviderFactory = static () => typeof(ListPermissionsResponse).GetProperty("NextPageToken", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
        };
        propertyInfos[0] = JsonMetadataServices.CreatePropertyInfo(options, propertyInfo0);
        // Describes the permissions list the same way. Its element type Permission is handled
        // through the metadata the context holds for that type.
        JsonPropertyInfoValues<IReadOnlyList<Permission>?> propertyInfo1 = new JsonPropertyInfoValues<IReadOnlyList<Permission>?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ListPermissionsResponse),
            Converter = null,
            Getter = static obj => ((ListPermissionsResponse)obj).Permissions,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Permissions",
            JsonPropertyName = "permissions",
            AttributeProviderFactory = static () => typeof(ListPermissionsResponse).GetProperty("Permissions", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(IReadOnlyList<Permission>), global::System.Array.Empty<global::System.Type>(), null)
        };
        propertyInfos[1] = JsonMetadataServices.CreatePropertyInfo(options, propertyInfo1);
        return propertyInfos;
    }

    /// <summary>
    /// Fast write path that bypasses the general property loop. A null object is written as a JSON
    /// null. Otherwise each property is written only when it is not null, which matches
    /// WhenWritingDefault. With NextPageToken "abc" and Permissions null, the output is
    /// {"nextPageToken":"abc"}. An empty but non-null list is still written, because only null is
    /// checked.
    /// </summary>
    private void ListPermissionsResponseSerializeHandler(Utf8JsonWriter writer, ListPermissionsResponse? value)
    {
        if ((object?)value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        string? nextPageTokenValue = value.NextPageToken;
        if (nextPageTokenValue != null)
        {
            // PropName_nextPageToken is a pre-encoded property name shared with
            // ListOperationsResponseSerializeHandler, so changing it affects both types.
            writer.WriteString(PropName_nextPageToken, nextPageTokenValue);
        }

        IReadOnlyList<Permission>? permissionsValue = value.Permissions;
        if (permissionsValue != null)
        {
            writer.WritePropertyName(PropName_permissions);
            // The list's contents are handed to a dedicated list handler rather than the general
            // serializer, so elements are written by that handler's logic.
            IReadOnlyListPermissionSerializeHandler(writer, permissionsValue);
        }

        writer.WriteEndObject();
    }

    /// <summary>
    /// These entries are not real constructor parameters. IsMemberInitializer marks them as
    /// property initializers, and Name must match the CLR property name. Position is the args index
    /// the creator reads, so reordering entries without updating the creator would put values into
    /// the wrong properties.
    /// </summary>
    private static JsonParameterInfoValues[] ListPermissionsResponseCtorParamInit()
    {
        return new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "NextPageToken",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "Permissions",
                ParameterType = typeof(IReadOnlyList<Permission>),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true
            }
        };
    }

    /// <summary>
    /// Follows the same steps as Create_ListPermissionsResponse, with a third args slot: args[2]
    /// carries Unreachable.
    /// </summary>
    private JsonTypeInfo<ListOperationsResponse> Create_ListOperationsResponse(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ListOperationsResponse>(options, out JsonTypeInfo<ListOperationsResponse> jsonTypeInfo))
        {
            JsonObjectInfoValues<ListOperationsResponse> objectInfo = new JsonObjectInfoValues<ListOperationsResponse>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = args => new ListOperationsResponse
                {
                    NextPageToken = (string?)args[0],
                    Operations = (IReadOnlyList<Operation>?)args[1],
                    Unreachable = (IReadOnlyList<string>?)args[2],
                },
                PropertyMetadataInitializer = _ => ListOperationsResponsePropInit(options),
                ConstructorParameterMetadataInitializer = ListOperationsResponseCtorParamInit,
                ConstructorAttributeProviderFactory = () => typeof(ListOperationsResponse).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = ListOperationsResponseSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private static JsonPropertyInfo[] ListOperationsResponsePropInit(JsonSerializerOptions options)
    {
        // Three slots here, in the order nextPageToken, operations, unreachable, matching the
        // positions 0, 1 and 2 in ListOperationsResponseCtorParamInit.
        JsonPropertyInfo[] propertyInfos = new JsonPropertyInfo[3];
        JsonPropertyInfoValues<string?> propertyInfo0 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ListOperationsResponse),
            Converter = null,
            Getter = static obj => ((ListOperationsResponse)obj).NextPageToken,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "NextPageToken",
            JsonPropertyName = "nextPageToken",
            AttributeProviderFactory = static () => typeof(ListOperationsResponse).GetProperty("NextPageToken", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
        };
        propertyInfos[0] = JsonMetadataServices.CreatePropertyInfo(options, propertyInfo0);
        JsonPropertyInfoValues<IReadOnlyList<Operation>?> propertyInfo1 = new JsonPropertyInfoValues<IReadOnlyList<Operation>?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ListOperationsResponse),
            Converter = null,
            Getter = static obj => ((ListOperationsResponse)obj).Operations,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Operations",
            JsonPropertyName = "operations",
            AttributeProviderFactory = static () => typeof(ListOperationsResponse).GetProperty("Operations", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(IReadOnlyList<Operation>), global::System.Array.Empty<global::System.Type>(), null)
        };
        propertyInfos[1] = JsonMetadataServices.CreatePropertyInfo(options, propertyInfo1);
        // Unreachable is a list of plain strings, written as the JSON property unreachable and
        // omitted on write when null.
        JsonPropertyInfoValues<IReadOnlyList<string>?> propertyInfo2 = new JsonPropertyInfoValues<IReadOnlyList<string>?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ListOperationsResponse),
            Converter = null,
            Getter = static obj => ((ListOperationsResponse)obj).Unreachable,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Unreachable",
            JsonPropertyName = "unreachable",
            AttributeProviderFactory = static () => typeof(ListOperationsResponse).GetProperty("Unreachable", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(IReadOnlyList<string>), global::System.Array.Empty<global::System.Type>(), null)
        };
        propertyInfos[2] = JsonMetadataServices.CreatePropertyInfo(options, propertyInfo2);
        return propertyInfos;
    }

    /// <summary>
    /// Writes up to three properties and skips any that are null. If all three are null, the output
    /// is {}.
    /// </summary>
    private void ListOperationsResponseSerializeHandler(Utf8JsonWriter writer, ListOperationsResponse? value)
    {
        if ((object?)value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        string? nextPageTokenValue = value.NextPageToken;
        if (nextPageTokenValue != null)
        {
            writer.WriteString(PropName_nextPageToken, nextPageTokenValue);
        }

        IReadOnlyList<Operation>? operationsValue = value.Operations;
        if (operationsValue != null)
        {
            writer.WritePropertyName(PropName_operations);
            IReadOnlyListOperationSerializeHandler(writer, operationsValue);
        }

        // The string list goes through IReadOnlyListStringSerializeHandler, the same way the other
        // lists use their own list handlers.
        IReadOnlyList<string>? unreachableValue = value.Unreachable;
        if (unreachableValue != null)
        {
            writer.WritePropertyName(PropName_unreachable);
            IReadOnlyListStringSerializeHandler(writer, unreachableValue);
        }

        writer.WriteEndObject();
    }

    private static JsonParameterInfoValues[] ListOperationsResponseCtorParamInit()
    {
        // The positions 0, 1 and 2 here must stay aligned with args[0], args[1] and args[2] in the
        // creator lambda of Create_ListOperationsResponse.
        return new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "NextPageToken",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "Operations",
                ParameterType = typeof(IReadOnlyList<Operation>),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "Unreachable",
                ParameterType = typeof(IReadOnlyList<string>),
                Position = 2,
                IsNullable = true,
                IsMemberInitializer = true
            }
        };
    }

    public JsonTypeInfo<MediaResolution> MediaResolution
    {
        // Uses the same cache-on-first-read pattern as ListPermissionsResponse, keeping
        // MediaResolution metadata in its own backing field.
        get => _MediaResolution ?? (_MediaResolution = (JsonTypeInfo<MediaResolution>)Options.GetTypeInfo(typeof(MediaResolution)));
    }
}
