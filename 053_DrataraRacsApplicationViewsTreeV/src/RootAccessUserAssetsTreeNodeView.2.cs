/*
 * Root tree node view for access user assets. It rejects the inherited add command and exposes the
 * events handler, kept in the base property, under the user-assets events type.
 */
using System;
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common.Menu;
using Dratara.Racs.Application.Views.TreeView.Common.Events;


namespace Dratara.Racs.Application.Views.TreeView {
	/// <inheritdoc cref="IRootAccessUserAssetsTreeNodeView" />
	public class RootAccessUserAssetsTreeNodeView : RootTreeNodeView, IRootAccessUserAssetsTreeNodeView {

		/// <inheritdoc />
		public RootAccessUserAssetsTreeNodeView(ITreeView treeView)
			: base(treeView) {
		}

		#region Overrides of RootTreeNodeView

		/// <inheritdoc />
		public override void OnAddCommand() {
			// Adding from this node is refused. Any caller routed here receives
			// NotSupportedException rather than the base add behaviour.
			throw new System.NotSupportedException();
		}

		#endregion

		#region Implementation of IRootAccessUserAssetsTreeNodeView

		/// <inheritdoc />
		public new IRootAccessUserAssetsTreeNodeViewEvents EventsHandler {
			get {
				// A null stored handler comes back as null, while an incompatible handler throws
				// InvalidCastException.
				return (IRootAccessUserAssetsTreeNodeViewEvents)base.EventsHandler;
			}
			set {
				// The setter writes the base root handler, so handler reads through the base class
				// see the same object.
				base.EventsHandler = (IRootTreeNodeViewEvents)value;
			}
		}


		#endregion
	}
}
