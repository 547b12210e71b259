using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the access controller create wizard.
    /// </summary>
    public interface IAccessControllerCreateWizardViewPresenter : IDialogPresenter
    {
        /// <summary>
        /// The controller the wizard created (0 when none).
        /// </summary>
        int AddedControllerId { get; }

        /// <summary>
        /// The network the wizard put the controller on.
        /// </summary>
        int NetworkId { get; }
    }
}
