/*
 * Root tree nodes for access user assets and for four kinds of access user group, each built on
 * RootTreeNodeView with its own events interface. They differ in how they treat the base add
 * command: the assets root throws NotSupportedException, while each group root overrides it with
 * an empty body, so the command has no effect there. Only the person group node adds a command of
 * its own, which requests a creation wizard through its handler. Each class retypes the base
 * EventsHandler with a cast in the getter.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootAccessUserAssetsTreeNodeView : RootTreeNodeView, IRootAccessUserAssetsTreeNodeView
    {
        public RootAccessUserAssetsTreeNodeView(
            ITreeView treeView)
            :
            base(
                treeView)
        {
        }

        /// <summary>
        /// Every call throws, so anything sending the add command to this node must expect
        /// NotSupportedException.
        /// </summary>
        public override void OnAddCommand() => throw new System.NotSupportedException();

        /// <summary>
        /// Hides rather than overrides the base property: code holding this node as
        /// RootTreeNodeView still sees the base-typed handler and skips this cast.
        /// </summary>
        public new IRootAccessUserAssetsTreeNodeViewEvents EventsHandler
        {
            get => (IRootAccessUserAssetsTreeNodeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }
    }

    public class RootAccessUserGroupsGroupTreeNodeView : RootTreeNodeView, IRootAccessUserGroupsGroupTreeNodeView
    {
        public RootAccessUserGroupsGroupTreeNodeView(
            ITreeView treeView)
            :
            base(
                treeView)
        {
        }

        /// <summary>
        /// An empty override: the add command is accepted and does nothing, unlike the assets root,
        /// which throws.
        /// </summary>
        public override void OnAddCommand()
        {
        }

        public new IRootAccessUserGroupsGroupTreeNodeViewEvents EventsHandler
        {
            get => (IRootAccessUserGroupsGroupTreeNodeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }
    }

    public class RootAccessUserGroupsAssetGroupTreeNodeView : RootTreeNodeView, IRootAccessUserGroupsAssetGroupTreeNodeView
    {
        public RootAccessUserGroupsAssetGroupTreeNodeView(
            ITreeView treeView)
            :
            base(
                treeView)
        {
        }

        /// <summary>
        /// The same empty add command as the other group nodes.
        /// </summary>
        public override void OnAddCommand()
        {
        }

        public new IRootAccessUserGroupsAssetGroupTreeNodeViewEvents EventsHandler
        {
            get => (IRootAccessUserGroupsAssetGroupTreeNodeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }
    }

    public class RootAccessUserGroupsVisitorGroupTreeNodeView : RootTreeNodeView, IRootAccessUserGroupsVisitorGroupTreeNodeView
    {
        public RootAccessUserGroupsVisitorGroupTreeNodeView(
            ITreeView treeView)
            :
            base(
                treeView)
        {
        }

        /// <summary>
        /// The add command is accepted with no effect here as well.
        /// </summary>
        public override void OnAddCommand()
        {
        }

        public new IRootAccessUserGroupsVisitorGroupTreeNodeViewEvents EventsHandler
        {
            get => (IRootAccessUserGroupsVisitorGroupTreeNodeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }
    }

    public class RootAccessUserGroupsPersonGroupTreeNodeView : RootTreeNodeView, IRootAccessUserGroupsPersonGroupTreeNodeView
    {
        public RootAccessUserGroupsPersonGroupTreeNodeView(
            ITreeView treeView)
            :
            base(
                treeView)
        {
        }

        /// <summary>
        /// The add command does nothing, while this node's own wizard command below is forwarded.
        /// </summary>
        public override void OnAddCommand()
        {

        }

        public new IRootAccessUserGroupsPersonGroupTreeNodeViewEvents EventsHandler
        {
            get => (IRootAccessUserGroupsPersonGroupTreeNodeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Forwards the wizard request to the handler; it is skipped without error if no handler is
        /// set.
        /// </summary>
        public void OnShowPersonCreateOnlineWizardCommand()
        {
            EventsHandler?.OnShowPersonCreateOnlineWizardCommand();
        }
    }
}
