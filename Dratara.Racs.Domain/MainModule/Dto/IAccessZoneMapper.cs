using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns an access zone as imported into the object the importer stores.
    /// </summary>
    public interface IAccessZoneMapper
    {
        AccessZone Map(AccessZoneData accessZoneData);
    }
}
