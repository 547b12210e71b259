using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the access user asset edit dialog.
    /// </summary>
    public interface IAccessUserAssetEditViewPresenter : IEditViewPresenter
    {
    }
}
