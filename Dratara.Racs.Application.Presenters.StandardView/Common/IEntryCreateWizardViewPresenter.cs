using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the entry create wizard.
    /// </summary>
    public interface IEntryCreateWizardViewPresenter : IDialogPresenter
    {
    }
}
