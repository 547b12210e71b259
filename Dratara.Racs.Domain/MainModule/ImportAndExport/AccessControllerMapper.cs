using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported access controller's values onto a new access controller.
    /// </summary>
    public class AccessControllerMapper : DataMapper<AccessControllerData, AccessController>, IAccessControllerMapper
    {
    }
}
