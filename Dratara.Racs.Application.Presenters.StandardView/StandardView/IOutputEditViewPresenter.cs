using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the output edit dialog.
    /// </summary>
    public interface IOutputEditViewPresenter : IEditViewPresenter
    {
    }
}
