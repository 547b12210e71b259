using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns a special event as imported into the object the importer stores.
    /// </summary>
    public interface ISpecialEventMapper
    {
        SpecialEvent Map(SpecialEventData specialEventData);
    }
}
