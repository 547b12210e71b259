using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// A presenter whose view is a modal dialog (ShowDialog).
    /// </summary>
    public interface IDialogPresenter : IBaseViewPresenter
    {
    }
}
