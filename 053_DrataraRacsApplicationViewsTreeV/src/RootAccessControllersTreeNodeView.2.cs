/*
 * Root node view for access controllers that forwards two commands, opening the controller wizard
 * and sending a configuration dump, to a typed presenter stored by the base RootTreeNodeView.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootAccessControllersTreeNodeView :
        RootTreeNodeView,
        IRootAccessControllersTreeNodeView,
        IRootAccessControllersTreeNodeViewEvents
    {
        public RootAccessControllersTreeNodeView( ITreeView treeView ) : base( treeView ) { }

        /// <summary>
        /// Hides the base property; reading casts the stored handler, which throws
        /// InvalidCastException if it has another type.
        /// </summary>
        public new IRootAccessControllersTreeNodeViewEvents EventsHandler
        {
            get { return (IRootAccessControllersTreeNodeViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Both forwarders do nothing while no handler is attached.
        /// </summary>
        public void OnShowAccessControllerWizardCommand( )
        {
            EventsHandler?.OnShowAccessControllerWizardCommand( );
        }

        public void OnSendConfigurationDumpCommand( ) { EventsHandler?.OnSendConfigurationDumpCommand( ); }
    }
}
