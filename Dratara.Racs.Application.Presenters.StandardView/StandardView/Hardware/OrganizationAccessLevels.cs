using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The access levels an organization may be given on an object assigned to it.</summary>
    public static class OrganizationAccessLevels
    {
        public static IList<ListItem> GetListItems()
        {
            return new[]
            {
                new ListItem { Name = "Access allowed", Value = AccessLevel.AccessAllowed.ToString() },
                new ListItem { Name = "Read and write", Value = AccessLevel.ReadAndWriteObjectsAssignedToOrganization.ToString() }
            };
        }
    }
}
