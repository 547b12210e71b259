/*
 * Contract for finding devices by numeric id: scan a default range, scan a given range, or probe
 * one id, with Break to stop a scan that is running.
 */
using System.Collections.Generic;
using Dratara.Infrastructure.Communication.Valnerio3Net.Views;

namespace Dratara.Infrastructure.Communication.Valnerio3Net.Core.Finder
{
    public interface IValnerioDeviceFinder
    {
        List<IValnerioDeviceView> Find();

        List<IValnerioDeviceView> Find(byte minId, byte maxId);

        IValnerioDeviceView Find(byte id);

        void Break();
    }
}
