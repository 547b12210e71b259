namespace Dratara.Racs.Application.Presenters.TreeView
{
    using System;
    using Dratara.Application.Commands;
    using Dratara.Application.Commands.System;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Racs.Application.Views.TreeView;

    /// <summary>
    /// Interface IAccessZoneTreeNodeViewPresenter
    /// </summary>
    public interface IAccessZoneTreeNodeViewPresenter : ITreeNodeViewPresenter, ICommandTarget, ISystemObject, IDisposable, IAccessZoneTreeNodeViewPresenterActions, IAccessZoneTreeNodeViewPresenterCommandStates, IAccessZoneTreeNodeViewPresenterFSM
    {
        #region Properties
        /// <summary>
        /// Gets or sets the view.
        /// </summary>
        /// <value>The view.</value>
        IAccessZoneTreeNodeView View
        {
            // Typed to the access zone view, so this presenter can only drive that view and not a
            // general tree node view.
            get;
            set;
        }

        /// <summary>
        /// Gets the node data.
        /// </summary>
        /// <returns>TreeNodeData.</returns>
        TreeNodeData GetNodeData();
        #endregion
    }
}
