using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the access controller add dialog.
    /// </summary>
    public interface IAccessControllerAddViewPresenter : IAddViewPresenter
    {
        /// <summary>
        /// The controller the dialog added.
        /// </summary>
        int AddedControllerId { get; }
    }
}
