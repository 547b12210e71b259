/*
 * Declares the non-root system event log filter node presenter, combining tree node presenter
 * behaviour with ISystemObject.
 */
namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    using Dratara.Application.Commands.System;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Racs.Application.Views.TreeView.Common;

    public interface ISystemEventLogFilterTreeNodeViewPresenter :
        ITreeNodeViewPresenter, ISystemObject
    {
        /// <summary>
        /// Settable reference to the filter node's view.
        /// </summary>
        ISystemEventLogFilterTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();
    }
}
