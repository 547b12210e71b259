/*
 * Node view derived from RootTreeNodeView whose sole addition is a typed events handler property.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootKoneTurnstileDisplayTreeNodeView : RootTreeNodeView, IRootKoneTurnstileDisplayTreeNodeView
    {
        public RootKoneTurnstileDisplayTreeNodeView(ITreeView treeView) : base(treeView)
        {

        }

        /// <summary>
        /// Null passes the cast; an incompatible handler throws InvalidCastException when read.
        /// </summary>
        public new IRootKoneTurnstileDisplayTreeNodeViewEvents EventsHandler { get => (IRootKoneTurnstileDisplayTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = value; }
    }
}
