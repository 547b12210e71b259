/*
 * Presents one automation point as a tree node and builds four fixed child nodes for operators
 * with system administrator scope: inputs, outputs, function keys and control commands, each
 * carrying the item count read from the server. The presenter implements the actions,
 * command-state and FSM interfaces itself, so it passes itself in each of those roles to the three
 * state objects it creates. When an edit succeeds and the point has moved to another group, the
 * editing state removes this node. It then either walks the tree down the new group path to the
 * point, or re-adds the point under the root node. The updating state then enables or disables the
 * remote command depending on whether the point's access controller and network are enabled.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Common;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Services.Colors.SystemImages;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Domain.MainModule.Visitors;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories.Interfaces;
using Dratara.Infrastructure.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Application.Presenters.Core;


namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class FullAutomationPointTreeNodeViewPresenter: AutomationPointTreeNodeViewPresenter, IFullAutomationPointTreeNodeViewPresenterActions, IAutomationPointTreeNodeViewPresenterCommandStates, IAutomationPointTreeNodeViewPresenterFSM, Dratara.Racs.Application.Views.TreeView.Common.IAutomationPointTreeNodeViewEvents
	{
		#region Constants
		/// <summary>
		/// Each key here is set as ImageKey on node data and is registered with an image in the
		/// constructor, so the tree can resolve it.
		/// </summary>
		private const string FOLDER_IMAGE_KEY = "automation_point";
		protected const string AUTOMATION_POINT_INPUTS = "input";
		protected const string AUTOMATION_POINT_OUTPUTS = "output";
		protected const string AUTOMATION_POINT_FUNCTION_KEYS = "function_key";
		private const string AUTOMATION_POINT_CONTROL_COMMANDS = "control_command";
		#endregion

		public FullAutomationPointTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
		{
			// Each key is paired with a system object image fetched by number, and the number is
			// passed through unchanged.
			UsedNodeImages.Add(new TreeNodeImage() { Image = GetSystemImageService().GetRasterSystemObjectImage(1077), Key = FOLDER_IMAGE_KEY });
			UsedNodeImages.Add(new TreeNodeImage { Image = GetSystemImageService().GetRasterSystemObjectImage(1049), Key = AUTOMATION_POINT_INPUTS });
			UsedNodeImages.Add(new TreeNodeImage { Image = GetSystemImageService().GetRasterSystemObjectImage(1050), Key = AUTOMATION_POINT_OUTPUTS });
			UsedNodeImages.Add(new TreeNodeImage { Image = GetSystemImageService().GetRasterSystemObjectImage(1076), Key = AUTOMATION_POINT_FUNCTION_KEYS });
			UsedNodeImages.Add(new TreeNodeImage { Image = GetSystemImageService().GetRasterSystemObjectImage(1082), Key = AUTOMATION_POINT_CONTROL_COMMANDS });
		}
		#region FSM
		/// <summary>
		/// The same instance fills the FSM, actions and command-states parameters, because this
		/// class implements all three interfaces.
		/// </summary>
		protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
		{
			return new FullAutomationPointTreeNodeViewIdleState(this, this, this);
		}

		protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
		{
			return new FullAutomationPointTreeNodeViewUpdatingNodeViewState(this, this, this);
		}

		protected override ITreeNodeViewState CreateTreeNodeViewEditingState()
		{
			return new FullAutomationPointTreeNodeViewEditingState(this, this, this);
		}
		#endregion
		#region data
		/// <summary>
		/// The child count is adjusted only after the base load succeeds, so non-admin operators
		/// get zero children and admins get three.
		/// </summary>
		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			GetDataFromDatasourceResult result = base.GetNodeDataFromDatasource();

			if (result == GetDataFromDatasourceResult.Success)
				NodeData.ChildNodesCount = CurrentOperator.HasSystemAdministratorScope ? 3 : 0;

			return result;
		}

		/// <summary>
		/// For non-admin operators this returns Success without touching ChildNodesData, so any
		/// earlier child data is kept.
		/// </summary>
		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
		{
			if (!HasCurrentOperatorSystemAdministratorScope())
				return GetDataFromDatasourceResult.Success;

			IServerProxy serverProxy = Services.GetService<IServerProxy>();
			IAutomationPointProxyService service = serverProxy.GetService<IAutomationPointProxyService>();

			try
			{
				// The four child nodes share this node's id and differ only by ViewType and
				// ImageKey, so each child view must use its own type to decide what to load.
				int id = (int)View.GetNodeId();
				// These lists are fetched only to supply counts. If any call throws, none of the
				// children are built.
				IList<AutomationPointInput> inputs = service.GetAutomationPointInputs(id);
				IList<AutomationPointOutput> outputs = service.GetAutomationPointOutputs(id);
				IList<AutomationPointFunctionKey> functionKeys = service.GetAutomationPointFunctionKeys(id);
				IList<AutomationPointControlCommand> commands = service.GetAutomationPointControlCommands(id);

				// ChildNodesData is assigned only after all four service calls succeed, so a
				// failure leaves the previous children in place.
				ChildNodesData = new TreeNodeData[]
				{
					new TreeNodeData
					{
						Caption = SystemObjectNames.InputPlural,
						ChildNodesCount = inputs.Count,
						Id = id,
						ImageKey = AUTOMATION_POINT_INPUTS,
						ViewType = typeof(IAutomationPointInputsTreeNodeView),
						ParentIdentity = 0
					},
					new TreeNodeData
					{
						Caption = SystemObjectNames.OutputPlural,
						ChildNodesCount = outputs.Count,
						Id = id,
						ImageKey = AUTOMATION_POINT_OUTPUTS,
						ViewType = typeof(IAutomationPointOutputsTreeNodeView),
						ParentIdentity = 0
					},
					new TreeNodeData
					{
						Caption = SystemObjectNames.FunctionKeyPlural,
						ChildNodesCount = functionKeys.Count,
						Id = id,
						ImageKey = AUTOMATION_POINT_FUNCTION_KEYS,
						ViewType = typeof(IAutomationPointFunctionKeysTreeNodeView),
						ParentIdentity = 0
					},
					new TreeNodeData
					{
						Caption = SystemObjectNames.ControlCommandPlural,
						ChildNodesCount = commands.Count,
						Id = id,
						ImageKey = AUTOMATION_POINT_CONTROL_COMMANDS,
						ViewType = typeof(IAutomationPointControlCommandsTreeNodeView),
						ParentIdentity = 0
					}
				};

				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception e)
			{
				// The exception is stored rather than rethrown, and the caller sees only the Error
				// result.
				LastException = e;
				return GetDataFromDatasourceResult.Error;
			}
		}

		#endregion

		#region actions
		public bool GroupHasChangedOnLastUpdating()
		{
			return GroupChangedOnLastUpdated;
		}

		public void ChangeFocusedNodeToLastUpdatedPoint()
		{
			ChangeFocusedDoorNode();
		}

		/// <summary>
		/// Collects the group ids from the point's group up to the top-level group, reverses them
		/// so the root comes first, and focuses each group node in that order before focusing the
		/// point. For example, a point in group 7 whose parent is 3, where 3 has no parent, gives
		/// [7, 3], reversed to [3, 7].
		/// </summary>
		private void ChangeFocusedDoorNode()
		{
			IServerProxy serverProxy = Services.GetService<IServerProxy>();
			IViewLoader viewLoader = Services.GetService<IViewLoader>();
			IAutomationPointGroupProxyService groupService = serverProxy.GetService<IAutomationPointGroupProxyService>();

			try
			{
				viewLoader.ShowWaitDialog(View.ParentTreeView, StandardWaitDialogMessages.UpdatingViewText, StandardWaitDialogMessages.PleaseWaitTitle, false);

				List<int> pathIds = new List<int>();

				// GroupID.Value throws when the point has no group. The editing state calls this
				// only after LastUpdatedPointHasGroup returns true.
				AutomationPointGroup areaGroup = groupService.GetById(LastUpdatedAutomationPoint.GroupID.Value);
				pathIds.Add(areaGroup.ID);

				// The walk stops at a group without a parent, or when a lookup returns null.
				while(areaGroup != null && areaGroup.ParentID.HasValue)
				{
					pathIds.Add(areaGroup.ParentID.Value);
					areaGroup = groupService.GetById(areaGroup.ParentID.Value);
				}

				pathIds.Reverse();

				foreach (int id in pathIds)
				{
					// Collapse and Expand run after each focus change, before the next deeper
					// group is focused.
					View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AutomationPointGroup), id);
					Collapse();
					Expand();
				}

				// The point node itself is focused only after every group on its path has been
				// handled.
				View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AutomationPoint), LastUpdatedAutomationPoint.ID);
				viewLoader.CloseWaitDialog();
			}
			catch (Exception e)
			{
				// The wait dialog is closed on both paths. Errors are only logged, so the focus
				// may stop partway down the path.
				viewLoader.CloseWaitDialog();
				Logger.Error(e.Message);
			}
		}

		public bool LastUpdatedPointHasGroup()
		{
			return LastUpdatedAutomationPoint != null && LastUpdatedAutomationPoint.GroupID.HasValue;
		}

		/// <summary>
		/// The parent tree view is cast with as, and the controller id is cast to int, to pick the
		/// root automation point node.
		/// </summary>
		public void ChangeFocusedNodeToRootNode()
		{
			(View.ParentTreeView as Dratara.Racs.Application.Views.TreeView.IAccessConfigurationTreeView).ChangeFocusedNodeToRootAutomationPoint((int)LastUpdatedAutomationPoint.AccessControllerID);
		}

		/// <summary>
		/// Replaces NodeData with fresh data for the last updated point and adds it as a selected
		/// child of the current node. Any exception is kept in LastException and is not rethrown.
		/// </summary>
		public void AddLastUpdatedPointToRootNodeAndSelectIt()
		{
			try
			{
				NodeData = new TreeNodeData()
				{
					Caption = LastUpdatedAutomationPoint.Name.PrefixWith(AutomationPoint.ID),
					ChildNodesCount = 3,
					Id = LastUpdatedAutomationPoint.ID,
					Entity = LastUpdatedAutomationPoint,
					ImageKey = FOLDER_IMAGE_KEY,
					ViewType = typeof(Dratara.Racs.Application.Views.TreeView.Common.IAutomationPointTreeNodeView)
				};

				View.AddChildNodeAndSelectIt(NodeData);
			}
			catch (Exception ex)
			{
				LastException = ex;
			}
		}

		public bool IsParentControllerActive
		{
			// True only when neither the point's access controller nor that controller's network
			// is disabled.
			get { return !AutomationPoint.AccessController.Disable && !AutomationPoint.AccessController.Network.Disable; }
		}
		#endregion
	}

	public class FullAutomationPointTreeNodeViewEditingState: TreeNodeViewEditingState, IFullAutomationPointTreeNodeViewState
	{
		private readonly IFullAutomationPointTreeNodeViewPresenterActions _actions;

		public FullAutomationPointTreeNodeViewEditingState(
			IAutomationPointTreeNodeViewPresenterFSM presenterFSM, IFullAutomationPointTreeNodeViewPresenterActions actions, IAutomationPointTreeNodeViewPresenterCommandStates commandStates) :
			base(presenterFSM, actions, commandStates)
		{
			_actions = actions;
		}

		public override void Success()
		{
			// The FSM moves to the updating state before observers are notified, so they run
			// against that state.
			PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
			_actions.NotifyEventNodeDataUpdated();

			// If the group is unchanged, the node stays where it is and nothing more happens here.
			if (_actions.GroupHasChangedOnLastUpdating())
			{
				// This node is removed first, because the point now belongs under a different
				// parent.
				_actions.RemoveNodeView();

				if (_actions.LastUpdatedPointHasGroup())
				{
					_actions.ChangeFocusedNodeToLastUpdatedPoint();
				}
				else
				{
					// The root node must be focused first, because the point is then added as a
					// child of the focused node.
					_actions.ChangeFocusedNodeToRootNode();
					_actions.AddLastUpdatedPointToRootNodeAndSelectIt();
				}
			}
		}

		public void OnExecuteRemoteCommand()
		{
			// Remote commands are rejected while a node is being edited.
			ThrowInvalidOperationException();
		}

	}

	public class FullAutomationPointTreeNodeViewUpdatingNodeViewState: TreeNodeViewUpdatingNodeViewState, IFullAutomationPointTreeNodeViewState
	{
		private readonly IAutomationPointTreeNodeViewPresenterFSM _presenterFSM;
		private readonly IFullAutomationPointTreeNodeViewPresenterActions _actions;

		public FullAutomationPointTreeNodeViewUpdatingNodeViewState(IAutomationPointTreeNodeViewPresenterFSM presenterFSM, IFullAutomationPointTreeNodeViewPresenterActions actions, IAutomationPointTreeNodeViewPresenterCommandStates commandStates) :
			base(presenterFSM, actions, commandStates)
		{
			_presenterFSM = presenterFSM;
			_actions = actions;
		}

		public override void Success()
		{
			// The base success handling runs first. The remote command state is then recomputed
			// and pushed to the command source.
			base.Success();

			if (_actions.IsParentControllerActive)
			{
				// The remote command is enabled only while IsParentControllerActive is true, and
				// is disabled otherwise.
				_presenterFSM.RemoteCommandState = CommandState.Normal;
			}
			else
			{
				_presenterFSM.RemoteCommandState = CommandState.Disabled;
			}

			_actions.ApplyCommandStatesToCommandSource();
		}

		public void OnExecuteRemoteCommand()
		{
			// Remote commands are also rejected while the node view is updating.
			ThrowInvalidOperationException();
		}
	}
}
