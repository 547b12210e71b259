using System;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The members of the service of the automation points that callers reach by casting its proxy service
    /// (which derives from this interface).
    /// </summary>
    public interface IAutomationPointsService
    {
        bool HasOrganizationSufficeintAccessLevel(int organizationId, int id);
    }
}
