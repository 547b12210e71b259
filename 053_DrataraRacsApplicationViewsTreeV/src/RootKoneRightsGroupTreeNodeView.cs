/*
 * Abstract base for the rights-group root nodes derived from it; it narrows the base events
 * handler to IRootKoneRightsGroupTreeNodeViewEvents so those subclasses share one typed property.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public abstract class RootKoneRightsGroupTreeNodeView : RootTreeNodeView, IRootKoneRightsGroupTreeNodeView, IRootKoneRightsGroupTreeNodeViewEvents
    {
        /// <summary>
        /// Protected, so only subclasses can call it.
        /// </summary>
        protected RootKoneRightsGroupTreeNodeView(ITreeView treeView) : base(treeView) { }
        public new IRootKoneRightsGroupTreeNodeViewEvents EventsHandler
        {
            get => (IRootKoneRightsGroupTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
    }
}
