/*
 * Tree node view built on RootTreeNodeView that narrows its inherited events handler and forwards
 * one command, assigning an exit access point, to it. The tree view goes straight to the base
 * constructor.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class AccessZoneExitPointsTreeNodeView : RootTreeNodeView, IAccessZoneExitPointsTreeNodeView
    {
        public AccessZoneExitPointsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        /// <summary>
        /// Declared with new, so it hides the base property rather than overriding it. Code holding
        /// a base-typed reference sees the untyped property.
        /// </summary>
        public new IAccessZoneExitPointsTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IAccessZoneExitPointsTreeNodeViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public void OnAssignExitAccessPointCommand()
        {
            // The ?. means that with no handler attached the command is dropped silently rather
            // than throwing.
            EventsHandler?.OnAssignExitAccessPointCommand();
        }
    }
}
