using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported output's values onto a new output.
    /// </summary>
    public class OutputMapper : DataMapper<OutputData, Output>, IOutputMapper
    {
    }
}
