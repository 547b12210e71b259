namespace Dratara.Racs.Application.Presenters.TreeView
{
    using System;
    using Dratara.Application.Commands;
    using Dratara.Application.Commands.System;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Racs.Application.Views.TreeView;

    /// <summary>
    /// Interface IAlarmSystemObjectTreeNodeViewPresenter
    /// </summary>
    public interface IAlarmSystemObjectTreeNodeViewPresenter : ITreeNodeViewPresenter, ICommandTarget, ISystemObject, IDisposable
    {
        #region Properties
        /// <summary>
        /// Gets or sets the view.
        /// </summary>
        /// <value>The view.</value>
        IAlarmSystemObjectTreeNodeView View
        {
            // Base View for every alarm system object presenter; input, output, user and zone
            // presenters each declare a narrower View over it.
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
