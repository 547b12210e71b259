/*
 * Root node view for credential data inputs whose only addition to RootTreeNodeView is an
 * EventsHandler typed as IRootCredentialDataInputsTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootCredentialDataInputsTreeNodeView :
        RootTreeNodeView,
        IRootCredentialDataInputsTreeNodeView,
        IRootCredentialDataInputsTreeNodeViewEvents
    {
        public RootCredentialDataInputsTreeNodeView( ITreeView treeView ) : base( treeView ) { }

        /// <summary>
        /// The getter casts the base handler, so any handler set must implement this interface.
        /// </summary>
        public new IRootCredentialDataInputsTreeNodeViewEvents EventsHandler
        {
            get { return (IRootCredentialDataInputsTreeNodeViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
