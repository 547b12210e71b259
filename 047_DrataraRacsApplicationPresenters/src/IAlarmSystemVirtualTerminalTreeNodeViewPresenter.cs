namespace Dratara.Racs.Application.Presenters.TreeView
{
    using System;
    using Dratara.Application.Commands;
    using Dratara.Application.Commands.System;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Racs.Application.Views.TreeView;


    /// <summary>
    /// Interface IAlarmSystemVirtualTerminalTreeNodeViewPresenter
    /// </summary>
    public interface IAlarmSystemVirtualTerminalTreeNodeViewPresenter : ITreeNodeViewPresenter, ICommandTarget, ISystemObject, IDisposable
    {
        #region Properties
        /// <summary>
        /// Gets or sets the view.
        /// </summary>
        /// <value>The view.</value>
        IAlarmSystemVirtualTerminalTreeNodeView View
        {
            // Typed to the virtual terminal view; this presenter does not derive from the alarm
            // system object presenter, so it has its own View and node data.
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
