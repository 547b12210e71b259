/*
 * Presenter for a tree node that lists the inputs of one access door, using the view's node id as
 * the door id. Construction enables the assign-input command, binds its handlers and registers the
 * node image. The data loaders call server proxy services to fill NodeData or ChildNodesData, and
 * they turn any exception into LastException and an Error result. Adding an input opens a modal
 * dialog whose callback stores the result; on success, the new row id is kept for
 * AddChildNodeAndSelectIt to look up.
 */
using System;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Image = System.Drawing.Image;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView;

public class AccessDoorInputsTreeNodeViewPresenter :
	RootTreeNodeViewPresenter<IAccessDoorInputsTreeNodeView>,
	IAccessDoorInputsTreeNodeViewPresenter,
	IAccessDoorInputsTreeNodeViewEvents,
	IAccessDoorInputsTreeNodeViewPresenterActions,
	IAccessDoorInputsTreeNodeViewPresenterCommandStates,
	IAccessDoorInputsTreeNodeViewPresenterFSM
{
	/// <summary>
	/// Image key shared by this node and every input child node, matching the single entry in
	/// _usedNodeImages.
	/// </summary>
	protected const string ACCESS_DOOR_INPUTS_IMAGE_KEY = @"input";
	private readonly TreeNodeImage[] _usedNodeImages;
	/// <summary>
	/// Set by AddDialogResultCallback and read in ShowModalAddingView right after ShowDialog
	/// returns.
	/// </summary>
	private AddViewDialogResult _modalAddingViewResult;
	/// <summary>
	/// Set only in GetNodeDataFromDatasource when both the door and its controller are found; until
	/// then SystemObjectCode sees the enum's default value.
	/// </summary>
	private AccessControllerType _accessControllerType;

	public AccessDoorInputsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
		: base(services, viewRunParameters)
	{
		// States are initialised before the bindings, so the state query handler reports Enabled
		// from the first query.
		InitCommandStates();

		BindCommands();

		// The single image this presenter registers, returned as the same array by every
		// GetUsedNodeImages call.
		_usedNodeImages = new[]
		{
			new TreeNodeImage
			{
				Image = GetSystemImageService().GetRasterSystemObjectImage((short)1049),
				Key = ACCESS_DOOR_INPUTS_IMAGE_KEY
			}
		};
	}

	private void InitCommandStates()
	{
		AssignInputCommandState = CommandState.Enabled;
	}

	private void BindCommands()
	{
		var commandManager = Services.GetService<ICommandManager>();

		var command = commandManager.GetCommand((short)MainModuleCommands.AssignInput);

		// The state query handler reports AssignInputCommandState, and the execute handler only
		// marks the command as handled.
		CommandTargetBindings.AddBinding(command, AssignCommandExecuteHandler, AssignCommandStateQueryHandler);

		CommandSourceAdapter.AddBinding(command);
	}

	#region CommandHandlers

	private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
	{
		e.Handled = true;
	}

	private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
	{
		e.CommandState = AssignInputCommandState;
		e.Handled = true;
	}

	#endregion

	public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
	{
		var serverProxy = Services.GetService<IServerProxy>();

		var accessDoorProxyService = serverProxy.GetService<IAccessDoorProxyService>();

		var accessControllerProxyService = serverProxy.GetService<IAccessControllerProxyService>();

		try
		{
			// The node id is cast to int and used as the door id in every proxy call below.
			var nodeId = (int)View.GetNodeId();

			var accessDoor = accessDoorProxyService.GetById(nodeId);

			// If the door or its controller is missing, _accessControllerType keeps its previous
			// value.
			if (accessDoor != null)
			{
				var accessController = accessControllerProxyService.GetById(accessDoor.AccessControllerID.Value);

				if (accessController != null)
					_accessControllerType = accessController.ControllerType.Type;
			}

			// Only the count is kept here; a null list gives ChildNodesCount 0, and three inputs
			// give 3.
			var childNodesData = accessDoorProxyService.GetAccessDoorInputs(nodeId);

			NodeData = new TreeNodeData
			{
				Caption = SystemObjectNames.InputPlural,
				ChildNodesCount = childNodesData == null ? 0 : childNodesData.Count,
				Id = nodeId,
				ImageKey = ACCESS_DOOR_INPUTS_IMAGE_KEY,
				ViewType = typeof(IAccessDoorInputsTreeNodeView)
			};

			return GetDataFromDatasourceResult.Success;
		}
		catch (Exception ex)
		{
			// The exception is not rethrown: the caller gets Error and can read LastException.
			LastException = ex;
			return GetDataFromDatasourceResult.Error;
		}
	}

	public override AddViewDialogResult ShowModalAddingView()
	{
		var nodeId = (int)View.GetNodeId();

		var viewPresenterManager = Services.GetService<IViewPresenterManager>();

		var viewPresenter = viewPresenterManager.CreatePresenterInstance<IAccessDoorInputAddViewPresenter>(null);

		// The door id reaches the dialog through AddViewParameters.Id.
		viewPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = nodeId }, null);

		// AddedRowId is copied only on Success, so a cancel or an error leaves LastAddedRowId
		// unchanged.
		if (_modalAddingViewResult == AddViewDialogResult.Success)
		{
			LastAddedRowId = viewPresenter.AddedRowId;
		}

		return _modalAddingViewResult;
	}

	private void AddDialogResultCallback(object result)
	{
		_modalAddingViewResult = (AddViewDialogResult)result;
	}

	public override void AddChildNodeAndSelectIt()
	{
		var serverProxy = Services.GetService<IServerProxy>();

		var accessDoorProxyService = serverProxy.GetService<IAccessDoorProxyService>();

		try
		{
			// Looks up the input created by the last successful dialog through LastAddedRowId.
			var accessDoorInput = accessDoorProxyService.GetAccessDoorInputById(LastAddedRowId);

			// NodeData is replaced with the new input's data just before the base call; unlike
			// this node's own data, it uses the single-input view type and carries the input
			// entity.
			NodeData = new TreeNodeData
			{
				Caption = GetChildNodeCaption(accessDoorInput),
				ChildNodesCount = 0,
				Id = accessDoorInput.ID,
				ImageKey = ACCESS_DOOR_INPUTS_IMAGE_KEY,
				ViewType = typeof(IAccessDoorInputTreeNodeView),
				Entity = accessDoorInput.Input
			};

			base.AddChildNodeAndSelectIt();
		}
		catch (Exception ex)
		{
			// A failure is only recorded: the base add is skipped and the caller gets no result.
			LastException = ex;
		}
	}

	/// <summary>
	/// No document view is shown for this node.
	/// </summary>
	public override void ShowDocumentView()
	{
	}

	public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
	{
		var serverProxy = Services.GetService<IServerProxy>();

		var accessDoorProxyService = serverProxy.GetService<IAccessDoorProxyService>();

		try
		{
			var accessDoorId = (int)View.GetNodeId();


			// ToList needs a non-null result; a null result throws here and ends as Error, unlike
			// the null check in GetNodeDataFromDatasource.
			var accessDoorsInputsData = accessDoorProxyService.GetAccessDoorInputs(accessDoorId).ToList();


			// Each child takes the input record's ID as Id and the door id as ParentIdentity.
			ChildNodesData = accessDoorsInputsData.ConvertAll(accessDoorInput => new TreeNodeData
			{
				Caption = GetChildNodeCaption(accessDoorInput),
				ChildNodesCount = 0,
				Id = accessDoorInput.ID,
				ImageKey = ACCESS_DOOR_INPUTS_IMAGE_KEY,
				ViewType = typeof(IAccessDoorInputTreeNodeView),
				ParentIdentity = accessDoorId,
				Entity = accessDoorInput.Input
			}).ToArray();

			return GetDataFromDatasourceResult.Success;
		}
		catch (Exception ex)
		{
			LastException = ex;
			return GetDataFromDatasourceResult.Error;
		}
	}

	protected virtual string GetChildNodeCaption(AccessDoorInput accessDoorInput)
	{
		// The caption is the input name with InputID added as a prefix by PrefixWith.
		return accessDoorInput.Input.Name.PrefixWith(accessDoorInput.InputID);
	}

	public override TreeNodeImage[] GetUsedNodeImages()
	{
		return _usedNodeImages;
	}
	#region IAccessDoorInputsTreeNodeView, IAccessDoorInputsTreeNodeViewPresenter Members

	public new IAccessDoorInputsTreeNodeView View
	{
		get => (IAccessDoorInputsTreeNodeView)base.View;
		set => base.View = value;
	}

	public TreeNodeData GetNodeData()
	{
		// Updates through the current state first, so the returned NodeData reflects whatever that
		// state loaded.
		CurrentState.UpdateViewFromDatasource();
		return NodeData;
	}

	#endregion

	#region ISystemObject Members

	public override short SystemObjectCode
	{
		get
		{
			// NetScc controllers map to the monitor-input code; every other type, including the
			// default before any load, maps to the door-input code.
			if (_accessControllerType == AccessControllerType.NetScc)
				return SystemObjectCodes.MonitorInput;

			return SystemObjectCodes.AccessDoorInput;
		}
	}

	#endregion

	#region IAccessDoorInputsTreeNodeViewPresenterCommandStates Members

	public CommandState AssignInputCommandState { get; set; }

	#endregion

	#region IRootTreeNodeViewPresenter Members

	protected override bool SortChildsByCaption
	{
		get
		{
			// The setting is read from the server on each access rather than cached, so a changed
			// sort setting takes effect on the next read; only SortAlphabetical sorts by caption.
			var serverProxy = Services.GetService<IServerProxy>();

			var systemParameterType = serverProxy.GetService<ISystemParametersService>();

			var accessControllerSortBy = systemParameterType.GetNavigationTreeSortByField();

			return accessControllerSortBy == SortByField.SortAlphabetical;
		}
	}

	#endregion
}
