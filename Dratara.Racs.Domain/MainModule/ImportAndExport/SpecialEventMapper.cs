using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported special event's values onto a new special event.
    /// </summary>
    public class SpecialEventMapper : DataMapper<SpecialEventData, SpecialEvent>, ISpecialEventMapper
    {
    }
}
