using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The wizard that creates an entry (a door with its access points) on a controller.
    /// </summary>
    [ViewPresenter]
    public class EntryCreateWizardViewPresenter
    {
    }
}
