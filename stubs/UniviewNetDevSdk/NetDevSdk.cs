// Stand-in for the Uniview NETDEV SDK, the camera vendor's native device SDK, which talks
// the devices' own protocol. The SDK and its devices are not rebuilt: this plain stand-in keeps
// the calls the Uniview driver makes and answers that no device can be reached, so the driver
// runs and reports that to the user.
using System;

namespace UniviewNetDevSdk
{
    public static class NetDevSdk
    {
        /// <summary>
        /// The error code for a device that did not answer.
        /// </summary>
        public const int NoDeviceError = 1;

        public static bool Init()
        {
            return true;
        }

        /// <returns>The login id, or 0 when the login failed; then <paramref name="error"/> tells why.</returns>
        public static long Login(string address, int port, string user, string password, out int error)
        {
            error = NoDeviceError;
            return 0;
        }

        public static bool Logout(long loginId)
        {
            return false;
        }

        public static string GetErrorMessage(int error)
        {
            return error == NoDeviceError ? "The device did not answer (device SDK stand-in)" : "Error " + error;
        }

        public static int GetChannelCount(long loginId)
        {
            return 0;
        }

        /// <returns>The JPEG picture, or null.</returns>
        public static byte[] CapturePicture(long loginId, int channel, int quality)
        {
            return null;
        }

        /// <returns>The play id, or 0 when playing failed.</returns>
        public static long RealPlay(long loginId, int channel, IntPtr windowHandle, bool mainStream)
        {
            return 0;
        }

        public static bool StopRealPlay(long playId)
        {
            return false;
        }

        public static bool PtzControl(long loginId, int channel, int command, int speed, bool stop)
        {
            return false;
        }
    }
}
