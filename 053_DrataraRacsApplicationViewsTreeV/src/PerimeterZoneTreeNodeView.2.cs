/*
 * Perimeter zone tree node view that keeps its events handler in the inherited base property and
 * returns it cast to the perimeter-zone events interface.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common.Menu;


namespace Dratara.Racs.Application.Views.TreeView {
	/// <inheritdoc cref="IPerimeterZoneTreeNodeView" />
	public class PerimeterZoneTreeNodeView : TreeNodeView, IPerimeterZoneTreeNodeView {

		/// <inheritdoc />
		public PerimeterZoneTreeNodeView(ITreeView treeView)
			: base(treeView) {
		}

		#region Implementation of IPerimeterZoneTreeNodeView

		public new IPerimeterZoneTreeNodeViewEvents EventsHandler {
			get {
				// Returns null when no handler is set, and throws InvalidCastException if the
				// stored handler is of an unrelated type.
				return (IPerimeterZoneTreeNodeViewEvents)base.EventsHandler;
			}
			set {
				base.EventsHandler = (ITreeNodeViewEvents)value;
			}
		}

		#endregion
	}
}
