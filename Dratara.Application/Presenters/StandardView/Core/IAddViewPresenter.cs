namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// The presenter of a dialog that adds an object.
    /// </summary>
    public interface IAddViewPresenter : IDialogPresenter
    {
        /// <summary>The ID of the object added by the last dialog that succeeded.</summary>
        int AddedRowId { get; }
    }
}
