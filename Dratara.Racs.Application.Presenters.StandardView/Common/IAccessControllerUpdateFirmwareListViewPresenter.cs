using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the access controller update firmware list.
    /// </summary>
    public interface IAccessControllerUpdateFirmwareListViewPresenter : IListViewPresenter
    {
    }
}
