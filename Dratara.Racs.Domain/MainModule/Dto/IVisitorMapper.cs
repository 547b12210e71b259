using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns a visitor as imported into the object the importer stores.
    /// </summary>
    public interface IVisitorMapper
    {
        AccessUserVisitor Map(VisitorData visitorData);
    }
}
