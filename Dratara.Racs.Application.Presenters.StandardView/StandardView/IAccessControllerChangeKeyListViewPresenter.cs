using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the dialog that sends a new communication key to the access controllers.
    /// </summary>
    public interface IAccessControllerChangeKeyListViewPresenter : IViewPresenter
    {
    }
}
