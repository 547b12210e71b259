namespace Dratara.Infrastructure.Device.Utils.Signature
{
    /// <summary>
    /// A device's signature, "name fvfirmware" (e.g. "MD70 v1.x fv1.1"): the device name, then
    /// " fv" and its firmware version. A signature without " fv" is a name alone.
    /// </summary>
    public abstract class DeviceSignature
    {
        private const string FirmwareVersionSeparator = " fv";

        public string SignatureValue { get; set; }

        public string DeviceName
        {
            get
            {
                var value = SignatureValue ?? string.Empty;
                int separator = value.LastIndexOf(FirmwareVersionSeparator);
                return separator < 0 ? value : value.Substring(0, separator);
            }
        }

        public string Name
        {
            get { return DeviceName; }
        }

        public string FirmwareVersion
        {
            get
            {
                var value = SignatureValue ?? string.Empty;
                int separator = value.LastIndexOf(FirmwareVersionSeparator);
                return separator < 0 ? string.Empty : value.Substring(separator + FirmwareVersionSeparator.Length);
            }
        }

        public abstract bool CompareName(DeviceSignature deviceNameToCompare);
    }
}
