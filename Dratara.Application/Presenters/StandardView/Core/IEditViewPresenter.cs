namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// The presenter of a dialog that edits an object.
    /// </summary>
    public interface IEditViewPresenter : IDialogPresenter
    {
    }
}
