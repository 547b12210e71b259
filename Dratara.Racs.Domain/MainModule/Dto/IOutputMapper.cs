using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns an output as imported into the object the importer stores.
    /// </summary>
    public interface IOutputMapper
    {
        Output Map(OutputData outputData);
    }
}
