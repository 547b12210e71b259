/*
 * Root node for access user persons that exposes a typed handler and turns off the inherited add
 * command.
 */
using System;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootAccessUserPersonsTreeNodeView : RootTreeNodeView, IRootAccessUserPersonsTreeNodeView, IRootAccessUserPersonsTreeNodeViewEvents
    {
        public new IRootAccessUserPersonsTreeNodeViewEvents EventsHandler 
        { 
            get => (IRootAccessUserPersonsTreeNodeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public RootAccessUserPersonsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        /// <summary>
        /// Any call to add on this node throws NotSupportedException instead of running the base
        /// behaviour.
        /// </summary>
        public override void OnAddCommand()
        {
            throw new NotSupportedException();
        }
    }
}
