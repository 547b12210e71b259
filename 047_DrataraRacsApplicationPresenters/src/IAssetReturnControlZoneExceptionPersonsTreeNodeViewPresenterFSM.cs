namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;

    /// <summary>
    /// Interface IAssetReturnControlZoneExceptionPersonsTreeNodeViewPresenterFSM
    /// </summary>
    public interface IAssetReturnControlZoneExceptionPersonsTreeNodeViewPresenterFSM : IRootTreeNodeViewPresenterFSM
    {
        #region Properties
        /// <summary>
        /// Gets the state assigning exception persons.
        /// </summary>
        /// <value>The state assigning exception persons.</value>
        IRootTreeNodeViewState StateAssigningExceptionPersons
        {
            // Read-only state entered while exception persons are being assigned; the state
            // machine owns the instance.
            get;
        }
        #endregion
    }
}
