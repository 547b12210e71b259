/*
 * Stores optional per-device CCTV connection settings and converts them to and from JSON.
 * Serialize returns null when no setting carries a value, and Deserialize returns null when
 * IsNullOrEmpty holds for its input.
 */
using Newtonsoft.Json;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Infrastructure.Cctv.Common
{
    public class CctvDeviceAdditionalParameters
    {
        public bool? SslEnabled { get; set; }
        public int? RtspPort { get; set; }
        public string Path { get; set; }

        public string Serialize()
        {
            if(!ShouldSerialize)
            {
                return null;
            }

            // Null properties are left out, so an object with only Path set produces JSON with
            // just a Path entry.
            var settings = new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore
            };
            return JsonConvert.SerializeObject(this, settings);
        }

        public static CctvDeviceAdditionalParameters Deserialize(string serializedString)
        {
            if(serializedString.IsNullOrEmpty())
            {
                return null;
            }
            return JsonConvert.DeserializeObject<CctvDeviceAdditionalParameters>(serializedString);
        }

        [JsonIgnore]
        private bool ShouldSerialize
        {
            get
            {
                // A port of 0 counts as unset, so RtspPort = 0 alone serializes to null.
                // SslEnabled = false still counts because only its presence is checked.
                return SslEnabled.HasValue || (RtspPort.HasValue && RtspPort != 0) || !Path.IsNullOrEmpty();
            }
        }
    }
}
