namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Called by a presenter shown as a dialog with its result (an AddViewDialogResult, an
    /// EditViewDialogResult, ...) when the dialog closes.
    /// </summary>
    public delegate void DialogResultCallback(object result);
}
