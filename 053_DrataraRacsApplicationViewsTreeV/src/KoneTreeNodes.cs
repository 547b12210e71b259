/*
 * Defines fourteen non-root tree node views for the elevator-related items of this namespace, such
 * as controllers, time zones, person categories, floors, call types, access rights, lifts,
 * displays, groups and port templates. None declares a command or a field. Each passes its tree
 * view to the TreeNodeView base constructor. Each one also hides the base EventsHandler with a
 * property that casts the single stored handler to its own events interface on read. On write, it
 * casts the value to ITreeNodeViewEvents. A handler must implement both types, or one of the casts
 * throws InvalidCastException.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// This node view adds only a typed handler property. Its handler type is
    /// IHireVirtualControllerTreeNodeViewEvents.
    /// </summary>
    public class HireVirtualControllerTreeNodeView : Dratara.Application.Views.TreeView.Core.TreeNode.TreeNodeView, IHireVirtualControllerTreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeView, Dratara.Application.Commands.ICommandSource, IHireVirtualControllerTreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeViewEvents
    {
        public HireVirtualControllerTreeNodeView(Dratara.Application.Views.TreeView.Core.ITreeView treeView) : base(treeView) { }

        public IHireVirtualControllerTreeNodeViewEvents EventsHandler
        {
            // A stored handler of another node's events type makes this read throw. A null handler
            // reads as null.
            get { return (IHireVirtualControllerTreeNodeViewEvents)base.EventsHandler; }
            // The value is stored through the base property, so the base class and this property
            // share the same object afterwards.
            set { base.EventsHandler = (Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents)value; }
        }
    }

    /// <summary>
    /// This view follows the same pattern, with its handler typed as
    /// IKoneTimeZoneTreeNodeViewEvents.
    /// </summary>
    public class KoneTimeZoneTreeNodeView : Dratara.Application.Views.TreeView.Core.TreeNode.TreeNodeView, IKoneTimeZoneTreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeView, Dratara.Application.Commands.ICommandSource, IKoneTimeZoneTreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeViewEvents
    {
        public KoneTimeZoneTreeNodeView(Dratara.Application.Views.TreeView.Core.ITreeView treeView) : base(treeView) { }

        public IKoneTimeZoneTreeNodeViewEvents EventsHandler
        {
            // The cast runs on every read. Nothing is cached, so replacing the handler takes
            // effect on the next access.
            get { return (IKoneTimeZoneTreeNodeViewEvents)base.EventsHandler; }
            // Assigning null clears the handler. A non-null value must be an ITreeNodeViewEvents,
            // or nothing is stored.
            set { base.EventsHandler = (Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents)value; }
        }
    }

    /// <summary>
    /// This view follows the same pattern, with its handler typed as
    /// IKonePersonCategoryTreeNodeViewEvents.
    /// </summary>
    public class KonePersonCategoryTreeNodeView : Dratara.Application.Views.TreeView.Core.TreeNode.TreeNodeView, IKonePersonCategoryTreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeView, Dratara.Application.Commands.ICommandSource, IKonePersonCategoryTreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeViewEvents
    {
        public KonePersonCategoryTreeNodeView(Dratara.Application.Views.TreeView.Core.ITreeView treeView) : base(treeView) { }

        public IKonePersonCategoryTreeNodeViewEvents EventsHandler
        {
            // For example, if a KoneTimeZone handler is stored here and does not also implement
            // this interface, reading the property throws InvalidCastException.
            get { return (IKonePersonCategoryTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents)value; }
        }
    }

    /// <summary>
    /// This view follows the same pattern, with its handler typed as
    /// IKoneHomeFloorTreeNodeViewEvents.
    /// </summary>
    public class KoneHomeFloorTreeNodeView : Dratara.Application.Views.TreeView.Core.TreeNode.TreeNodeView, IKoneHomeFloorTreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeView, Dratara.Application.Commands.ICommandSource, IKoneHomeFloorTreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeViewEvents
    {
        public KoneHomeFloorTreeNodeView(Dratara.Application.Views.TreeView.Core.ITreeView treeView) : base(treeView) { }

        public IKoneHomeFloorTreeNodeViewEvents EventsHandler
        {
            get { return (IKoneHomeFloorTreeNodeViewEvents)base.EventsHandler; }
            // The setter checks only the base events type, so a wrongly typed handler is accepted
            // here and fails later, on the first read through the typed getter.
            set { base.EventsHandler = (Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents)value; }
        }
    }

    /// <summary>
    /// This view follows the same pattern, with its handler typed as
    /// IKoneCallTypeTreeNodeViewEvents.
    /// </summary>
    public class KoneCallTypeTreeNodeView : Dratara.Application.Views.TreeView.Core.TreeNode.TreeNodeView, IKoneCallTypeTreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeView, Dratara.Application.Commands.ICommandSource, IKoneCallTypeTreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeViewEvents
    {
        public KoneCallTypeTreeNodeView(Dratara.Application.Views.TreeView.Core.ITreeView treeView) : base(treeView) { }

        public IKoneCallTypeTreeNodeViewEvents EventsHandler
        {
            // A null handler returns null, so callers should use a null-conditional call, as the
            // command methods in this namespace do.
            get { return (IKoneCallTypeTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents)value; }
        }
    }

    /// <summary>
    /// This view follows the same pattern, with its handler typed as
    /// IKoneAccessRightsTreeNodeViewEvents.
    /// </summary>
    public class KoneAccessRightsTreeNodeView : Dratara.Application.Views.TreeView.Core.TreeNode.TreeNodeView, IKoneAccessRightsTreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeView, Dratara.Application.Commands.ICommandSource, IKoneAccessRightsTreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeViewEvents
    {
        public KoneAccessRightsTreeNodeView(Dratara.Application.Views.TreeView.Core.ITreeView treeView) : base(treeView) { }

        public IKoneAccessRightsTreeNodeViewEvents EventsHandler
        {
            // Reading the base property directly skips this cast. Reading through this property
            // requires the specific interface.
            get { return (IKoneAccessRightsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents)value; }
        }
    }

    /// <summary>
    /// This view follows the same pattern, with its handler typed as
    /// IElevatorLiftTreeNodeViewEvents.
    /// </summary>
    public class ElevatorLiftTreeNodeView : Dratara.Application.Views.TreeView.Core.TreeNode.TreeNodeView, IElevatorLiftTreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeView, Dratara.Application.Commands.ICommandSource, IElevatorLiftTreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeViewEvents
    {
        public ElevatorLiftTreeNodeView(Dratara.Application.Views.TreeView.Core.ITreeView treeView) : base(treeView) { }

        public IElevatorLiftTreeNodeViewEvents EventsHandler
        {
            // There is one stored handler per node, so two listeners cannot both be attached
            // through this property.
            get { return (IElevatorLiftTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents)value; }
        }
    }

    /// <summary>
    /// This view follows the same pattern, with its handler typed as
    /// IKoneTurnstileDisplayTreeNodeViewEvents.
    /// </summary>
    public class KoneTurnstileDisplayTreeNodeView : Dratara.Application.Views.TreeView.Core.TreeNode.TreeNodeView, IKoneTurnstileDisplayTreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeView, Dratara.Application.Commands.ICommandSource, IKoneTurnstileDisplayTreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeViewEvents
    {
        public KoneTurnstileDisplayTreeNodeView(Dratara.Application.Views.TreeView.Core.ITreeView treeView) : base(treeView) { }

        public IKoneTurnstileDisplayTreeNodeViewEvents EventsHandler
        {
            get { return (IKoneTurnstileDisplayTreeNodeViewEvents)base.EventsHandler; }
            // Assigning a new handler replaces the previous one.
            set { base.EventsHandler = (Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents)value; }
        }
    }

    /// <summary>
    /// This view follows the same pattern, with its handler typed as
    /// IKoneGroupControllerCallTypeTreeNodeViewEvents. That type is distinct from the KoneCallType
    /// events type above.
    /// </summary>
    public class KoneGroupControllerCallTypeTreeNodeView : Dratara.Application.Views.TreeView.Core.TreeNode.TreeNodeView, IKoneGroupControllerCallTypeTreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeView, Dratara.Application.Commands.ICommandSource, IKoneGroupControllerCallTypeTreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeViewEvents
    {
        public KoneGroupControllerCallTypeTreeNodeView(Dratara.Application.Views.TreeView.Core.ITreeView treeView) : base(treeView) { }

        public IKoneGroupControllerCallTypeTreeNodeViewEvents EventsHandler
        {
            // A handler written for KoneCallTypeTreeNodeView fails this cast unless it also
            // implements this interface.
            get { return (IKoneGroupControllerCallTypeTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents)value; }
        }
    }

    /// <summary>
    /// This view follows the same pattern, with its handler typed as IFloorTreeNodeViewEvents. That
    /// type is separate from the home-floor events type.
    /// </summary>
    public class FloorTreeNodeView : Dratara.Application.Views.TreeView.Core.TreeNode.TreeNodeView, IFloorTreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeView, Dratara.Application.Commands.ICommandSource, IFloorTreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeViewEvents
    {
        public FloorTreeNodeView(Dratara.Application.Views.TreeView.Core.ITreeView treeView) : base(treeView) { }

        public IFloorTreeNodeViewEvents EventsHandler
        {
            // For example, an IKoneHomeFloorTreeNodeViewEvents handler stored here throws on read
            // unless it also implements IFloorTreeNodeViewEvents.
            get { return (IFloorTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents)value; }
        }
    }

    /// <summary>
    /// This view follows the same pattern, with its handler typed as
    /// IKoneGroupControllerDopTreeNodeViewEvents.
    /// </summary>
    public class KoneGroupControllerDopTreeNodeView : Dratara.Application.Views.TreeView.Core.TreeNode.TreeNodeView, IKoneGroupControllerDopTreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeView, Dratara.Application.Commands.ICommandSource, IKoneGroupControllerDopTreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeViewEvents
    {
        public KoneGroupControllerDopTreeNodeView(Dratara.Application.Views.TreeView.Core.ITreeView treeView) : base(treeView) { }

        public IKoneGroupControllerDopTreeNodeViewEvents EventsHandler
        {
            // A null handler reads back as null. Any other object must implement this interface.
            get { return (IKoneGroupControllerDopTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents)value; }
        }
    }

    /// <summary>
    /// The class name is plural, but its view and events interfaces are the singular
    /// IKoneGroupControllerGroupTreeNodeView pair, so search for those names when changing its
    /// contract.
    /// </summary>
    public class KoneGroupControllerGroupsTreeNodeView : Dratara.Application.Views.TreeView.Core.TreeNode.TreeNodeView, IKoneGroupControllerGroupTreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeView, Dratara.Application.Commands.ICommandSource, IKoneGroupControllerGroupTreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeViewEvents
    {
        public KoneGroupControllerGroupsTreeNodeView(Dratara.Application.Views.TreeView.Core.ITreeView treeView) : base(treeView) { }

        public IKoneGroupControllerGroupTreeNodeViewEvents EventsHandler
        {
            // The read cast uses the singular-named events interface, not a plural one.
            get { return (IKoneGroupControllerGroupTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents)value; }
        }
    }

    /// <summary>
    /// This view follows the same pattern, with its handler typed as
    /// IKoneGroupControllerVirtualControllerTreeNodeViewEvents.
    /// </summary>
    public class KoneGroupControllerVirtualControllerTreeNodeView : Dratara.Application.Views.TreeView.Core.TreeNode.TreeNodeView, IKoneGroupControllerVirtualControllerTreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeView, Dratara.Application.Commands.ICommandSource, IKoneGroupControllerVirtualControllerTreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeViewEvents
    {
        public KoneGroupControllerVirtualControllerTreeNodeView(Dratara.Application.Views.TreeView.Core.ITreeView treeView) : base(treeView) { }

        public IKoneGroupControllerVirtualControllerTreeNodeViewEvents EventsHandler
        {
            // This cast is separate from the one in HireVirtualControllerTreeNodeView, so the two
            // controller nodes need handlers of their own types.
            get { return (IKoneGroupControllerVirtualControllerTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents)value; }
        }
    }

    /// <summary>
    /// This view follows the same pattern, with its handler typed as
    /// IPortMasterGroupTreeNodeViewEvents.
    /// </summary>
    public class PortMasterGroupTreeNodeView : Dratara.Application.Views.TreeView.Core.TreeNode.TreeNodeView, IPortMasterGroupTreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeView, Dratara.Application.Commands.ICommandSource, IPortMasterGroupTreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeViewEvents
    {
        public PortMasterGroupTreeNodeView(Dratara.Application.Views.TreeView.Core.ITreeView treeView) : base(treeView) { }

        public IPortMasterGroupTreeNodeViewEvents EventsHandler
        {
            get { return (IPortMasterGroupTreeNodeViewEvents)base.EventsHandler; }
            // Only the base events type is checked on write. The specific type is checked on the
            // next read.
            set { base.EventsHandler = (Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents)value; }
        }
    }

    /// <summary>
    /// This view follows the same pattern, with its handler typed as
    /// IPortTemplateTreeNodeViewEvents.
    /// </summary>
    public class PortTemplateTreeNodeView : Dratara.Application.Views.TreeView.Core.TreeNode.TreeNodeView, IPortTemplateTreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeView, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeView, Dratara.Application.Commands.ICommandSource, IPortTemplateTreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents, Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeViewEvents
    {
        public PortTemplateTreeNodeView(Dratara.Application.Views.TreeView.Core.ITreeView treeView) : base(treeView) { }

        public IPortTemplateTreeNodeViewEvents EventsHandler
        {
            // A null handler reads as null. A non-null handler of the wrong type throws
            // InvalidCastException.
            get { return (IPortTemplateTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeViewEvents)value; }
        }
    }

}
