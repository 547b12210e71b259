using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the AccessControllerCreateWizard screen.
    /// </summary>
    [ViewPresenter]
    public class AccessControllerCreateWizardViewPresenter
    {
    }
}
