/*
 * Scans device ids one at a time and returns a view for each id whose device answers a connect
 * probe. The range scan calls the single-id Find for each id. Before each probe it raises the
 * progress delegate and checks a stop flag that Break sets. Nothing in this class clears that
 * flag, so after Break an instance scans no further ids.
 */
using System.Collections.Generic;
using Dratara.Infrastructure.Communication.Valnerio3Net.Views;
using Dratara.Infrastructure.Device;

namespace Dratara.Infrastructure.Communication.Valnerio3Net.Core.Finder
{
    public delegate void RsValnerioDeviceFinderProgressEvent(byte currentId);

    public class RsValnerioDeviceFinder : IValnerioDeviceFinder
    {
        public RsValnerioDeviceFinderProgressEvent OnRsValnerioDeviceFinderProgress;

        private readonly ConnectionParameters _currentConnectionParameters;
        private bool _break;

        public RsValnerioDeviceFinder(ConnectionParameters parameters)
        {
            _currentConnectionParameters = parameters;
        }

        #region IValnerioDeviceFinder Members

        public List<IValnerioDeviceView> Find()
        {
            // The default range leaves out ids 0 and 255.
            return Find(1, 254);
        }

        public List<IValnerioDeviceView> Find(byte minId, byte maxId)
        {
            var result = new List<IValnerioDeviceView>();
            // With maxId 255, current <= maxId is always true because the byte wraps to 0, so the
            // break after maxId is what ends the loop. If minId > maxId, no id is probed and the
            // list is empty.
            for (byte current = minId; current <= maxId; current++)
            {
                if (_break)
                    break;

                if (OnRsValnerioDeviceFinderProgress != null)
                    OnRsValnerioDeviceFinderProgress(current);

                IValnerioDeviceView view = Find(current);
                if (view!= null)
                    result.Add(view);

                if (current == maxId)
                    break;
            }
            return result;
        }

        public IValnerioDeviceView Find(byte id)
        {
            // Each probe builds a new view. Only one that connects is filled from object 1 and
            // returned, and it comes back already disconnected, so callers must Connect again
            // before any other transaction.
            var test = new RsValnerioDeviceView(_currentConnectionParameters, id);

            bool connect = test.Connect();

            if (connect)
            {
                // Fill in the device information, and return results
                test.UpdateDevice();
                test.Disconnect();
            }

            if (!connect)
                return null;

            return test;
        }

        public void Break()
        {
            _break = true;
        }

        #endregion
    }
}
