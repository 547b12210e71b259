namespace Dratara.Racs.Application.Presenters.TreeView
{
    using System;
    using Dratara.Application.Commands;
    using Dratara.Application.Commands.System;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Racs.Application.Views.TreeView;

    /// <summary>
    /// Interface IAlarmZoneTreeNodeViewPresenter
    /// </summary>
    public interface IAlarmZoneTreeNodeViewPresenter : ITreeNodeViewPresenter, ICommandTarget, ISystemObject, IDisposable, IAlarmZoneTreeNodeViewPresenterActions, IAlarmZoneTreeNodeViewPresenterCommandStates, IAlarmZoneTreeNodeViewPresenterFSM
    {
        #region Properties
        /// <summary>
        /// Gets or sets the view.
        /// </summary>
        /// <value>The view.</value>
        IAlarmZoneTreeNodeView View
        {
            // Typed to the alarm zone view, so this presenter can only drive that view and not a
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
