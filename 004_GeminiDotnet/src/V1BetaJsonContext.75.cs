/*
 * Supplies System.Text.Json metadata and direct writers for VoiceConfiguration, Dictionary<string,
 * object?>, and read-only lists of inlined batch requests and responses, inlined embed requests
 * and responses, and cached contents. Each public JsonTypeInfo property fetches its info once
 * through Options.GetTypeInfo and caches it in a field. The options call back into the matching
 * Create_ method, which first defers to any runtime custom converter registered in the options and
 * otherwise builds the info itself. The serialize handlers write JSON straight to a
 * Utf8JsonWriter, and each list handler passes every element to that element type's own handler in
 * the same class. VoiceConfigurationPropInit and VoiceConfigurationCtorParamInit describe the
 * single PrebuiltVoiceConfiguration member for the metadata-based path.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using GeminiDotnet.V1Beta;

namespace GeminiDotnet
{
	/// <summary>AOT-compilable JSON serializer context for all types in this library.</summary>
	internal partial class V1BetaJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
	{
		/// <summary>
		/// Builds the metadata for VoiceConfiguration's only serialized member, mapping the C# name
		/// PrebuiltVoiceConfiguration to the JSON key "prebuiltVoiceConfig". The options are passed
		/// through so the property info is bound to the same options that own this context.
		/// </summary>
		private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] VoiceConfigurationPropInit(JsonSerializerOptions options)
		{
			// The array length of 1 matches the one property described below. Adding a property
			// means growing this array and filling the next index.
			var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

			var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.PrebuiltVoiceConfiguration>
			{
				// The getter casts its object argument to VoiceConfiguration, so it must only be
				// handed instances of that type. The setter always throws because the property is
				// init-only. When reading, the value comes from the member-initializer parameter
				// in VoiceConfigurationCtorParamInit instead. With WhenWritingDefault, a null
				// reference is left out when writing, which matches the null check in
				// VoiceConfigurationSerializeHandler. The attribute factory looks the property up
				// by reflection only when it is invoked, matching the name, instance binding,
				// return type and an empty index-parameter list.
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::GeminiDotnet.V1Beta.VoiceConfiguration),
				Converter = null,
				Getter = static (obj) => ((global::GeminiDotnet.V1Beta.VoiceConfiguration)obj).PrebuiltVoiceConfiguration,
				Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
				IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "PrebuiltVoiceConfiguration",
				JsonPropertyName = "prebuiltVoiceConfig",
				AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.VoiceConfiguration).GetProperty("PrebuiltVoiceConfiguration", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::GeminiDotnet.V1Beta.PrebuiltVoiceConfiguration), global::System.Array.Empty<global::System.Type>(), null)
			};

			// CreatePropertyInfo turns the plain values into a JsonPropertyInfo tied to these
			// options.
			properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.PrebuiltVoiceConfiguration>(options, info0);

			return properties;
		}

		/// <summary>
		/// Writes a VoiceConfiguration without going through the metadata path. A null instance
		/// becomes the JSON literal null. Otherwise the handler writes an object with at most one
		/// member. For example, an instance whose PrebuiltVoiceConfiguration is null is written as
		/// {}.
		/// </summary>
		private void VoiceConfigurationSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.VoiceConfiguration? value)
		{
			if (value == null)
			{
				writer.WriteNullValue();
				return;
			}

			writer.WriteStartObject();

			// A null nested value is skipped entirely rather than written as
			// "prebuiltVoiceConfig": null, which matches the ignore condition in the property
			// metadata.
			if (value.PrebuiltVoiceConfiguration is not null)
			{
				// PropName_prebuiltVoiceConfig must carry the same key as JsonPropertyName in
				// VoiceConfigurationPropInit, or the two write paths would produce different JSON.
				writer.WritePropertyName(PropName_prebuiltVoiceConfig);
				// The nested value is handed to its type's own handler, which writes the whole
				// inner object.
				PrebuiltVoiceConfigurationSerializeHandler(writer, value.PrebuiltVoiceConfiguration);
			}

			writer.WriteEndObject();
		}

		/// <summary>
		/// Describes how a VoiceConfiguration is populated on read. IsMemberInitializer marks the
		/// value as one assigned through an object initializer rather than a real constructor
		/// argument, because the property is init-only. Name must equal the PropertyName in
		/// VoiceConfigurationPropInit so the two are paired. Position 0 matches properties[0], and
		/// IsNullable allows a JSON null.
		/// </summary>
		private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] VoiceConfigurationCtorParamInit()
		{
			return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
			{
				new()
				{
					Name = "PrebuiltVoiceConfiguration",
					ParameterType = typeof(global::GeminiDotnet.V1Beta.PrebuiltVoiceConfiguration),
					Position = 0,
					IsNullable = true,
					IsMemberInitializer = true,
				},
			};
		}

		/// The JsonTypeInfo for Dictionary{string,object?}.
		public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, object?>> DictionaryStringObject
		{
			// The first read asks the options for the type info and casts it to the generic form,
			// which the options return for this exact type. Later reads return the cached field
			// without calling the options again.
			get => _DictionaryStringObject ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, object?>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.Dictionary<string, object?>));
		}

		/// <summary>
		/// If the options hold a runtime custom converter for Dictionary&lt;string, object?&gt;,
		/// TryGetTypeInfoForRuntimeCustomConverter supplies the info and the dictionary setup below
		/// is skipped.
		/// </summary>
		private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, object?>> Create_DictionaryStringObject(global::System.Text.Json.JsonSerializerOptions options)
		{
			if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.Dictionary<string, object?>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, object?>> jsonTypeInfo))
			{
				var collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.Dictionary<string, object?>>
				{
					// Reading needs a fresh empty dictionary to fill, so the creator calls the
					// parameterless constructor.
					ObjectCreator = () => new global::System.Collections.Generic.Dictionary<string, object?>(),
				};

				// No SerializeHandler is given, so writing goes through the dictionary converter.
				// Its object? values are then written according to their runtime types.
				jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateDictionaryInfo<global::System.Collections.Generic.Dictionary<string, object?>, string, object?>(options, collectionInfo);
				// A null NumberHandling leaves number handling to the options rather than
				// overriding it for this type.
				jsonTypeInfo.NumberHandling = null;
			}
			// This runs on both branches, so the info is marked as coming from this context
			// whether or not a custom converter supplied it.
			jsonTypeInfo.OriginatingResolver = this;
			return jsonTypeInfo;
		}

		/// The JsonTypeInfo for IReadOnlyList{InlinedEmbedContentRequest}.
		public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequest>> IReadOnlyListInlinedEmbedContentRequest
		{
			// Same cached lookup as DictionaryStringObject, for read-only lists of
			// InlinedEmbedContentRequest.
			get => _IReadOnlyListInlinedEmbedContentRequest ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequest>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequest>));
		}

		private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequest>> Create_IReadOnlyListInlinedEmbedContentRequest(global::System.Text.Json.JsonSerializerOptions options)
		{
			if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequest>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequest>> jsonTypeInfo))
			{
				var collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequest>>
				{
					// ObjectCreator is null because IReadOnlyList is an interface with no
					// constructor to call.
					ObjectCreator = null,
					SerializeHandler = IReadOnlyListInlinedEmbedContentRequestSerializeHandler,
				};

				// CreateIEnumerableInfo takes both the list type and the element type so element
				// metadata can be resolved from the same options.
				jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequest>, global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequest>(options, collectionInfo);
				jsonTypeInfo.NumberHandling = null;
			}
			// As in Create_DictionaryStringObject, the origin is set after the branch so both
			// outcomes carry it.
			jsonTypeInfo.OriginatingResolver = this;
			return jsonTypeInfo;
		}
		/// <summary>
		/// A null list becomes null and an empty list becomes []. Otherwise each element is written
		/// in enumeration order, so a two-item list gives [ {...}, {...} ], with each object
		/// written by InlinedEmbedContentRequestSerializeHandler.
		/// </summary>
		private void IReadOnlyListInlinedEmbedContentRequestSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequest>? value)
		{
			if (value == null)
			{
				writer.WriteNullValue();
				return;
			}

			writer.WriteStartArray();

			// Elements are not checked for null here. Each one goes straight to the element
			// handler.
			foreach (global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequest item in value)
			{
				InlinedEmbedContentRequestSerializeHandler(writer, item);
			}

			writer.WriteEndArray();
		}

		/// The JsonTypeInfo for IReadOnlyList{InlinedEmbedContentResponse}.
		public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponse>> IReadOnlyListInlinedEmbedContentResponse
		{
			// Cached lookup for read-only lists of InlinedEmbedContentResponse, filled on first
			// access.
			get => _IReadOnlyListInlinedEmbedContentResponse ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponse>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponse>));
		}

		private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponse>> Create_IReadOnlyListInlinedEmbedContentResponse(global::System.Text.Json.JsonSerializerOptions options)
		{
			// A custom converter found in the options takes precedence over the list info built
			// below.
			if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponse>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponse>> jsonTypeInfo))
			{
				var collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponse>>
				{
					ObjectCreator = null,
					SerializeHandler = IReadOnlyListInlinedEmbedContentResponseSerializeHandler,
				};

				jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponse>, global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponse>(options, collectionInfo);
				jsonTypeInfo.NumberHandling = null;
			}
			jsonTypeInfo.OriginatingResolver = this;
			return jsonTypeInfo;
		}
		/// <summary>
		/// Writes null for a null list. Otherwise it writes an array with one entry per response,
		/// each written by InlinedEmbedContentResponseSerializeHandler.
		/// </summary>
		private void IReadOnlyListInlinedEmbedContentResponseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponse>? value)
		{
			if (value == null)
			{
				writer.WriteNullValue();
				return;
			}

			writer.WriteStartArray();

			foreach (global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponse item in value)
			{
				InlinedEmbedContentResponseSerializeHandler(writer, item);
			}

			writer.WriteEndArray();
		}

		/// The JsonTypeInfo for IReadOnlyList{InlinedRequest}.
		public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedRequest>> IReadOnlyListInlinedRequest
		{
			// Cached lookup for read-only lists of InlinedRequest.
			get => _IReadOnlyListInlinedRequest ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedRequest>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedRequest>));
		}

		private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedRequest>> Create_IReadOnlyListInlinedRequest(global::System.Text.Json.JsonSerializerOptions options)
		{
			if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedRequest>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedRequest>> jsonTypeInfo))
			{
				var collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedRequest>>
				{
					// The interface cannot be constructed, so no creator is given, and the handler
					// below is used for writing.
					ObjectCreator = null,
					SerializeHandler = IReadOnlyListInlinedRequestSerializeHandler,
				};

				jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedRequest>, global::GeminiDotnet.V1Beta.Batches.InlinedRequest>(options, collectionInfo);
				jsonTypeInfo.NumberHandling = null;
			}
			jsonTypeInfo.OriginatingResolver = this;
			return jsonTypeInfo;
		}
		/// <summary>
		/// Null gives null and an empty list gives []. Every element goes to
		/// InlinedRequestSerializeHandler in enumeration order.
		/// </summary>
		private void IReadOnlyListInlinedRequestSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedRequest>? value)
		{
			if (value == null)
			{
				writer.WriteNullValue();
				return;
			}

			writer.WriteStartArray();

			foreach (global::GeminiDotnet.V1Beta.Batches.InlinedRequest item in value)
			{
				InlinedRequestSerializeHandler(writer, item);
			}

			writer.WriteEndArray();
		}

		/// The JsonTypeInfo for IReadOnlyList{InlinedResponse}.
		public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedResponse>> IReadOnlyListInlinedResponse
		{
			// Cached lookup for read-only lists of InlinedResponse.
			get => _IReadOnlyListInlinedResponse ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedResponse>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedResponse>));
		}

		private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedResponse>> Create_IReadOnlyListInlinedResponse(global::System.Text.Json.JsonSerializerOptions options)
		{
			// A runtime custom converter in the options bypasses the list metadata built in this
			// method.
			if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedResponse>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedResponse>> jsonTypeInfo))
			{
				var collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedResponse>>
				{
					ObjectCreator = null,
					SerializeHandler = IReadOnlyListInlinedResponseSerializeHandler,
				};

				jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedResponse>, global::GeminiDotnet.V1Beta.Batches.InlinedResponse>(options, collectionInfo);
				jsonTypeInfo.NumberHandling = null;
			}
			jsonTypeInfo.OriginatingResolver = this;
			return jsonTypeInfo;
		}
		/// <summary>
		/// Writes the array of responses, or null for a null list. Each item is written by
		/// InlinedResponseSerializeHandler.
		/// </summary>
		private void IReadOnlyListInlinedResponseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedResponse>? value)
		{
			if (value == null)
			{
				writer.WriteNullValue();
				return;
			}

			writer.WriteStartArray();

			foreach (global::GeminiDotnet.V1Beta.Batches.InlinedResponse item in value)
			{
				InlinedResponseSerializeHandler(writer, item);
			}

			writer.WriteEndArray();
		}

		/// The JsonTypeInfo for IReadOnlyList{CachedContent}.
		public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.CachedContent>> IReadOnlyListCachedContent
		{
			// Cached lookup for read-only lists of CachedContent, from the CachedContents
			// namespace rather than Batches.
			get => _IReadOnlyListCachedContent ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.CachedContent>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.CachedContent>));
		}

		private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.CachedContent>> Create_IReadOnlyListCachedContent(global::System.Text.Json.JsonSerializerOptions options)
		{
			// Follows the same steps as the other list factories: custom converter first, then
			// enumerable info with a direct write handler.
			if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.CachedContent>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.CachedContent>> jsonTypeInfo))
			{
				var collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.CachedContent>>
				{
					ObjectCreator = null,
					SerializeHandler = IReadOnlyListCachedContentSerializeHandler,
				};

				jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.CachedContent>, global::GeminiDotnet.V1Beta.CachedContents.CachedContent>(options, collectionInfo);
				jsonTypeInfo.NumberHandling = null;
			}
			// The origin is marked on the returned info regardless of which branch produced it.
			jsonTypeInfo.OriginatingResolver = this;
			return jsonTypeInfo;
		}
	}
}
