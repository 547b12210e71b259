using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported visitor's values onto a new visitor.
    /// </summary>
    public class VisitorMapper : DataMapper<VisitorData, AccessUserVisitor>, IVisitorMapper
    {
    }
}
