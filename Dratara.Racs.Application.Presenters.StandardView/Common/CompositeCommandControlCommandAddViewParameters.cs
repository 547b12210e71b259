using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Adds a control command to the composite command of that id, on its communication server.
    /// </summary>
    public class CompositeCommandControlCommandAddViewParameters : AddViewParameters
    {
        public int CommunicationServerId { get; set; }
    }
}
