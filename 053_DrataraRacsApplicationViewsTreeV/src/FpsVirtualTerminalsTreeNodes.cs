/*
 * Defines four non-root tree node views for virtual terminals, one per vendor-named terminal
 * family, with no commands of their own. Each view passes its tree view to the TreeNodeView base
 * constructor. Each one also exposes the base class's single events handler through a cast to its
 * own events interface, so the handler assigned must fit both that interface and
 * ITreeNodeViewEvents.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// This view adds no state or commands. Its only member beyond the constructor is the typed
    /// handler property.
    /// </summary>
    public class FpsIxdalinVirtualTerminalsTreeNodeView : Dratara.Application.Views.TreeView.Core.TreeNode.TreeNodeView, IFpsIxdalinVirtualTerminalsTreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeView, Dratara.Application.Commands.ICommandSource, IFpsIxdalinVirtualTerminalsTreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeViewEvents
    {
        public FpsIxdalinVirtualTerminalsTreeNodeView(Dratara.Application.Views.TreeView.Core.ITreeView treeView) : base(treeView) { }

        public IFpsIxdalinVirtualTerminalsTreeNodeViewEvents EventsHandler
        {
            // The read throws InvalidCastException when the stored handler is non-null but not an
            // IFpsIxdalinVirtualTerminalsTreeNodeViewEvents. Null passes through.
            get { return (IFpsIxdalinVirtualTerminalsTreeNodeViewEvents)base.EventsHandler; }
            // A handler that is not an ITreeNodeViewEvents fails here, and the previous handler
            // stays in place.
            set { base.EventsHandler = (Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents)value; }
        }
    }

    /// <summary>
    /// This view is shaped like the Ixdalin view, but typed to the Siemens events interface.
    /// </summary>
    public class FpsSiemensVirtualTerminalsTreeNodeView : Dratara.Application.Views.TreeView.Core.TreeNode.TreeNodeView, IFpsSiemensVirtualTerminalsTreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeView, Dratara.Application.Commands.ICommandSource, IFpsSiemensVirtualTerminalsTreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeViewEvents
    {
        public FpsSiemensVirtualTerminalsTreeNodeView(Dratara.Application.Views.TreeView.Core.ITreeView treeView) : base(treeView) { }

        public IFpsSiemensVirtualTerminalsTreeNodeViewEvents EventsHandler
        {
            // A null handler reads back as null, so callers must check for it before invoking
            // anything on the result.
            get { return (IFpsSiemensVirtualTerminalsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents)value; }
        }
    }

    /// <summary>
    /// This view has the same pattern, typed to IFpsEsserVirtualTerminalsTreeNodeViewEvents.
    /// </summary>
    public class FpsEsserVirtualTerminalsTreeNodeView : Dratara.Application.Views.TreeView.Core.TreeNode.TreeNodeView, IFpsEsserVirtualTerminalsTreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeView, Dratara.Application.Commands.ICommandSource, IFpsEsserVirtualTerminalsTreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeViewEvents
    {
        public FpsEsserVirtualTerminalsTreeNodeView(Dratara.Application.Views.TreeView.Core.ITreeView treeView) : base(treeView) { }

        public IFpsEsserVirtualTerminalsTreeNodeViewEvents EventsHandler
        {
            get { return (IFpsEsserVirtualTerminalsTreeNodeViewEvents)base.EventsHandler; }
            // Setting null is allowed and clears the handler, because a null reference passes both
            // casts.
            set { base.EventsHandler = (Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents)value; }
        }
    }

    /// <summary>
    /// This view has the same pattern, typed to IFpsSchrackVirtualTerminalsTreeNodeViewEvents.
    /// </summary>
    public class FpsSchrackVirtualTerminalsTreeNodeView : Dratara.Application.Views.TreeView.Core.TreeNode.TreeNodeView, IFpsSchrackVirtualTerminalsTreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeView, Dratara.Application.Commands.ICommandSource, IFpsSchrackVirtualTerminalsTreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeViewEvents
    {
        public FpsSchrackVirtualTerminalsTreeNodeView(Dratara.Application.Views.TreeView.Core.ITreeView treeView) : base(treeView) { }

        public IFpsSchrackVirtualTerminalsTreeNodeViewEvents EventsHandler
        {
            // Setting a Siemens or Esser handler here makes later reads throw, unless that object
            // also implements this Schrack events interface.
            get { return (IFpsSchrackVirtualTerminalsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents)value; }
        }
    }

}
