/*
 * Tree node view adding to its base only a specifically typed handler property and a
 * configuration-dump command method.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class DirectoryServiceVirtualTerminalsTreeNodeView : TreeNodeView, IDirectoryServiceVirtualTerminalsTreeNodeView
    {
        public DirectoryServiceVirtualTerminalsTreeNodeView(ITreeView treeView) : base(treeView)
        {

        }

        /// <summary>
        /// Wraps the base storage; the getter's cast throws InvalidCastException if a handler of
        /// another type was stored.
        /// </summary>
        public new IDirectoryServiceVirtualTerminalsTreeNodeViewEvents EventsHandler { get => (IDirectoryServiceVirtualTerminalsTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = value; }
        public void OnConfigurationDumpCommand()
        {
        }
    }
}
