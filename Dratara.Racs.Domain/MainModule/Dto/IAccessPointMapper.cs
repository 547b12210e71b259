using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns an access point as imported into the object the importer stores.
    /// </summary>
    public interface IAccessPointMapper
    {
        AccessPoint Map(AccessPointData accessPointData);
    }
}
