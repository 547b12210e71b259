/*
 * Root tree node view that adds no commands and retypes the base class's events handler as the
 * access controller function keys events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class RootAccessControllerFunctionKeysTreeNodeView: RootTreeNodeView, IRootAccessControllerFunctionKeysTreeNodeView, IRootAccessControllerFunctionKeysTreeNodeViewEvents
    {
        public RootAccessControllerFunctionKeysTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// The setter stores the value in the base class. The getter's cast returns null when unset
        /// and throws InvalidCastException for a handler of another type.
        /// </summary>
        public new IRootAccessControllerFunctionKeysTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IRootAccessControllerFunctionKeysTreeNodeViewEvents) base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }
    }
}
