using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns a function key as imported into the object the importer stores.
    /// </summary>
    public interface IFunctionKeyMapper
    {
        FunctionKey Map(FunctionKeyData functionKeyData);
    }
}
