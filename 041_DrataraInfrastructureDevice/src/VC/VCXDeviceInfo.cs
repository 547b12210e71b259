/*
 * Groups VCX connection defaults (address, user, password, port, key) and naming and version
 * strings as compile-time constants.
 */
namespace Dratara.Infrastructure.Device.VC
{
    public class VCXDeviceInfo
    {
        public const string ADDRESS = "";
        public const string USER = "";
        public const string PASSWORD = "";
        public const int PORT = 1;
        /// <summary>
        /// C# allows an array-typed const only with the value null.
        /// </summary>
        public const byte[] KEY = null;

        public const string NAME = "VCX v1.x";
        public const string FULL_NAME = "VCX v1.x fv1.x";
        public const string DESCRIPTION = "VCX v1.x fv1.x";
        public const string VERSION = "v1.x";
        public const string FIRMWARE_VERSION = "v1.x";
    }
}
