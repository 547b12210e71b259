/*
 * POS terminal tree node view that re-types the inherited events handler and forwards the
 * add-feeder command to it.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common.Menu;


namespace Dratara.Racs.Application.Views.TreeView {
	/// <inheritdoc cref="IPosTerminalTreeNodeView" />
	public class PosTerminalTreeNodeView : TreeNodeView, IPosTerminalTreeNodeView {

		/// <inheritdoc />
		public PosTerminalTreeNodeView(ITreeView treeView)
			: base(treeView) {
		}

		#region Implementation of IPosTerminalTreeNodeView

		public new IPosTerminalTreeNodeViewEvents EventsHandler {
			get {
				return (IPosTerminalTreeNodeViewEvents)base.EventsHandler;
			}
			set {
				// The value is stored in the base property, so the base and this typed property
				// always agree.
				base.EventsHandler = (ITreeNodeViewEvents)value;
			}
		}

		public void OnAddFeederCommand() {
			// With no handler assigned the command is silently dropped.
			EventsHandler?.OnAddFeederCommand();
		}

		#endregion
	}
}
