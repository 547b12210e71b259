using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the event action edit dialog.
    /// </summary>
    public interface IEventActionEditViewPresenter : IEditViewPresenter
    {
    }
}
