using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported organization's values onto a new organization.
    /// </summary>
    public class OrganizationMapper : DataMapper<OrganizationData, Organization>, IOrganizationMapper
    {
    }
}
