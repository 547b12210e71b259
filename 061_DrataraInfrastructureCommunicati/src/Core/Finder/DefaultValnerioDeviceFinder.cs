/*
 * Finder that discovers nothing: both list searches return an empty list, the single-device search
 * returns null, and Break does nothing.
 */
using System;
using System.Collections.Generic;
using Dratara.Infrastructure.Communication.Valnerio3Net.Views;

namespace Dratara.Infrastructure.Communication.Valnerio3Net.Core.Finder
{
    public class DefaultValnerioDeviceFinder : IValnerioDeviceFinder
    {
        public List<IValnerioDeviceView> Find()
        {
            return new List<IValnerioDeviceView>();
        }

        public List<IValnerioDeviceView> Find(byte minId, byte maxId)
        {
            // Equal bounds pass this check. Only a minimum above the maximum throws, and a valid
            // range still yields an empty list.
            if (minId > maxId)
                throw new ArgumentOutOfRangeException("minId", minId, "Value higher that maxId");

            return new List<IValnerioDeviceView>();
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
