using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns a special event's time value as imported into the object the importer stores.
    /// </summary>
    public interface ISpecialEventTimeValueMapper
    {
        SpecialEventTimeValue Map(SpecialEventTimeValueData specialEventTimeValueData);
    }
}
