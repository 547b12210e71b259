/*
 * Defines the tree node views for an asset-return control zone and for three access-point lists.
 * Each view is built from an owning tree view passed to its base class. Each one re-exposes the
 * base class's single stored events handler under its own node-specific interface, with a cast on
 * every read and write. The zone view is a plain node. The other three derive from the root node
 * base and turn a command call into a call on the handler, so a command does something only after
 * a handler has been assigned.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// This plain, non-root node view adds no state. It only exposes the stored handler as its own
    /// events type. It also lists that events interface among the interfaces it implements.
    /// </summary>
    public class AssetReturnControlZoneTreeNodeView : Dratara.Application.Views.TreeView.Core.TreeNode.TreeNodeView, IAssetReturnControlZoneTreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeView, Dratara.Application.Commands.ICommandSource, IAssetReturnControlZoneTreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeViewEvents
    {
        public AssetReturnControlZoneTreeNodeView(Dratara.Application.Views.TreeView.Core.ITreeView treeView) : base(treeView) { }

        /// <summary>
        /// This property hides the base EventsHandler with a typed one. Only one handler is stored,
        /// so this property and the base property always refer to the same object.
        /// </summary>
        public IAssetReturnControlZoneTreeNodeViewEvents EventsHandler
        {
            // If the stored handler is not an IAssetReturnControlZoneTreeNodeViewEvents, this read
            // throws InvalidCastException. A null handler reads back as null.
            get { return (IAssetReturnControlZoneTreeNodeViewEvents)base.EventsHandler; }
            // The value must also implement ITreeNodeViewEvents, or the cast throws before
            // anything is stored. Assigning null clears the handler.
            set { base.EventsHandler = (Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents)value; }
        }
    }

    /// <summary>
    /// This view derives from RootTreeNodeView, unlike the zone node. Its handler is therefore
    /// stored as IRootTreeNodeViewEvents, not ITreeNodeViewEvents.
    /// </summary>
    public class AssetReturnControlZoneAccessPointsTreeNodeView : Dratara.Application.Views.TreeView.Core.TreeNode.RootTreeNodeView, IAssetReturnControlZoneAccessPointsTreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.IRootTreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeView, Dratara.Application.Commands.ICommandSource, IAssetReturnControlZoneAccessPointsTreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.IRootTreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeViewEvents
    {
        public AssetReturnControlZoneAccessPointsTreeNodeView(Dratara.Application.Views.TreeView.Core.ITreeView treeView) : base(treeView) { }

        public IAssetReturnControlZoneAccessPointsTreeNodeViewEvents EventsHandler
        {
            get { return (IAssetReturnControlZoneAccessPointsTreeNodeViewEvents)base.EventsHandler; }
            // The cast targets the root events type that the root base stores, so a handler that
            // implements only the non-root events interface makes this setter throw.
            set { base.EventsHandler = (Dratara.Application.Views.TreeView.Core.TreeNode.IRootTreeNodeViewEvents)value; }
        }

        /// <summary>
        /// The call goes through the typed property, so the getter's cast runs first. With no
        /// handler set, the null-conditional skips the call and the command does nothing.
        /// </summary>
        public void OnAssignAccessPointCommand() { EventsHandler?.OnAssignAccessPointCommand(); }
    }

    /// <summary>
    /// This is a root node view for the entry-point list, with the same handler pattern as the
    /// access-points view above.
    /// </summary>
    public class GlobalAccessZoneEntryPointsTreeNodeView : Dratara.Application.Views.TreeView.Core.TreeNode.RootTreeNodeView, IGlobalAccessZoneEntryPointsTreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.IRootTreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeView, Dratara.Application.Commands.ICommandSource, IGlobalAccessZoneEntryPointsTreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.IRootTreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeViewEvents
    {
        public GlobalAccessZoneEntryPointsTreeNodeView(Dratara.Application.Views.TreeView.Core.ITreeView treeView) : base(treeView) { }

        public IGlobalAccessZoneEntryPointsTreeNodeViewEvents EventsHandler
        {
            get { return (IGlobalAccessZoneEntryPointsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (Dratara.Application.Views.TreeView.Core.TreeNode.IRootTreeNodeViewEvents)value; }
        }

        /// <summary>
        /// The command is forwarded to the handler, or ignored when the handler is null.
        /// </summary>
        public void OnAssignEntryAccessPointCommand() { EventsHandler?.OnAssignEntryAccessPointCommand(); }
    }

    /// <summary>
    /// This is a root node view for the exit-point list, with the same handler pattern as the
    /// entry-point view.
    /// </summary>
    public class GlobalAccessZoneExitPointsTreeNodeView : Dratara.Application.Views.TreeView.Core.TreeNode.RootTreeNodeView, IGlobalAccessZoneExitPointsTreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.IRootTreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeView, Dratara.Application.Commands.ICommandSource, IGlobalAccessZoneExitPointsTreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.IRootTreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeViewEvents
    {
        public GlobalAccessZoneExitPointsTreeNodeView(Dratara.Application.Views.TreeView.Core.ITreeView treeView) : base(treeView) { }

        public IGlobalAccessZoneExitPointsTreeNodeViewEvents EventsHandler
        {
            get { return (IGlobalAccessZoneExitPointsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (Dratara.Application.Views.TreeView.Core.TreeNode.IRootTreeNodeViewEvents)value; }
        }

        /// <summary>
        /// This command does nothing until a handler implementing
        /// IGlobalAccessZoneExitPointsTreeNodeViewEvents is assigned.
        /// </summary>
        public void OnAssignExitAccessPointCommand() { EventsHandler?.OnAssignExitAccessPointCommand(); }
    }

}
