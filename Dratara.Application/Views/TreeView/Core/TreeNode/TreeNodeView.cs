/*
 * Relays add, edit and delete, besides the base node events, to a presenter typed as
 * ITreeNodeViewEvents; with no presenter attached each command does nothing.
 */
namespace Dratara.Application.Views.TreeView.Core.TreeNode
{
    /// <summary>
    /// A node view with add, edit and delete commands.
    /// </summary>
    public class TreeNodeView : BaseTreeNodeView, ITreeNodeView, ITreeNodeViewEvents
    {
        public TreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public new ITreeNodeViewEvents EventsHandler
        {
            // Reads the base handler through a cast, so a handler of another type set there throws
            // here.
            get => (ITreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public virtual void OnAddCommand() => EventsHandler?.OnAddCommand();

        public virtual void OnEditCommand() => EventsHandler?.OnEditCommand();

        public virtual void OnDeleteCommand() => EventsHandler?.OnDeleteCommand();
    }
}
