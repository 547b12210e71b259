using System;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The members of the service of the access points that callers reach by casting its proxy service
    /// (which derives from this interface).
    /// </summary>
    public interface IAccessPointsService
    {
        IList<AccessPointControlCommand> GetAccessPointControlCommands(int id);

        IList<AccessPointFunctionKey> GetAccessPointFunctionKeys(int accessPointId);

        IList<AccessPointInput> GetAccessPointInputs(int accessPointId);

        IList<AccessPointOutput> GetAccessPointOutputs(int accessPointId);
    }
}
