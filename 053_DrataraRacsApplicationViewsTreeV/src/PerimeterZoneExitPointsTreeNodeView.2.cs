/*
 * Root tree node view for perimeter zone exit points. It keeps the events handler in the base root
 * node property, exposes it under the exit-points events type, and forwards the
 * assign-exit-access-point command to that handler.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common.Menu;

namespace Dratara.Racs.Application.Views.TreeView {
	/// <inheritdoc cref="IPerimeterZoneExitPointsTreeNodeView" />
	public class PerimeterZoneExitPointsTreeNodeView : RootTreeNodeView, IPerimeterZoneExitPointsTreeNodeView {

		/// <inheritdoc />
		public PerimeterZoneExitPointsTreeNodeView(ITreeView treeView)
			: base(treeView) {
		}

		#region Implementation of IPerimeterZoneExitPointsTreeNodeView

		/// <summary>
		/// Hides the inherited property. Code holding this object through a base type sees the base
		/// property, but both read and write the same stored handler.
		/// </summary>
		public new IPerimeterZoneExitPointsTreeNodeViewEvents EventsHandler {
			get {
				return (IPerimeterZoneExitPointsTreeNodeViewEvents)base.EventsHandler;
			}
			set {
				base.EventsHandler = (IRootTreeNodeViewEvents)value;
			}
		}

		public void OnAssignExitAccessPointCommand() {
			// The null-conditional call turns the command into a no-op while no handler has been
			// assigned, instead of throwing.
			EventsHandler?.OnAssignExitAccessPointCommand();
		}

		#endregion
	}
}
