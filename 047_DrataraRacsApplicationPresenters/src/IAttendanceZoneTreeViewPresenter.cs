/*
 * Defines the presenter contract for the whole attendance-zone tree, rather than a single node, on
 * top of the tree-view presenter base.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using System;
    using Dratara.Application.Commands;
    using Dratara.Application.Commands.System;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Racs.Application.Views.TreeView;

    /// <summary>
    /// Interface IAttendanceZoneTreeViewPresenter
    /// </summary>
    public partial interface IAttendanceZoneTreeViewPresenter : ITreeViewPresenter, ICommandTarget, ISystemObject, IDisposable
    {
        #region Properties
        /// <summary>
        /// Gets or sets the view.
        /// </summary>
        /// <value>The view.</value>
        new IAttendanceZoneTreeView View
        {
            // Declared with new, so it hides the base tree-view presenter's View and gives callers
            // the attendance-zone view type.
            get;
            set;
        }
        #endregion
    }
}
