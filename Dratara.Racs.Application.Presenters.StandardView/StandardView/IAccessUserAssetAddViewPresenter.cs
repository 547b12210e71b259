using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the access user asset add dialog.
    /// </summary>
    public interface IAccessUserAssetAddViewPresenter : IAddViewPresenter
    {
    }
}
