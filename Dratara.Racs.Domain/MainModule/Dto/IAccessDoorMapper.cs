using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns a door as imported into the object the importer stores.
    /// </summary>
    public interface IAccessDoorMapper
    {
        AccessDoor Map(AccessDoorData accessDoorData);
    }
}
