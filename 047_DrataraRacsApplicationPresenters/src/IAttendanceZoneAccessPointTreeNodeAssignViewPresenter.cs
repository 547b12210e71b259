namespace Dratara.Racs.Application.Presenters.TreeView
{
    using System;
    using Dratara.Application.Commands;
    using Dratara.Application.Commands.System;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Racs.Application.Views.TreeView;


    /// <summary>
    /// Interface IAttendanceZoneAccessPointTreeNodeAssignViewPresenter
    /// </summary>
    public interface IAttendanceZoneAccessPointTreeNodeAssignViewPresenter : ITreeNodeAssignViewPresenter, ICommandTarget, ISystemObject, IDisposable
    {
        #region Properties
        /// <summary>
        /// Gets or sets the view.
        /// </summary>
        /// <value>The view.</value>
        IAttendanceZoneAccessPointTreeNodeAssignView View
        {
            // Typed to the attendance zone access point assign view, so this presenter drives an
            // assign view rather than a plain tree node view.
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
