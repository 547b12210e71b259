using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the kone group controller dop edit dialog.
    /// </summary>
    public interface IKoneGroupControllerDopEditViewPresenter : IEditViewPresenter
    {
    }
}
