using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported access door groups's values onto a new access door groups.
    /// </summary>
    public class AccessDoorGroupsMapper : DataMapper<AccessDoorGroupData, AccessDoorGroup>, IAccessDoorGroupsMapper
    {
    }
}
