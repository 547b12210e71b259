using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Edits a control command of a composite command, on its communication server.
    /// </summary>
    public class CompositeCommandControlCommandEditViewParameters : EditViewParameters
    {
        public int CommunicationServerId { get; set; }
    }
}
