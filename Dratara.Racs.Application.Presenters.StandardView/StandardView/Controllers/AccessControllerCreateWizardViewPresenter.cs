using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the wizard that creates an access controller in a network. The help index names it; its view
    /// names a controller add view that no file holds (and 047's callers that open it are left out), so it has no members.
    /// </summary>
    [ViewPresenter]
    public class AccessControllerCreateWizardViewPresenter
    {
    }
}
