/*
 * Access-controller function keys node view derived from RootTreeNodeView, adding only an
 * EventsHandler retyped to IRootAccessControllerFunctionKeysTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootAccessControllerFunctionKeysTreeNodeView : RootTreeNodeView, IRootAccessControllerFunctionKeysTreeNodeView
    {
        public RootAccessControllerFunctionKeysTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        /// <summary>
        /// The cast on read leaves null as null but throws InvalidCastException for a handler of an
        /// unrelated type.
        /// </summary>
        public new IRootAccessControllerFunctionKeysTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IRootAccessControllerFunctionKeysTreeNodeViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }
    }
}
