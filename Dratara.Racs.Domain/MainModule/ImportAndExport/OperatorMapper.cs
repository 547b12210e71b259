using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported operator's values onto a new operator.
    /// </summary>
    public class OperatorMapper : DataMapper<OperatorData, Operator>, IOperatorMapper
    {
    }
}
