using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Shows a presenter's modal dialog and returns the result it ended with (the view loader runs a dialog
    /// to its end before LoadDialog returns).
    /// </summary>
    public static class PresenterDialog
    {
        public static object Show(IBaseViewPresenter presenter, object parameters, IBaseView parentView)
        {
            object result = null;
            presenter.ShowDialog(r => result = r, parameters, parentView);
            return result;
        }
    }
}
