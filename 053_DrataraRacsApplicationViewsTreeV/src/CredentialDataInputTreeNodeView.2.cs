/*
 * Node view for a credential data input whose only addition to TreeNodeView is an EventsHandler
 * typed as ICredentialDataInputTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class CredentialDataInputTreeNodeView :
        TreeNodeView,
        ICredentialDataInputTreeNodeView,
        ICredentialDataInputTreeNodeViewEvents
    {
        public CredentialDataInputTreeNodeView( ITreeView treeView ) : base( treeView ) { }

        /// <summary>
        /// Reading casts the base handler, so any handler set must implement this interface.
        /// </summary>
        public new ICredentialDataInputTreeNodeViewEvents EventsHandler
        {
            get { return (ICredentialDataInputTreeNodeViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
