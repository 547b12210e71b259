using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the kone group controller dop add dialog.
    /// </summary>
    public interface IKoneGroupControllerDopAddViewPresenter : IAddViewPresenter
    {
    }
}
