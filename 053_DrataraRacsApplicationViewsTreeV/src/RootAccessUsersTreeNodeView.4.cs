/*
 * Root tree node for access users that blocks the generic add command and offers separate add
 * commands per user kind. Each such command is forwarded to the typed EventsHandler, which must be
 * set first.
 */
using System;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Commands;

namespace Dratara.Racs.Application.Views.TreeView
{
	public class RootAccessUsersTreeNodeView : RootTreeNodeView, IRootAccessUsersTreeNodeView, IRootAccessUsersTreeNodeViewEvents
	{
		public RootAccessUsersTreeNodeView(ITreeView treeView) : base(treeView)
		{
		}

		/// <summary>
		/// The generic add always throws NotSupportedException, so callers must use one of the
		/// specific add commands below.
		/// </summary>
		public override void OnAddCommand()
		{
			throw new NotSupportedException();
		}

		public new IRootAccessUsersTreeNodeViewEvents EventsHandler
		{
			get { return (IRootAccessUsersTreeNodeViewEvents)base.EventsHandler; }
			set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
		}

		/// <summary>
		/// Each command method calls through the getter, so a null handler throws
		/// NullReferenceException, and a wrong type throws InvalidCastException.
		/// </summary>
		public void OnAddNewAccessUserGroupCommand()
		{
			EventsHandler.OnAddNewAccessUserGroupCommand();
		}

		public void OnAddNewAccessUserPersonCommand()
		{
			EventsHandler.OnAddNewAccessUserPersonCommand();
		}

		public void OnAddNewAccessUserAssetCommand()
		{
			EventsHandler.OnAddNewAccessUserAssetCommand();
		}

		public void OnAddNewAccessUserVisitorCommand()
		{
			EventsHandler.OnAddNewAccessUserVisitorCommand();
		}

		public void OnShowPersonCreateOnlineWizardCommand()
		{
			EventsHandler.OnShowPersonCreateOnlineWizardCommand();
		}
	}
}
