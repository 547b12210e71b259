using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported access door's values onto a new access door.
    /// </summary>
    public class AccessDoorMapper : DataMapper<AccessDoorData, AccessDoor>, IAccessDoorMapper
    {
    }
}
