/*
 * Narrows the alarm-system-object presenter contract to an output node by adding a View typed to
 * the output view; node data comes from the base interface.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Commands;
    using Dratara.Application.Commands.System;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Racs.Application.Views.TreeView;

    /// <summary>
    /// Interface IAlarmSystemOutputTreeNodeViewPresenter
    /// </summary>
    public interface IAlarmSystemOutputTreeNodeViewPresenter : IAlarmSystemObjectTreeNodeViewPresenter
    {
        #region Properties
        /// <summary>
        /// Gets or sets the view.
        /// </summary>
        /// <value>The view.</value>
        IAlarmSystemOutputTreeNodeView View
        {
            // Hides the base interface's View; a class cannot have two View properties of
            // different types, so one of them must be implemented explicitly.
            get;
            set;
        }
        #endregion
    }
}
