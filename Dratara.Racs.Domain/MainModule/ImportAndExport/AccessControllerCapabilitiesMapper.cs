using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported controller's capabilities (its limits) onto new capabilities.
    /// </summary>
    public class AccessControllerCapabilitiesMapper : DataMapper<AccessControllerCapabilitiesData, AccessControllerCapabilities>, IAccessControllerCapabilitiesMapper
    {
    }
}
