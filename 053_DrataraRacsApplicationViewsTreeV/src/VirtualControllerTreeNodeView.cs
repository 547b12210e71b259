/*
 * Tree node for a single virtual controller, built on the plain (non-root) tree node view. It
 * carries two capability flags and a typed events handler. Its initialize, configuration dump and
 * export waiting events commands each pass straight through to that handler. The flags are only
 * stored here; no command method checks them before forwarding.
 */
using Dratara.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
    public class VirtualControllerTreeNodeView : TreeNodeView, IVirtualControllerTreeNodeView, IVirtualControllerTreeNodeViewEvents
    {
        #region Constructors

        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="treeView"></param>
        public VirtualControllerTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Hides the base property with a typed view over the same storage. Base-typed callers
        /// still see the untyped handler.
        /// </summary>
        public new IVirtualControllerTreeNodeViewEvents EventsHandler
        {
            // A null handler reads back as null. A non-null handler stored through the base
            // property that lacks this interface throws InvalidCastException.
            get => (IVirtualControllerTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Plain stored flag; nothing in this class reads it, so the configuration dump command
        /// below is forwarded whatever its value.
        /// </summary>
        public bool ControllerSupportConfigurationSynchronization { get; set; }

        /// <summary>
        /// Plain stored flag; nothing in this class reads it, so the initialize command below is
        /// forwarded whatever its value.
        /// </summary>
        public bool ControllerSupportInitialization { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// Called when [initialize command].
        /// </summary>
        public void OnInitializeCommand()
        {
            // With no handler assigned, the command is dropped silently. Assigning this node as
            // its own handler would recurse without end.
            EventsHandler?.OnInitializeCommand();
        }

        /// <summary>
        /// Called when [configuration dump command].
        /// </summary>
        public void OnConfigurationDumpCommand()
        {
            // Same null-conditional pass-through as the initialize command; no handler means no
            // effect.
            EventsHandler?.OnConfigurationDumpCommand();
        }

        /// <summary>
        /// Called when [export waiting events command]
        /// </summary>
        public void OnExportWaitingEventsCommand()
        {
            // Same null-conditional pass-through; the getter's cast runs first, so a wrongly typed
            // stored handler throws before any call is made.
            EventsHandler?.OnExportWaitingEventsCommand();
        }
        #endregion

    }
}
