using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported access rights's values onto a new access rights.
    /// </summary>
    public class AccessRightsMapper : DataMapper<AccessRightsData, AccessRights>, IAccessRightsMapper
    {
    }
}
