using System.Collections.Generic;
using Dratara.Domain.Security.Entities;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// Told the entries newly written to the operator activity log (what operators changed).
    /// </summary>
    public interface IOperatorActivityLogObserver
    {
        void HandleOperatorActivityLogs(IList<OperatorActivityLog> operatorActivityLogs);
    }
}
