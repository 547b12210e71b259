/*
 * Discovers network devices by collecting online-found replies from the shared QuateLio manager
 * until one second passes without a reply. Only replies whose names mention racs or mct are kept,
 * and duplicate endpoints are collapsed. Each remaining endpoint gets its own
 * RacsValnerioDeviceView, which must connect before it is returned. The timer and wait handle are
 * static, so every finder instance shares them and each Find call replaces them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using Dratara.Infrastructure.Communication.Valnerio3Net.Core.Communication.Implementation;
using Dratara.Infrastructure.Communication.Valnerio3Net.Views;
using Dratara.Infrastructure.Communication.QuateLio;

namespace Dratara.Infrastructure.Communication.Valnerio3Net.Core.Finder
{
    /// <summary>
    /// Finds devices through the QuateLio manager's online-found events. It then checks each one by
    /// opening a session and reading its identity.
    /// </summary>
    public class RacsValnerioDeviceFinder : IValnerioDeviceFinder
    {
        private readonly QuateLioConnectionParameters _currentConnectionParameters;

        public RacsValnerioDeviceFinder(QuateLioConnectionParameters parameters)
        {
            _currentConnectionParameters = parameters;
        }

        /// <summary>
        /// Endpoint key used to remove duplicates. Two instances are equal when their addresses are
        /// equal and their ports match. The hash multiplies the address hash by 397, lets overflow
        /// wrap, and XORs in the port; a null address counts as 0.
        /// </summary>
        class Device
        {
            public IPAddress Ip { get; set; }
            public int Port { get; set; }

            protected bool Equals(Device other)
            {
                return Equals(Ip, other.Ip) && Port == other.Port;
            }

            public override bool Equals(object obj)
            {
                if (ReferenceEquals(null, obj)) return false;
                if (ReferenceEquals(this, obj)) return true;
                if (obj.GetType() != GetType()) return false;
                return Equals((Device) obj);
            }

            public override int GetHashCode()
            {
                unchecked
                {
                    return ((Ip != null ? Ip.GetHashCode() : 0) * 397) ^ Port;
                }
            }
        }
		
        private List<Device> _list;
		
        private static Timer _searchTimer;
		
        private static AutoResetEvent _searchEvent;
		
        /// <summary>
        /// Each reply pushes the timer's single firing one more second ahead, so the search ends
        /// one second after the last reply. The name is lowercased before matching, so "RACS-1" and
        /// "Mct" both pass.
        /// </summary>
        private void DeviceFound(IPAddress gateIp, ushort gatePort, IPAddress remoteIp, ushort remotePort, string name, string remoteFirmware, List<String> list)
        {
            _searchTimer.Change(1000, Timeout.Infinite);
			if (name.ToLower().Contains("racs")||name.ToLower().Contains("mct"))
			{
				Device device = new Device() {Ip = remoteIp, Port = remotePort};
				_list.Add(device);
			}
        }

        private static void SearchTimerCallback(object state)
        {
            _searchEvent.Set();
        }

        public List<IValnerioDeviceView> Find()
        {
            _list = new List<Device>();
            _searchTimer = new Timer(SearchTimerCallback);
            _searchEvent   = new AutoResetEvent(false);


            _currentConnectionParameters.QuateLioManager.OnDeviceOnlineFound += DeviceFound;
            // The timer is armed before asking, so with no replies the wait ends about one second
            // from here. The three requests, 50 ms apart, all go out within that second.
            _searchTimer.Change(1000, Timeout.Infinite);
            _currentConnectionParameters.QuateLioManager.AskForDevicesOnline();
            Thread.Sleep(50);
            _currentConnectionParameters.QuateLioManager.AskForDevicesOnline();
            Thread.Sleep(50);
            _currentConnectionParameters.QuateLioManager.AskForDevicesOnline();
            Thread.Sleep(50);

            _searchEvent.WaitOne();

            // Unsubscribing here stops late replies from adding to the list while it is read
            // below.
            _currentConnectionParameters.QuateLioManager.OnDeviceOnlineFound -= DeviceFound;

            //remove duplicities
            var foundedDevices = new List<Device>();
            // Contains uses Device.Equals, so a device that answered all three requests from the
            // same address and port is kept once, in order of first arrival.
            foreach (var device in _list)
            {
                if ( !foundedDevices.Contains(device))
                    foundedDevices.Add(device);
            }

            var foundedDevicesViews = new List<IValnerioDeviceView>();
            foreach (var foundedDevice in foundedDevices)
            {
                var connectionParameters = new QuateLioConnectionParameters
                                               {
                                                   CommunicationPassword = _currentConnectionParameters.CommunicationPassword,
                                                   IPAddress = foundedDevice.Ip.ToString(),
                                                   Port = (ushort)foundedDevice.Port,
                                                   QuateLioManager = _currentConnectionParameters.QuateLioManager,
                                                   CommunicationTimeout = _currentConnectionParameters.CommunicationTimeout
                                               };
                var racsDevice = new RacsValnerioDeviceView(connectionParameters);
                
                // Only devices that accept a session and name themselves as a DEV slave are kept.
                // UpdateDevice fills the view before the session is released, and the returned
                // views stay subscribed to the manager until disposed.
                if ( racsDevice.Connect() )
                {
                    racsDevice.UpdateDevice();
                    racsDevice.Disconnect();

                    foundedDevicesViews.Add(racsDevice);
                }
            }

            return foundedDevicesViews;
        }

        public List<IValnerioDeviceView> Find(byte minId, byte maxId)
        {
            // The range is not used, so this returns the same result as the full search.
            return Find();
        }

        public IValnerioDeviceView Find(byte id)
        {
            return null;            
        }

        public void Break()
        {
        }
    }
}
