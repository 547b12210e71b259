using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the composite command remote command add dialog.
    /// </summary>
    public interface ICompositeCommandRemoteCommandAddViewPresenter : IAddViewPresenter
    {
    }
}
