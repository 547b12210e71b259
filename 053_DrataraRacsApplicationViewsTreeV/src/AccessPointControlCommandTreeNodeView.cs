/*
 * Node view for one access point control command, built on TreeNodeView, with its events handler
 * narrowed to the command events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;


    public class AccessPointControlCommandTreeNodeView : TreeNodeView, IAccessPointControlCommandTreeNodeView
    {
        public AccessPointControlCommandTreeNodeView(ITreeView treeView) : base( treeView )
        { }

        /// <summary>
        /// A value set here lands in the base handler; reading it back casts, so null stays null.
        /// </summary>
        public new IAccessPointControlCommandTreeNodeViewEvents EventsHandler { get=>(IAccessPointControlCommandTreeNodeViewEvents)base.EventsHandler; set=>base.EventsHandler=value; }
    }
}
