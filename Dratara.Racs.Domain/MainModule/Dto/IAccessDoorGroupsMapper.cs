using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns a group of doors as imported into the object the importer stores.
    /// </summary>
    public interface IAccessDoorGroupsMapper
    {
        AccessDoorGroup Map(AccessDoorGroupData accessDoorGroupData);
    }
}
