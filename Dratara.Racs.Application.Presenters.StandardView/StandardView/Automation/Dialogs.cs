using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Shows a dialog modally and answers the result its presenter ended it with.
    /// </summary>
    internal static class Dialogs
    {
        public static object Show(IBaseViewPresenter presenter, object parameters, IBaseView parentView)
        {
            object result = null;
            presenter.ShowDialog(r => result = r, parameters, parentView);
            return result;
        }
    }
}
