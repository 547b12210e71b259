/*
 * Root tree node view for port virtual terminals whose only member beyond the constructor is a
 * handler property narrowed to its events interface.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common.Menu;
using Dratara.Racs.Application.Views.TreeView.Common.Events;

namespace Dratara.Racs.Application.Views.TreeView {
	/// <inheritdoc cref="IRootPortVirtualTerminalsTreeNodeView" />
	public class RootPortVirtualTerminalsTreeNodeView : RootTreeNodeView, IRootPortVirtualTerminalsTreeNodeView {

		/// <inheritdoc />
		public RootPortVirtualTerminalsTreeNodeView(ITreeView treeView)
			: base(treeView) {
		}


		#region Implementation of IRootPortVirtualTerminalsTreeNodeView

		public new IRootPortVirtualTerminalsTreeNodeViewEvents EventsHandler {
			get {
				// The cast is repeated on each read, so a handler assigned through the base type
				// must also implement this interface.
				return (IRootPortVirtualTerminalsTreeNodeViewEvents)base.EventsHandler;
			}
			set {
				// The value is stored as a root events handler in the base property; null clears
				// it.
				base.EventsHandler = (IRootTreeNodeViewEvents)value;
			}
		}

		#endregion

	}
}
