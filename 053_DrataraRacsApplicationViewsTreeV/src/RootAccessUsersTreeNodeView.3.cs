/*
 * Root tree node view for access users. It refuses the generic add command and forwards typed
 * commands to its handler instead: adding groups, persons, assets and visitors, and showing the
 * online person wizard.
 */
using System;

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public class RootAccessUsersTreeNodeView : RootTreeNodeView, IRootAccessUsersTreeNodeView, IRootAccessUsersTreeNodeViewEvents
	{
		public RootAccessUsersTreeNodeView(ITreeView treeView) : base(treeView) { }

		/// <summary>
		/// The inherited add always throws, so callers must use one of the typed add commands
		/// below.
		/// </summary>
		public override void OnAddCommand() { throw new NotSupportedException(); }

		public IRootAccessUsersTreeNodeViewEvents EventsHandler
		{
			get
			{
				return (IRootAccessUsersTreeNodeViewEvents)base.EventsHandler;
			}

			set
			{
				base.EventsHandler = (IRootTreeNodeViewEvents)value;
			}
		}

		public void OnAddNewAccessUserGroupCommand() { EventsHandler.OnAddNewAccessUserGroupCommand(); }
		public void OnAddNewAccessUserPersonCommand() { EventsHandler.OnAddNewAccessUserPersonCommand(); }
		public void OnAddNewAccessUserAssetCommand() { EventsHandler.OnAddNewAccessUserAssetCommand(); }
		public void OnAddNewAccessUserVisitorCommand() { EventsHandler.OnAddNewAccessUserVisitorCommand(); }

		public void OnShowPersonCreateOnlineWizardCommand() { EventsHandler.OnShowPersonCreateOnlineWizardCommand(); }
	}
}
