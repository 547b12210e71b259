namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// The presenter of a dialog that assigns objects to another one.
    /// </summary>
    public interface IAssignViewPresenter : IDialogPresenter
    {
        /// <summary>The IDs of the objects assigned by the last dialog that succeeded.</summary>
        int[] AssignedRowIds { get; }
    }
}
