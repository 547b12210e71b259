/*
 * Virtual controller tree node view that keeps its events handler in the base tree node property,
 * exposes it under the virtual-controller events type, and relays the configuration-dump command.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView {
	/// <inheritdoc cref="IVirtualControllerTreeNodeView" />
	public class VirtualControllerTreeNodeView : TreeNodeView, IVirtualControllerTreeNodeView {

		/// <inheritdoc />
		public VirtualControllerTreeNodeView(ITreeView treeView)
			: base(treeView) {
		}

		#region Implementation of IVirtualControllerTreeNodeView

		public new IVirtualControllerTreeNodeViewEvents EventsHandler {
			get {
				// An incompatible stored handler throws InvalidCastException here, while null
				// passes through.
				return (IVirtualControllerTreeNodeViewEvents)base.EventsHandler;
			}
			set {
				// Narrowed to the base node events type for storage.
				base.EventsHandler = (ITreeNodeViewEvents)value;
			}
		}

		public void OnConfigurationDumpCommand() {

			// The null-conditional operator turns the dump request into a no-op when no handler is
			// assigned.
			EventsHandler?.OnConfigurationDumpCommand();

		}
		#endregion
	}
}
