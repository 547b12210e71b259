/*
 * Relays the remove-assignment command, besides the base node events, to a presenter typed as
 * ITreeNodeAssignViewEvents.
 */
namespace Dratara.Application.Views.TreeView.Core.TreeNode
{
    /// <summary>
    /// A node view for an assignment, with the remove-assignment command.
    /// </summary>
    public class TreeNodeAssignView : BaseTreeNodeView, ITreeNodeAssignView, ITreeNodeAssignViewEvents
    {
        public TreeNodeAssignView(ITreeView treeView) : base(treeView)
        {
        }

        public new ITreeNodeAssignViewEvents EventsHandler
        {
            // The handler lives in the base property; this cast throws InvalidCastException if one
            // of another type was set there.
            get => (ITreeNodeAssignViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public virtual void OnRemoveAssignCommand() => EventsHandler?.OnRemoveAssignCommand();
    }
}
