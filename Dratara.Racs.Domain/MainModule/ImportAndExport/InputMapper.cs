using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported input's values onto a new input.
    /// </summary>
    public class InputMapper : DataMapper<InputData, Input>, IInputMapper
    {
    }
}
