using Dratara.Domain.Security.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns an organization as imported into the object the importer stores.
    /// </summary>
    public interface IOrganizationMapper
    {
        Organization Map(OrganizationData organizationData);
    }
}
