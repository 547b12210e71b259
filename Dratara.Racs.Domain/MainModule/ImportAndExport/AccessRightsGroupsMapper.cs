using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported access rights groups's values onto a new access rights groups.
    /// </summary>
    public class AccessRightsGroupsMapper : DataMapper<AccessRightsGroupData, AccessRightsGroup>, IAccessRightsGroupsMapper
    {
    }
}
