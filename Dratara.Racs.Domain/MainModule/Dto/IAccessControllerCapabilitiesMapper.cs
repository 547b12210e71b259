using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns a controller's capabilities as imported into the object the importer stores.
    /// </summary>
    public interface IAccessControllerCapabilitiesMapper
    {
        AccessControllerCapabilities Map(AccessControllerCapabilitiesData accessControllerCapabilitiesData);
    }
}
