using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Edits a remote command of a composite command, on its communication server.
    /// </summary>
    public class CompositeCommandsRemoteCommandEditViewParameters : EditViewParameters
    {
        public int CommunicationServerId { get; set; }
    }
}
