namespace Dratara.Racs.Application.Presenters.TreeView
{
    using System;
    using Dratara.Application.Commands;
    using Dratara.Application.Commands.System;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Racs.Application.Views.TreeView;

    /// <summary>
    /// Interface IAlarmZoneOutputTreeNodeViewPresenter
    /// </summary>
    public interface IAlarmZoneOutputTreeNodeViewPresenter : ITreeNodeViewPresenter, ICommandTarget, ISystemObject, IDisposable
    {
        #region Properties
        /// <summary>
        /// Gets or sets the view.
        /// </summary>
        /// <value>The view.</value>
        IAlarmZoneOutputTreeNodeView View
        {
            // Setter allows the view to be attached after construction, so members that touch the
            // view must cope with it being unset.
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
