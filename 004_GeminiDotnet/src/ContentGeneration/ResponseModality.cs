using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace GeminiDotnet.ContentGeneration
{
    /// <summary>
    /// A data type representing the different modalities that can be used in a response
    /// </summary>
    [JsonConverter(typeof(JsonStringEnumConverter<ResponseModality>))]
    public enum ResponseModality
    {
        /// <summary>
        /// Unspecified modality.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [EnumMember(Value = "MODALITY_UNSPECIFIED")]
        Unspecified,

        /// <summary>
        /// Image response modality
        /// </summary>
        [EnumMember(Value = "IMAGE")]
        Image,

        /// <summary>
        /// Audio response modality. Only compatible with Live API.
        /// </summary>
        [EnumMember(Value = "AUDIO")]
        Audio,

        /// <summary>
        /// Text response modality
        /// </summary>
        [EnumMember(Value = "TEXT")]
        Text
    }
}
