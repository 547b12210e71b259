using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported control command's values onto a new control command.
    /// </summary>
    public class ControlCommandMapper : DataMapper<ControlCommandData, ControlCommand>, IControlCommandMapper
    {
    }
}
