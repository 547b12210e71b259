using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported display's values onto a new display.
    /// </summary>
    public class DisplayMapper : DataMapper<DisplayData, Display>, IDisplayMapper
    {
    }
}
