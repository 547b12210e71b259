using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the access rights select dialog.
    /// </summary>
    public interface IAccessRightsSelectViewPresenter : IDialogPresenter
    {
        /// <summary>
        /// The access rights selected.
        /// </summary>
        int AccessRightsId { get; }
    }
}
