/*
 * Presenters for folder nodes of a navigation tree that group items under one virtual controller,
 * plus a firmware-update state for the networks root. Each presenter takes the controller id from
 * its own tree node, asks a server proxy service for a count or a list, and fills NodeData or
 * ChildNodesData for the base RootTreeNodeViewPresenter to show. Failures are caught, stored in
 * LastException and reported as Error. Adding a child is a two-step sequence: ShowModalAddingView
 * sets LastAddedRowId, and AddChildNodeAndSelectIt then loads that row. The state class opens a
 * dialog on entry and returns the state machine to idle.
 */
using System;
using System.Linq;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	//The RootXXXTreeNodeViewPresenter classes are implementation of the presenters for root node of the data tree.
	//Each root node is parent of other visual objects in the navigation tree and is responsible for data loading and showing.
	//Each of the RootXXXTreeNodeViewPresenter classes contains overriden methods
	//that are called in base RootTreeNodeViewPresenter class.
	#region RootKoneGroupControllerDopTreeNodeViewPresenter class

	public class RootKoneGroupControllerDopTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootKoneGroupControllerDopTreeNodeView>, IRootKoneGroupControllerDopTreeNodeViewPresenter, IRootKoneGroupControllerDopTreeNodeViewEvents
	{
		/// <summary>
		/// Must equal the Key of the image in _usedNodeImages, because each TreeNodeData built here
		/// refers to the image by this string.
		/// </summary>
		private const string KONE_DOPS_FOLDER_IMAGE_KEY = "kone_group_controller_dop";
		private readonly TreeNodeImage[] _usedNodeImages;
		public RootKoneGroupControllerDopTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
			: base(services, viewRunParameters)
		{
			// The image list is built once, from the SVG image of the system object converted to a
			// bitmap, and the same array is returned on every GetUsedNodeImages call.
			_usedNodeImages = new[]
				{
					new TreeNodeImage {Image = base.GetSystemImageService().GetSvgSystemObjectImage((short)SystemObject.KoneGroupControllerDop).ToBitmap(), Key = KONE_DOPS_FOLDER_IMAGE_KEY}
				};
		}

		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			var proxy = Services.GetService<IServerProxy>();
			var service = proxy.GetService<IKoneGroupControllerDopProxyService>();
			try
			{
				// The folder's node id is the parent virtual controller's id, so the count and the
				// node Id both refer to that controller.
				var parentVirtualControllerId = (int)View.GetNodeId();
				var childNodesCount = service.Count(parentVirtualControllerId);

				NodeData = new TreeNodeData
				{
					Caption = SystemObjectNames.KoneGroupControllerDopPlural, 
					ChildNodesCount = childNodesCount,
					Id = parentVirtualControllerId,
					ImageKey = KONE_DOPS_FOLDER_IMAGE_KEY,
					ViewType = typeof(IRootKoneGroupControllerDopTreeNodeView)
				};

				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception exception)
			{
				// The exception is kept for the base presenter instead of being thrown; NodeData
				// keeps its previous value in this case.
				LastException = exception;
				return GetDataFromDatasourceResult.Error;
			}
		}

		public override bool IsSelectedAddAbleNode()
		{
			return true;
		}

		private AddViewDialogResult _modalAddingViewResult;
		/// <summary>
		/// The dialog reports through AddDialogResultCallback, and the field is read right after
		/// ShowDialog returns, so it holds whatever the callback last stored. AddedRowId is copied
		/// only on Success, and AddChildNodeAndSelectIt reads it later through LastAddedRowId.
		/// </summary>
		public override AddViewDialogResult ShowModalAddingView()
		{
			var viewManager = Services.GetService<IViewPresenterManager>();
			var addViewPresenter = viewManager.CreatePresenterInstance<IKoneGroupControllerDopAddViewPresenter>(null);

			// The new DOP is tied to this folder's controller by passing the folder's own node id.
			addViewPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = (int)View.GetNodeId() }, null);

			if (_modalAddingViewResult == AddViewDialogResult.Success)
				LastAddedRowId = addViewPresenter.AddedRowId;

			return _modalAddingViewResult;
		}

		private void AddDialogResultCallback(object result)
		{
			_modalAddingViewResult = (AddViewDialogResult)result;
		}

		/// <summary>
		/// Called after a successful add or from Update. NodeData is overwritten with the new
		/// child's leaf data before the base call uses it. If the lookup throws, the exception is
		/// stored and the base call is skipped, so no node is added.
		/// </summary>
		public override void AddChildNodeAndSelectIt()
		{
			var proxy = Services.GetService<IServerProxy>();
			var service = proxy.GetService<IKoneGroupControllerDopProxyService>();
			try
			{
				KoneGroupControllerDop koneGroupControllerDop = service.GetListItemById(LastAddedRowId);
				NodeData = new TreeNodeData
				{
					Caption = koneGroupControllerDop.Name.PrefixWith(koneGroupControllerDop.ID), 
					ChildNodesCount = 0,
					Id = koneGroupControllerDop.ID,
					ImageKey = KONE_DOPS_FOLDER_IMAGE_KEY,
					ViewType = typeof(IKoneGroupControllerDopTreeNodeView)
				};

				base.AddChildNodeAndSelectIt();
			}
			catch (Exception exception)
			{
				LastException = exception;
			}
		}

		public override void ShowDocumentView()
		{
			var parentVirtualControllerId = (int)View.GetNodeId();
			var serverProxy = Services.GetService<IServerProxy>();
			var virtualControllerService = serverProxy.GetService<IVirtualControllerProxyService>();
			var parentVirtualControllerName = virtualControllerService.GetById(parentVirtualControllerId).DisplayType;
			var viewManager = Services.GetService<IViewPresenterManager>();

			// An open view for the same controller is reused by its key, for example controller 7
			// gives "7_KoneGroupControllerDops"; a new presenter is created only when none exists.
			// This method has no try/catch, so proxy errors reach the caller.
			var masterDetailsPresenter = viewManager.GetPresenterInstance<IKoneGroupControllerDopMasterDetailsViewPresenter>("{0}_KoneGroupControllerDops".FormatWith(parentVirtualControllerId)) ??
				viewManager.CreatePresenterInstance<IKoneGroupControllerDopMasterDetailsViewPresenter>("{0}_KoneGroupControllerDops".FormatWith(parentVirtualControllerId));

			var masterDetailsViewParameters = new MasterDetailsViewParameters
			{
				Caption = parentVirtualControllerName + "_" + SystemObjectNames.KoneGroupControllerDopPlural,
				ParametersType = MasterDetailsViewParametersType.AlreadyLoadedDataGrid,
				Id = parentVirtualControllerId
			};
			masterDetailsPresenter.ShowView(ShowMode.Main, masterDetailsViewParameters);
		}

		/// <summary>A DOP added elsewhere (its list) to this folder's controller while this folder is the current node, and adds nothing itself, is added under it.</summary>
		public override void Update(int key, Dratara.Application.Services.ObservableManagerService.ObservableEventType observableEventType)
		{
			// All three conditions must hold. If the key has no row, the null-conditional gives
			// null, the comparison is false and nothing is added.
			if (observableEventType == Dratara.Application.Services.ObservableManagerService.ObservableEventType.Added && CurrentState == StateIdle
				&& Services.GetService<IServerProxy>().GetService<IKoneGroupControllerDopProxyService>().GetById(key)?.VirtualControllerID == (int)View.GetNodeId())
			{
				// AddChildNodeAndSelectIt reads the row id from LastAddedRowId, so it has to be
				// set first.
				LastAddedRowId = key;
				AddChildNodeAndSelectIt();
			}
		}

		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
		{
			var parentVirtualControllerId = (int)View.GetNodeId();
			var serverProxy = Services.GetService<IServerProxy>();
			var service = serverProxy.GetService<IKoneGroupControllerDopProxyService>();
			try
			{
				// the DOPs of this folder's controller, as its count
				var elevatorControllers = service.GetByControllerId(parentVirtualControllerId).ToList();
				// Each DOP becomes a leaf node (count 0) drawn in gray with the folder image. An
				// empty list gives an empty array.
				ChildNodesData = elevatorControllers.ConvertAll(koneGroupControllerDop
							=> new TreeNodeData
							{
								Caption = koneGroupControllerDop.Name.PrefixWith(koneGroupControllerDop.ID),
								ChildNodesCount = 0,
								Id = koneGroupControllerDop.ID,
								ForeColor = System.Drawing.Color.Gray,
								ImageKey = KONE_DOPS_FOLDER_IMAGE_KEY,
								ViewType = typeof(IKoneGroupControllerDopTreeNodeView)
							}).ToArray();

				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception exception)
			{
				LastException = exception;
				return GetDataFromDatasourceResult.Error;
			}
		}

		/// <summary>
		/// This array is used for every node this presenter builds, so each ImageKey used here must
		/// appear in it.
		/// </summary>
		public override TreeNodeImage[] GetUsedNodeImages()
		{
			return _usedNodeImages;
		}

		/// <summary>
		/// Hides the base View with the typed view interface. The getter casts, so a view of
		/// another type throws InvalidCastException.
		/// </summary>
		new public IRootKoneGroupControllerDopTreeNodeView View
		{
			get { return (IRootKoneGroupControllerDopTreeNodeView)base.View; }
			set { base.View = value; }
		}

		#region IRootKoneGroupControllerDopTreeNodeViewPresenter Members

		/// <summary>
		/// The current state is cast to IBaseTreeNodeViewState and asked to refresh the view from
		/// the datasource before NodeData is returned.
		/// </summary>
		public TreeNodeData GetNodeData()
		{
			((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();
			return NodeData;
		}

		/// <summary>
		/// Only NodeData is reloaded and the view is left as it is. The result is ignored, so on
		/// Error the previous NodeData is returned.
		/// </summary>
		public TreeNodeData GetNodeDataWithoutViewUpdate()
		{
			GetNodeDataFromDatasource();
			return NodeData;
		}

		#endregion

		#region ISystemObject Members

		public override short SystemObjectCode
		{
			get { return (short)SystemObject.KoneGroupControllerDop; }
		}

		#endregion

		/// <summary>
		/// Read from the server on each access. It is true only when the system parameter selects
		/// sorting by name.
		/// </summary>
		protected override bool SortChildsByCaption
		{
			get 
			{
				var proxy = Services.GetService<IServerProxy>();
				var service = proxy.GetService<ISystemParametersService>();
				var sortByField = service.GetNavigationTreeSortByField();
				return sortByField == SortByField.Name;	
			}
		}
	}

	#endregion

	#region RootElevatorLiftTreeNodeViewPresenter class

	public class RootElevatorLiftTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootElevatorLiftTreeNodeView>,
		IRootElevatorLiftTreeNodeViewPresenter, IRootElevatorLiftTreeNodeViewEvents
	{
		private const string LIFTS_FOLDER_IMAGE_KEY = "elevator_lift";
		private readonly TreeNodeImage[] _usedNodeImages;

		public RootElevatorLiftTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
			: base(services, viewRunParameters)
		{
			// Uses the raster image of the system object as is, with no SVG conversion.
			_usedNodeImages = new[]
				{
					new TreeNodeImage {Image = base.GetSystemImageService().GetRasterSystemObjectImage((short)SystemObject.ElevatorLift), Key = LIFTS_FOLDER_IMAGE_KEY}
				};
		}

		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			var proxy = Services.GetService<IServerProxy>();
			var service = proxy.GetService<IElevatorLiftProxyService>();
			try
			{
				var parentVirtualControllerId = (int)View.GetNodeId();
				// Counts lifts by the folder's node id, which here is the virtual controller id.
				var childNodesCount = service.Count(parentVirtualControllerId);

				NodeData = new TreeNodeData
				{
					Caption = "elevator lifts",
					ChildNodesCount = childNodesCount,
					Id = parentVirtualControllerId,
					ImageKey = LIFTS_FOLDER_IMAGE_KEY,
					ViewType = typeof(IRootElevatorLiftTreeNodeView)
				};

				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception exception)
			{
				LastException = exception;
				return GetDataFromDatasourceResult.Error;
			}
		}

		public override bool IsSelectedAddAbleNode()
		{
			return true;
		}

		private AddViewDialogResult _modalAddingViewResult;
		public override AddViewDialogResult ShowModalAddingView()
		{
			var viewManager = Services.GetService<IViewPresenterManager>();
			var addViewPresenter = viewManager.CreatePresenterInstance<IElevatorLiftAddViewPresenter>(null);

			// Unlike the DOP folder, this passes the parent node's id instead of this folder's own
			// id.
			addViewPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = (int)View.GetParentNodeId() }, null);

			if (_modalAddingViewResult == AddViewDialogResult.Success)
				LastAddedRowId = addViewPresenter.AddedRowId;

			return _modalAddingViewResult;
		}

		private void AddDialogResultCallback(object result)
		{
			_modalAddingViewResult = (AddViewDialogResult)result;
		}

		public override void AddChildNodeAndSelectIt()
		{
			var proxy = Services.GetService<IServerProxy>();
			var service = proxy.GetService<IElevatorLiftProxyService>();
			try
			{
				// Any failure in this lookup or in the base call ends in the catch below, and no
				// node is selected.
				ElevatorLift elevatorLift = service.GetListItemById(LastAddedRowId);
				NodeData = new TreeNodeData
				{
					Caption = elevatorLift.Name.PrefixWith(elevatorLift.ID),
					ChildNodesCount = 0,
					Id = elevatorLift.ID,
					ImageKey = LIFTS_FOLDER_IMAGE_KEY,
					ViewType = typeof(IElevatorLiftTreeNodeView)
				};

				base.AddChildNodeAndSelectIt();
			}
			catch (Exception exception)
			{
				LastException = exception;
			}
		}

		public override void ShowDocumentView()
		{
			var parentVirtualControllerId = (int)View.GetNodeId();
			var serverProxy = Services.GetService<IServerProxy>();
			var virtualControllerService = serverProxy.GetService<IVirtualControllerProxyService>();
			var parentVirtualControllerName = virtualControllerService.GetById(parentVirtualControllerId).Name;
			var viewManager = Services.GetService<IViewPresenterManager>();

			// Views are keyed per controller, for example "7_ElevatorLifts", so opening the same
			// folder again reuses the open view.
			var masterDetailsPresenter = viewManager.GetPresenterInstance<IElevatorLiftMasterDetailsViewPresenter>("{0}_ElevatorLifts".FormatWith(parentVirtualControllerId)) ??
				viewManager.CreatePresenterInstance<IElevatorLiftMasterDetailsViewPresenter>("{0}_ElevatorLifts".FormatWith(parentVirtualControllerId));

			var masterDetailsViewParameters = new MasterDetailsViewParameters
			{
				Caption = parentVirtualControllerName + "_elevator lifts",
				ParametersType = MasterDetailsViewParametersType.AlreadyLoadedDataGrid,
				Id = parentVirtualControllerId
			};
			masterDetailsPresenter.ShowView(ShowMode.Main, masterDetailsViewParameters);
		}

		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
		{
			var parentVirtualControllerId = (int)View.GetNodeId();
			var serverProxy = Services.GetService<IServerProxy>();
			var service = serverProxy.GetService<IElevatorLiftProxyService>();
			try
			{
				// Lifts are listed by virtual controller id. Each becomes a gray leaf node with
				// the folder image.
				var elevatorControllers = service.GetAllByVirtualControllerId(parentVirtualControllerId).ToList();
				ChildNodesData = elevatorControllers.ConvertAll(elevatorLift
							=> new TreeNodeData
							{
								Caption = elevatorLift.Name.PrefixWith(elevatorLift.ID),
								ChildNodesCount = 0,
								Id = elevatorLift.ID,
								ForeColor = System.Drawing.Color.Gray,
								ImageKey = LIFTS_FOLDER_IMAGE_KEY,
								ViewType = typeof(IElevatorLiftTreeNodeView)
							}).ToArray();

				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception exception)
			{
				LastException = exception;
				return GetDataFromDatasourceResult.Error;
			}
		}

		public override TreeNodeImage[] GetUsedNodeImages()
		{
			return _usedNodeImages;
		}

		new public IRootElevatorLiftTreeNodeView View
		{
			get { return (IRootElevatorLiftTreeNodeView)base.View; }
			set { base.View = value; }
		}

		#region IRootElevatorLiftTreeNodeViewPresenter Members

		/// <summary>
		/// Refreshes the view through the current state, which must implement
		/// IBaseTreeNodeViewState, and then returns the data it loaded.
		/// </summary>
		public TreeNodeData GetNodeData()
		{
			((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();
			return NodeData;
		}

		/// <summary>
		/// On failure NodeData keeps its old value, because the Error result is not checked.
		/// </summary>
		public TreeNodeData GetNodeDataWithoutViewUpdate()
		{
			GetNodeDataFromDatasource();
			return NodeData;
		}

		#endregion

		#region ISystemObject Members

		public override short SystemObjectCode
		{
			get { return (short)SystemObject.ElevatorLift; }
		}

		#endregion

		/// <summary>
		/// Checks the sort setting again from the server on every read, so a changed parameter
		/// affects the next sort.
		/// </summary>
		protected override bool SortChildsByCaption
		{
			get
			{
				var proxy = Services.GetService<IServerProxy>();
				var service = proxy.GetService<ISystemParametersService>();
				var sortByField = service.GetNavigationTreeSortByField();
				return sortByField == SortByField.Name;
			}
		}
	}

	#endregion

	/// <summary>
	/// A state of the networks root presenter that lasts only as long as the firmware update dialog
	/// call.
	/// </summary>
	public class RootNetworksTreeNodeViewUpdatingFirmwareState : RootNetworksTreeNodeViewState
	{
		private readonly IRootNetworksTreeNodeViewPresenterActions _actions;

		public RootNetworksTreeNodeViewUpdatingFirmwareState(IRootNetworksTreeNodeViewPresenterFSM presenterFSM, IRootNetworksTreeNodeViewPresenterActions actions,
			IRootNetworksTreeNodeViewPresenterCommandStates commandStates)
			: base(presenterFSM, actions, commandStates)
		{
			// The actions are kept so that StateEntry can open the dialog.
			_actions = actions;
		}

		public override void StateEntry()
		{
			// Once the dialog call returns, entry always ends through Success.
			_actions.ShowUpdateFirmwareDialogView();
			Success();
		}

		public override void Success()
		{
			// Success, Error and Canceled all lead to the same place: the machine goes back to
			// StateIdle.
			PresenterFSM.CurrentState = PresenterFSM.StateIdle;
		}

		public override void Error()
		{
			PresenterFSM.CurrentState = PresenterFSM.StateIdle;
		}

		public override void Canceled()
		{
			PresenterFSM.CurrentState = PresenterFSM.StateIdle;
		}
	}
}
