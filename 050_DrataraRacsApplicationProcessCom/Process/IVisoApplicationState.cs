using Dratara.Application.Process.Core;

namespace Dratara.Racs.Application.Process.Common
{
    /// <summary>
    /// A process state of the program: it also answers the request to show the recent alerts.
    /// </summary>
    public interface IVisoApplicationState : IApplicationState, IVisoApplicationEvents
    {
    }
}
