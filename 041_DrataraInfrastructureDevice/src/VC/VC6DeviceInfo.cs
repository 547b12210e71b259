/*
 * Holds the VC6 version and description as compile-time string constants.
 */
namespace Dratara.Infrastructure.Device.VC
{
    public class VC6DeviceInfo
    {
        public const string VERSION = "6";
        public const string DESCRIPTION = "VC6";
    }
}
