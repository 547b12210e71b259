/*
 * Node view for one access point output, based on TreeNodeView, with its events handler typed to
 * the output events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;


    public class AccessPointOutputTreeNodeView : TreeNodeView, IAccessPointOutputTreeNodeView
    {
        public AccessPointOutputTreeNodeView(ITreeView treeView) : base( treeView )
        { }

        /// <summary>
        /// A null handler reads back as null through the cast.
        /// </summary>
        public new IAccessPointOutputTreeNodeViewEvents EventsHandler { get=>(IAccessPointOutputTreeNodeViewEvents)base.EventsHandler; set=>base.EventsHandler=value; }
    }
}
