/*
 * A tree node for credential data input with no commands of its own. It only narrows EventsHandler
 * to the matching events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class CredentialDataInputTreeNodeView : TreeNodeView, ICredentialDataInputTreeNodeView, ICredentialDataInputTreeNodeViewEvents
    {
        public CredentialDataInputTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public new ICredentialDataInputTreeNodeViewEvents EventsHandler
        {
            // Throws if the stored handler is of another type.
            get { return (ICredentialDataInputTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
