using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported access point's values onto a new access point.
    /// </summary>
    public class AccessPointMapper : DataMapper<AccessPointData, AccessPoint>, IAccessPointMapper
    {
    }
}
