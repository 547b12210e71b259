using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Infrastructure.Cctv.Common;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Application.Services.Data;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The live previews of the monitors: the channels of the stored CCTV devices, and a channel's stream played
    /// into a window by the device's driver (one preview a window).
    /// </summary>
    public class CctvPreviews : IDisposable
    {
        private readonly Dictionary<IntPtr, Tuple<ICameraAdapter, long, CctvDeviceChannelViewInfo>> _playing =
            new Dictionary<IntPtr, Tuple<ICameraAdapter, long, CctvDeviceChannelViewInfo>>();

        /// <summary>The channels of the devices the service holds (the missed ones left out).</summary>
        public static IList<CctvDeviceChannelViewInfo> Channels(ICctvDeviceProxyService devices)
        {
            return devices.GetAll()
                .SelectMany(device => devices.GetDeviceChannelsIncludingMissed(device.ID).Where(channel => !channel.Missed)
                    .Select(channel => new CctvDeviceChannelViewInfo
                    {
                        Device = device,
                        ChannelId = channel.ChannelID,
                        ChannelDescription = channel.Name ?? channel.ChannelName,
                        Visible = true,
                        UseMainStream = true
                    }))
                .ToList();
        }

        private static CctvLoginData LoginData(CctvDevice device)
        {
            return new CctvLoginData
            {
                Address = device.Address,
                Port = device.Port,
                User = device.User,
                Password = device.Password,
                AdditionalParameters = device.AdditionalParameters,
                CctvAuthentication = device.CctvAuthentication
            };
        }

        /// <summary>
        /// Does the work with the device's driver, logged in; the default when the driver can't be had or the device
        /// refuses the login.
        /// </summary>
        public static T WithDevice<T>(CctvDevice device, Func<ICameraAdapter, T> work)
        {
            using (var adapter = CameraProviderFactories.Instance.GetFactory(device.Provider).CreateAdapter())
            {
                if (!adapter.Login(LoginData(device)))
                    return default(T);
                try
                {
                    return work(adapter);
                }
                finally
                {
                    adapter.Logout();
                }
            }
        }

        /// <summary>The channel playing in the window, or null.</summary>
        public CctvDeviceChannelViewInfo Playing(IntPtr window)
        {
            Tuple<ICameraAdapter, long, CctvDeviceChannelViewInfo> preview;
            return _playing.TryGetValue(window, out preview) ? preview.Item3 : null;
        }

        /// <summary>
        /// Plays the channel into the window (stopping what played there); the driver's error when the device
        /// can't be logged in to or refuses the stream.
        /// </summary>
        public string Start(CctvDeviceChannelViewInfo channel, IntPtr window)
        {
            Stop(window);
            ICameraAdapter adapter = null;
            try
            {
                var device = channel.Device;
                adapter = CameraProviderFactories.Instance.GetFactory(device.Provider).CreateAdapter();
                long handle;
                if (!adapter.Login(LoginData(device)) || (handle = adapter.StartPlay(channel.ChannelId, window, channel.UseMainStream)) < 0)
                {
                    var error = adapter.GetLastErrorMessage();
                    adapter.Dispose();
                    channel.IsDeviceAlive = false;
                    return string.IsNullOrEmpty(error) ? channel.DeviceNameAndAddress : error;
                }
                channel.IsDeviceAlive = true;
                channel.IsCurrentlyUsed = true;
                _playing[window] = Tuple.Create(adapter, handle, channel);
                return null;
            }
            catch (Exception exception)
            {
                adapter?.Dispose();
                channel.IsDeviceAlive = false;
                return exception.Message;
            }
        }

        /// <summary>
        /// Plays a dialog's chosen channel of the device into its preview window (stopping what played there); false when
        /// no device or channel is chosen or the channel can't be played.
        /// </summary>
        public bool Start(CctvDevice device, string channelId, IntPtr window)
        {
            if (device == null || string.IsNullOrEmpty(channelId))
            {
                Stop(window);
                return false;
            }
            return Start(new CctvDeviceChannelViewInfo { Device = device, ChannelId = channelId, Visible = true, UseMainStream = true }, window) == null;
        }

        /// <summary>Stops the preview in the window; the channel that played there, or null.</summary>
        public CctvDeviceChannelViewInfo Stop(IntPtr window)
        {
            Tuple<ICameraAdapter, long, CctvDeviceChannelViewInfo> preview;
            if (!_playing.TryGetValue(window, out preview))
                return null;
            _playing.Remove(window);
            try
            {
                preview.Item1.StopPlay(preview.Item2);
                preview.Item1.Logout();
            }
            finally
            {
                preview.Item1.Dispose();
            }
            preview.Item3.IsCurrentlyUsed = false;
            return preview.Item3;
        }

        public IList<IntPtr> Windows
        {
            get { return _playing.Keys.ToList(); }
        }

        public void Dispose()
        {
            foreach (var window in Windows)
                Stop(window);
        }
    }
}
