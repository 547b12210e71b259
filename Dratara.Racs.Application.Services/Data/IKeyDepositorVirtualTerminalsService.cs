using System;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The members of the service of the key depositor terminals that callers reach by casting its proxy service
    /// (which derives from this interface).
    /// </summary>
    public interface IKeyDepositorVirtualTerminalsService
    {
        int Count(int controllerId = 0);

        KeyDepositorVirtualTerminal GetListItemById(int id);
    }
}
