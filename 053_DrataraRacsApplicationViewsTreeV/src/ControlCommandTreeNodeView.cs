/*
 * A control command tree node view that forwards the execute-remote command to its handler. The
 * handler is kept in the base class and exposed through the typed EventsHandler property.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class ControlCommandTreeNodeView : TreeNodeView, IControlCommandTreeNodeView, IControlCommandTreeNodeViewEvents
    {
        public ControlCommandTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public IControlCommandTreeNodeViewEvents EventsHandler
        {
            get { return (IControlCommandTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void OnExecuteRemoteCommand()
        {
            // Does nothing when no handler is assigned.
            EventsHandler?.OnExecuteRemoteCommand();
        }
    }
}
