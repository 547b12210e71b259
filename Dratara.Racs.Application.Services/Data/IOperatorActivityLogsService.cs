using System.Collections.Generic;
using Dratara.Domain.Security.Entities;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The members of the service of the operator activity log that the import sources reach (its
    /// proxy service derives from this interface).
    /// </summary>
    public interface IOperatorActivityLogsService
    {
        IList<OperatorActivityLog> GetAll();
    }
}
