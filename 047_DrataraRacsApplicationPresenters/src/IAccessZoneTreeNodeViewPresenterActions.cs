namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;

    /// <summary>
    /// Interface IAccessZoneTreeNodeViewPresenterActions
    /// </summary>
    public interface IAccessZoneTreeNodeViewPresenterActions : ITreeNodeViewPresenterActions
    {
        #region Properties
        /// <summary>
        /// Gets a value indicating whether this instance is parent controller active.
        /// </summary>
        /// <value><c>true</c> if this instance is parent controller active; otherwise, <c>false</c>.</value>
        bool IsParentControllerActive
        {
            // Read-only flag the presenter consults before offering commands that depend on the
            // parent controller.
            get;
        }
        #endregion
    }
}
