/*
 * Root node view for access rights whose only addition to RootTreeNodeView is an EventsHandler
 * typed as IRootAccessRightsTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootAccessRightsTreeNodeView :
        RootTreeNodeView,
        IRootAccessRightsTreeNodeView,
        IRootAccessRightsTreeNodeViewEvents
    {
        public RootAccessRightsTreeNodeView( ITreeView treeView ) : base( treeView ) { }

        /// <summary>
        /// Reading casts the base handler, so a handler set must implement this interface.
        /// </summary>
        public new IRootAccessRightsTreeNodeViewEvents EventsHandler
        {
            get { return (IRootAccessRightsTreeNodeViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
