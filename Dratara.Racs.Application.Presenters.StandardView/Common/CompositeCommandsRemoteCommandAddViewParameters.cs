using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Adds a remote command to the composite command of that id, on its communication server.
    /// </summary>
    public class CompositeCommandsRemoteCommandAddViewParameters : AddViewParameters
    {
        public int CommunicationServerId { get; set; }
    }
}
