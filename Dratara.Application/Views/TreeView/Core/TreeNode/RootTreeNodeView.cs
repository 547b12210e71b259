namespace Dratara.Application.Views.TreeView.Core.TreeNode
{
    /// <summary>
    /// A node view that groups other nodes (a folder), with add, edit and delete commands.
    /// </summary>
    public class RootTreeNodeView : BaseTreeNodeView, IRootTreeNodeView, IRootTreeNodeViewEvents
    {
        public RootTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public new IRootTreeNodeViewEvents EventsHandler
        {
            get => (IRootTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public virtual void OnAddCommand() => EventsHandler?.OnAddCommand();

        public virtual void OnEditCommand() => EventsHandler?.OnEditCommand();

        public virtual void OnDeleteCommand() => EventsHandler?.OnDeleteCommand();
    }
}
