/*
 * Drives a Uniview device through the NetDevSdk wrapper. Login opens a session and keeps its id in
 * _loginId, which the snapshot, live view and PTZ calls then pass. Login also loads the channel
 * list that GetChannel and ChannelNumber search. Recorded video, stored pictures, RTSP links,
 * discovery and uploads throw NotSupportedException. Logout and Dispose close the session and
 * reset the id to 0, which means no session. Call Login first: until then the channel list is
 * empty, so every channel lookup throws.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using UniviewNetDevSdk;
using Dratara.Infrastructure.Cctv.Common;
using Dratara.Infrastructure.Cctv.Exceptions;
using Dratara.Infrastructure.Cctv.Localization;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Infrastructure.Cctv.Uniview
{
    /// <summary>
    /// Camera adapter for Uniview devices, over the vendor's device SDK (NetDevSdk). Channel ids are the
    /// device's channel numbers, from 1.
    /// </summary>
    public class UniviewCameraAdapter : ICameraAdapter
    {
        private static readonly bool _sdkInitialized = NetDevSdk.Init();
        /// <summary>
        /// Session id from NetDevSdk.Login; 0 means no session, and Login and Logout both test for
        /// it.
        /// </summary>
        private long _loginId;
        /// <summary>
        /// Error code from Login's out parameter. Only Login sets it, so after a failed snapshot or
        /// play it still holds the last login's code.
        /// </summary>
        private int _lastError;
        /// <summary>
        /// Channels found at the last login; until the first login it is empty, so GetChannel, and
        /// every call through ChannelNumber, throws.
        /// </summary>
        private ICameraChannel[] _channels = new ICameraChannel[0];

        public event PlayErrorEvent PlayError;

        public event DownloadProgressEvent DownloadProgress;

        public bool Login(CctvLoginData cctvLoginData, bool forceLogin = false)
        {
            // An open session is kept unless forceLogin is set, even if cctvLoginData names
            // another device or user.
            if (_loginId != 0 && !forceLogin)
            {
                return true;
            }
            // Closes any earlier session first, so its id isn't overwritten while it is still
            // open.
            Logout();
            _loginId = NetDevSdk.Login(cctvLoginData.Address, cctvLoginData.Port, cctvLoginData.User, cctvLoginData.Password, out _lastError);
            // A 0 id is a failed login; the exception text comes from the error code the same call
            // just set.
            if (_loginId == 0)
            {
                throw new CameraProviderLoginException(ExceptionMessages.CameraProviderLoginExceptionMessage.FormatWith(GetLastErrorMessage()));
            }
            // One channel per number from 1 to the device's count; each id is the number in
            // invariant digits, and each description is the localized camera text, a space and the
            // number. A count of 3 gives ids "1", "2" and "3"; 0 gives an empty list, and a
            // negative count makes Enumerable.Range throw. PTZ support stays false.
            _channels = Enumerable.Range(1, NetDevSdk.GetChannelCount(_loginId))
                .Select(number => (ICameraChannel)new UniviewCameraChannel(number.ToString(CultureInfo.InvariantCulture), CommonTextLocalization.CameraText + " " + number))
                .ToArray();
            return true;
        }

        public void Logout()
        {
            // A second call finds 0 and does nothing. The channel list is kept.
            if (_loginId != 0)
            {
                NetDevSdk.Logout(_loginId);
                _loginId = 0;
            }
        }

        public ICameraChannel[] GetChannels()
        {
            return _channels;
        }

        public ICameraChannel GetChannel(string channel)
        {
            // Exact, case-sensitive match on the id string, so "01" or " 1" doesn't find channel
            // "1".
            var cameraChannel = _channels.FirstOrDefault(c => c.Id == channel);
            if (cameraChannel == null)
            {
                throw new UndefinedCameraAdapterChannelIdException(ExceptionMessages.UndefinedCctvDeviceChannelIdExceptionMessage.FormatWith(channel));
            }
            return cameraChannel;
        }

        public VideoSource GetVideo(string channel, DateTime startDate, DateTime endDate)
        {
            throw new NotSupportedException(ExceptionMessagesLocalization.FunctionIsNotSupportedMessage);
        }

        public VideoSource GetVideo(string channel, DateTime startDate, int duration)
        {
            throw new NotSupportedException(ExceptionMessagesLocalization.FunctionIsNotSupportedMessage);
        }

        public Task<VideoSource> GetVideoAsync(string channel, DateTime startDate, DateTime endTime)
        {
            throw new NotSupportedException(ExceptionMessagesLocalization.FunctionIsNotSupportedMessage);
        }

        public ImageSource CapturePicture(string channel, ImageQuality? imageQuality)
        {
            // A null quality becomes High, and the enum value goes to the SDK as an int.
            var picture = NetDevSdk.CapturePicture(_loginId, ChannelNumber(channel), (int)(imageQuality ?? ImageQuality.High));
            if (picture == null)
            {
                throw new PictureCapturingException(ExceptionMessages.PictureCapturingDeviceNotRespondExceptionMessage);
            }
            // The timestamp is this machine's local time when the picture returns, not a time read
            // from the device.
            return new ImageSource("jpeg", picture, DateTime.Now);
        }

        public ImageSource GetPicture(string channel, DateTime dateTime, ImageQuality? imageQuality)
        {
            throw new NotSupportedException(ExceptionMessagesLocalization.FunctionIsNotSupportedMessage);
        }

        public Task<ImageSource> GetPictureAsync(string channel, DateTime dateTime, ImageQuality? imageQuality)
        {
            throw new NotSupportedException(ExceptionMessagesLocalization.FunctionIsNotSupportedMessage);
        }

        public int Playback(string channel, DateTime startDate, DateTime endDate, IntPtr windowHandle)
        {
            throw new NotSupportedException(ExceptionMessagesLocalization.FunctionIsNotSupportedMessage);
        }

        public long StartPlay(string channel, IntPtr windowHandle, bool useMainStream)
        {
            var playId = NetDevSdk.RealPlay(_loginId, ChannelNumber(channel), windowHandle, useMainStream);
            // A 0 play id is a failure. PlayError is raised with the window handle, no exception
            // is thrown, and the 0 is returned to the caller.
            if (playId == 0)
            {
                PlayError?.Invoke(ExceptionMessages.StartPlayVideoErrorMessage, windowHandle);
            }
            return playId;
        }

        public bool StopPlay(long realPlayHandle)
        {
            // Only the handle from StartPlay is passed, not the session id.
            return NetDevSdk.StopRealPlay(realPlayHandle);
        }

        public Uri GetRtspStreamUri(string channel, bool useMainStream)
        {
            throw new NotSupportedException();
        }

        public IDeviceUri[] DiscoveryDevices()
        {
            throw new NotSupportedException();
        }

        public string GetLastErrorMessage()
        {
            return _lastError == 0 ? string.Empty : NetDevSdk.GetErrorMessage(_lastError);
        }

        public bool SupportVideoRecording => false;

        public bool RequiredAsynchronousDownload => false;

        public PictureSupportLevel PictureSupportLevel => PictureSupportLevel.Limited;

        public bool CheckAbility(string abilityName)
        {
            return false;
        }

        public int StartUploadFile(string filePath, int fileType)
        {
            throw new NotSupportedException();
        }

        public void EndUpload(int uploadHandle)
        {
            throw new NotSupportedException();
        }

        public UploadFileState GetUploadState(int uploadHandle)
        {
            throw new NotSupportedException();
        }

        public void PtzCommand(string channel, int commandCode, int speed, string channelObjectId = "")
        {
            // Only the StopAll code sets the stop flag; any other code goes with stop false.
            var stop = commandCode == (int)PtzCommands.StopAll;
            NetDevSdk.PtzControl(_loginId, ChannelNumber(channel), commandCode, speed, stop);
        }

        public IList<PtzPreset> GetPtzPresets(string channelId)
        {
            // No presets are read from the device; each call returns a new empty list.
            return new List<PtzPreset>();
        }

        public IList<PtzPresetTour> GetPtzPresetTours(string channelId)
        {
            return new List<PtzPresetTour>();
        }

        private int ChannelNumber(string channel)
        {
            // Going through GetChannel makes an unknown id throw the undefined-channel exception,
            // not a parse error. Login builds ids from ints, so the parse succeeds.
            return int.Parse(GetChannel(channel).Id, CultureInfo.InvariantCulture);
        }

        public void Dispose()
        {
            Logout();
        }
    }
}
