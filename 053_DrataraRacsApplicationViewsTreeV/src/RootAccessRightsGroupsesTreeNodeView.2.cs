/*
 * Root tree node view for access rights groups whose only addition is a handler property typed to
 * the groups events interface over the base root node storage.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common.Menu;
using Dratara.Racs.Application.Views.TreeView.Common.Events;

namespace Dratara.Racs.Application.Views.TreeView {
	/// <inheritdoc cref="IRootAccessRightsGroupsTreeNodeView" />
	public class RootAccessRightsGroupsesTreeNodeView : RootTreeNodeView, IRootAccessRightsGroupsTreeNodeView {

		/// <inheritdoc />
		public RootAccessRightsGroupsesTreeNodeView(ITreeView treeView)
			: base(treeView) {
		}



		#region Implementation of IRootAccessRightsGroupsTreeNodeView

		public new IRootAccessRightsGroupsTreeNodeViewEvents EventsHandler {
			get {
				// The getter casts whatever the base holds, so the base value must implement the
				// groups interface or be null.
				return (IRootAccessRightsGroupsTreeNodeViewEvents)base.EventsHandler;
			}
			set {
				// The handler is narrowed to the root events type before it is stored in the base
				// property.
				base.EventsHandler = (IRootTreeNodeViewEvents)value;
			}
		}

		#endregion

	}
}
