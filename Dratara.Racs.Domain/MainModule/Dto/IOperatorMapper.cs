using Dratara.Domain.Security.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns an operator as imported into the object the importer stores.
    /// </summary>
    public interface IOperatorMapper
    {
        Operator Map(OperatorData operatorData);
    }
}
