using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the kone group controller group edit dialog.
    /// </summary>
    public interface IKoneGroupControllerGroupEditViewPresenter : IEditViewPresenter
    {
    }
}
