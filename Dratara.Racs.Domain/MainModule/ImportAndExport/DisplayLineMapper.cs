using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported display line's values onto a new display line.
    /// </summary>
    public class DisplayLineMapper : DataMapper<DisplayLineData, DisplayLine>, IDisplayLineMapper
    {
    }
}
