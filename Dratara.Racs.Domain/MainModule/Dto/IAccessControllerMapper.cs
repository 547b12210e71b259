using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns a controller as imported into the object the importer stores.
    /// </summary>
    public interface IAccessControllerMapper
    {
        AccessController Map(AccessControllerData accessControllerData);
    }
}
