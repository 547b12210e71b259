using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported function key's values onto a new function key.
    /// </summary>
    public class FunctionKeyMapper : DataMapper<FunctionKeyData, FunctionKey>, IFunctionKeyMapper
    {
    }
}
