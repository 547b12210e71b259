using System;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The members of the service of the fire protection system terminals that callers reach by casting its proxy service
    /// (which derives from this interface).
    /// </summary>
    public interface IFireProtectionSystemVirtualTerminalService
    {
        IList<FireProtectionSystemZone> GetZonesByTerminalId(int fireProtectionSystemVirtualTerminalId);

        IList<FireProtectionSystemInput> GetUnassignedInputsByTerminalId(int fireProtectionSystemVirtualTerminalId);

        IList<FireProtectionSystemOutput> GetOutputsByTerminalId(int fireProtectionSystemVirtualTerminalId);
    }
}
