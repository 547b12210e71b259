using System;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The members of the service of the composite commands that callers reach by casting its proxy service
    /// (which derives from this interface).
    /// </summary>
    public interface ICompositeCommandsService
    {
        int GetCommandsCount(int compositeCommandId);

        IList<CompositeCommandControlCommand> GetControlCommands(int compositeCommandId);

        IList<CompositeCommandRemoteCommand> GetRemoteCommands(int compositeCommandId);
    }
}
