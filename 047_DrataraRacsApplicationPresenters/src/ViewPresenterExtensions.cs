using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Showing a presenter's view with only its parameters, and asking with a check box, under the
    /// parameter names some tree presenters give them.
    /// </summary>
    public static class ViewPresenterExtensions
    {
        public static ConfirmationCheckableDialogResult QueryConfirmationCheckable(this IViewLoader viewLoader, string message, string caption, string checkBoxText, bool isChecked, bool enabled)
        {
            return viewLoader.QueryConfirmationCheckable(message, caption, checkBoxText, isChecked, enabled);
        }

        public static void ShowView(this IBaseViewPresenter presenter, object viewParameters)
        {
            presenter.ShowView(ShowMode.Default, viewParameters);
        }
    }
}
