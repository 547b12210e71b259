/*
 * Root tree node view for key depositor virtual terminals. It keeps its handler in the base root
 * property, exposes it under its own events type, and relays the configuration-dump command.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common.Menu;
using Dratara.Racs.Application.Views.TreeView.Common.Events;


namespace Dratara.Racs.Application.Views.TreeView {
	/// <inheritdoc cref="IRootKeyDepositorVirtualTerminalsTreeNodeView" />
	public class RootKeyDepositorVirtualTerminalsTreeNodeView : RootTreeNodeView, IRootKeyDepositorVirtualTerminalsTreeNodeView {

		/// <inheritdoc />
		public RootKeyDepositorVirtualTerminalsTreeNodeView(ITreeView treeView)
			: base(treeView) {
		}

		#region Implementation of IRootKeyDepositorVirtualTerminalsTreeNodeView

		/// <inheritdoc />
		public new IRootKeyDepositorVirtualTerminalsTreeNodeViewEvents EventsHandler {
			get {
				// Null comes back as null; a handler lacking this interface throws
				// InvalidCastException.
				return (IRootKeyDepositorVirtualTerminalsTreeNodeViewEvents)base.EventsHandler;
			}
			set {
				// Stored through the base root events property, which is shared with the base
				// class.
				base.EventsHandler = (IRootTreeNodeViewEvents)value;
			}
		}

		public void OnConfigurationDumpCommand() {

			// When no handler is assigned, the null-conditional operator skips the call and the
			// dump request is ignored.
			EventsHandler?.OnConfigurationDumpCommand();

		}

		#endregion
	}
}
