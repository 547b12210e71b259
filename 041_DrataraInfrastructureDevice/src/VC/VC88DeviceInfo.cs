/*
 * Holds the VC88 version and description as compile-time string constants.
 */
namespace Dratara.Infrastructure.Device.VC
{
    public class VC88DeviceInfo
    {
        public const string VERSION = "88";
        public const string DESCRIPTION = "VC88";
    }
}
