using System.Collections.Generic;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Sends the controllers the credentials of those ids that changed.
    /// </summary>
    public class ControllerPartialSynchronizationViewParameters
    {
        public IList<int> ModifiedCredentialsIds { get; set; }
    }
}
