namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// The presenter of the dialog shown when another operator changed or deleted the object being saved.
    /// </summary>
    public interface IOptimisticConcurrencyViewPresenter : IDialogPresenter
    {
    }
}
