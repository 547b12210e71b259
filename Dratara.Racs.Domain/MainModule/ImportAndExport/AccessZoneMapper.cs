using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported access zone's values onto a new access zone.
    /// </summary>
    public class AccessZoneMapper : DataMapper<AccessZoneData, AccessZone>, IAccessZoneMapper
    {
    }
}
