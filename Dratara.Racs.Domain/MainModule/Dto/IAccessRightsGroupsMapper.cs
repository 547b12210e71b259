using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns a group of access rights as imported into the object the importer stores.
    /// </summary>
    public interface IAccessRightsGroupsMapper
    {
        AccessRightsGroup Map(AccessRightsGroupData accessRightsGroupData);
    }
}
