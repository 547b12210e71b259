// Stand-in for the Tiandy NVSSDK, the camera vendor's native device SDK, which talks the
// devices' own protocol. The SDK and its devices are not rebuilt: this plain stand-in keeps the calls the
// Tiandy driver makes and hands them to the device stand-in's client (stubs/CameraStandIns,
// DeviceSdkClient), which logs in to the device at the address and port given, asks its channels, a
// picture and its live stream, and plays that into the window given. No PTZ.
using System;
using CameraStandIns;

namespace TiandyNvsSdk
{
    public static class NvsSdk
    {
        private static readonly DeviceSdkClient Client = new DeviceSdkClient();

        public static bool Init()
        {
            return true;
        }

        /// <returns>The login id, or 0 when the login failed; then <paramref name="error"/> tells why.</returns>
        public static long Login(string address, int port, string user, string password, out int error)
        {
            return Client.Login(address, port, user, password, out error);
        }

        public static bool Logout(long loginId)
        {
            return Client.Logout(loginId);
        }

        public static string GetErrorMessage(int error)
        {
            return Client.GetErrorMessage(error);
        }

        public static int GetChannelCount(long loginId)
        {
            return Client.GetChannelCount(loginId);
        }

        /// <returns>The JPEG picture, or null.</returns>
        public static byte[] CapturePicture(long loginId, int channel, int quality)
        {
            return Client.CapturePicture(loginId, channel);
        }

        /// <returns>The play id, or 0 when playing failed.</returns>
        public static long RealPlay(long loginId, int channel, IntPtr windowHandle, bool mainStream)
        {
            return Client.RealPlay(loginId, channel, windowHandle);
        }

        public static bool StopRealPlay(long playId)
        {
            return Client.StopRealPlay(playId);
        }

        public static bool PtzControl(long loginId, int channel, int command, int speed, bool stop)
        {
            return false;
        }
    }
}
