using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the card template select dialog.
    /// </summary>
    public interface ICardTemplateSelectViewPresenter : IDialogPresenter
    {
        /// <summary>
        /// The operator asked to open the card templates instead.
        /// </summary>
        bool CardTemplateModuleShouldBeOpened { get; }
    }
}
