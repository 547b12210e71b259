using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns access rights as imported into the object the importer stores.
    /// </summary>
    public interface IAccessRightsMapper
    {
        AccessRights Map(AccessRightsData accessRightsData);
    }
}
