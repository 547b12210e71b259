using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported special event time value's values onto a new special event time value.
    /// </summary>
    public class SpecialEventTimeValueMapper : DataMapper<SpecialEventTimeValueData, SpecialEventTimeValue>, ISpecialEventTimeValueMapper
    {
    }
}
