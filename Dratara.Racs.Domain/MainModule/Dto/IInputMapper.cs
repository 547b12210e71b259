using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns an input as imported into the object the importer stores.
    /// </summary>
    public interface IInputMapper
    {
        Input Map(InputData inputData);
    }
}
