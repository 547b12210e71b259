/*
 * Presents the tree node that lists a visit zone's entry access points. It loads the node and its
 * children through the visit zone proxy service and hands user actions to state objects. The
 * constructor builds the assigning state and binds the assign command. Whether that command is
 * available is held in AssignEntryPointCommandState, which the states change.
 * GetNodeDataFromDatasource stores the zone id that ReadCurrentOperatorNodeAccessLevel later
 * checks, so it needs to run first. The modal add and assign dialogs report back through callbacks
 * that write result fields, and those fields are read after ShowDialog returns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class VisitZoneEntryPointsTreeNodeViewPresenter: RootTreeNodeViewPresenter<IVisitZoneEntryPointsTreeNodeView>, IVisitZoneEntryPointsTreeNodeViewPresenter, IVisitZoneEntryPointsTreeNodeViewEvents
	{
		/// <summary>
		/// Image key for this node and for a child created by AddChildNodeAndSelectIt; it is the
		/// only key registered in _usedNodeImages.
		/// </summary>
		private const string ACCESS_POINT_SHORTCUT_IMAGE_KEY = "access_point_entry";
		/// <summary>
		/// Image key for children loaded by GetChildNodesDataFromDatasource; this class registers
		/// no image for it.
		/// </summary>
		private const string CHILD_ACCESS_POINT_IMAGE_KEY = "access_point";

		private readonly TreeNodeImage[] _usedNodeImages;
		/// <summary>
		/// Written by AddDialogResultCallback and returned by ShowModalAddingView; it keeps its
		/// previous value if no callback has written it.
		/// </summary>
		private AddViewDialogResult _modalAddingViewResult;
		private AssignViewDialogResult _modalAssignViewResult;
		/// <summary>
		/// Cached by GetNodeDataFromDatasource for the access level check, and it stays 0 until
		/// that method has run.
		/// </summary>
		private int _VisitZoneId;

		public VisitZoneEntryPointsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
			: base(services, viewRunParameters)
		{
			// Set before binding, so the state query handler reports NotSupported until a state
			// object changes it.
			InitCommandStates();
			BindCommands();
			CreateStates();
			_usedNodeImages = new TreeNodeImage[] { new TreeNodeImage() { Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1031, null), Key = ACCESS_POINT_SHORTCUT_IMAGE_KEY } };
		}

		#region Command Bindings

		private void InitCommandStates()
		{
			AssignEntryPointCommandState = CommandState.NotSupported;
		}

		private void BindCommands()
		{
			ICommandManager commandManager = Services.GetService<ICommandManager>();

			ICommand Element_Entry10Command = commandManager.GetCommand(1031);
			// Execution goes to AssignCommandExecuteHandler and availability queries go to
			// AssignCommandStateQueryHandler.
			CommandTargetBindings.AddBinding(Element_Entry10Command, AssignCommandExecuteHandler, AssignCommandStateQueryHandler);

			CommandSourceAdapter.AddBinding(Element_Entry10Command);
		}

		private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
		{
			e.Handled = true;
		}

		private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
		{
			// Reports what the states last stored: Enabled after the updating state saw an
			// editable node, NotSupported after a non-editable one.
			e.CommandState = AssignEntryPointCommandState;
			e.Handled = true;
		}

		#endregion Command Bindings

		#region States Creation

		private void CreateStates()
		{
			StateAssigningEntryAccessPoints = CreateVisitZoneAssigningEntryAccessPointsViewState();
		}

		private IRootTreeNodeViewState CreateVisitZoneAssigningEntryAccessPointsViewState()
		{
			return new VisitZoneEntryPointsTreeNodeViewAssigningEntryAccessPointsState(this, this, this);
		}

		#endregion States Creation

		#region RootTreeNodeViewPresenter overrides

		protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
		{
			return new VisitZoneEntryPointsTreeNodeViewIdleState(this, this, this);
		}

		protected override IRootTreeNodeViewState CreateRootTreeNodeViewUpdatingNodeViewState()
		{
			return new VisitZoneEntryPointsTreeNodeViewUpdatingNodeViewState(this, this, this);
		}

		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			IServerProxy serverProxy = Services.GetService<IServerProxy>();
			IVisitZoneProxyService visitZoneService = serverProxy.GetService<IVisitZoneProxyService>();

			try
			{
				// The view's node id is the visit zone id; a failed cast or service call ends in
				// the catch below.
				_VisitZoneId = (int)View.GetNodeId();

				IList<AccessPoint> accessPointPointsList = visitZoneService.GetEntryPoints(_VisitZoneId);
				// A null entry point list counts as zero children, while a list of three access
				// points gives a child count of 3.
				NodeData = new TreeNodeData()
				{
					Caption = AccessConfigurationTreeViewLocalization.TreeNodeVisitStartPoints,
					ChildNodesCount = accessPointPointsList==null?0:accessPointPointsList.Count,

					Id = _VisitZoneId,
					ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
					ViewType = typeof(IVisitZoneEntryPointsTreeNodeView)
				};

				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception exc)
			{
				// The exception is kept for later error text, and the caller gets Fault instead of
				// an exception.
				LastException = exc;

				return GetDataFromDatasourceResult.Fault;
			}
		}

		public override void ReadCurrentOperatorNodeAccessLevel()
		{
			IServerProxy serverProxy = Services.GetService<IServerProxy>();
			IVisitZoneProxyService visitZoneService = serverProxy.GetService<IVisitZoneProxyService>();

			// No operator means no read-write access, and scope NotApplicable grants it without a
			// server call. Any other scope asks the server about the operator's organization and
			// the zone in _VisitZoneId.
			if (CurrentOperator == null)
				HasCurrentOperatorNodeReadWriteAccessLevel = false;
			else
				if (CurrentOperator.Scope == ScopeType.NotApplicable)
					HasCurrentOperatorNodeReadWriteAccessLevel = true;
				else
					HasCurrentOperatorNodeReadWriteAccessLevel =
						visitZoneService.HasOrganizationSufficientAccessLevel(CurrentOperator.ScopeIdentity.Value, _VisitZoneId);
		}


		public override bool IsSelectedDeletableNode()
		{
			// Deleting needs a current operator and the read-write flag computed by
			// ReadCurrentOperatorNodeAccessLevel.
			return (CurrentOperator != null && HasCurrentOperatorNodeReadWriteAccessLevel);
		}

		public override AddViewDialogResult ShowModalAddingView()
		{
			IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
			IAccessPointAddViewPresenter accessPointAddViewPresenter = viewPresenterManager.CreatePresenterInstance<IAccessPointAddViewPresenter>();
			// The result comes from the field the callback sets, so it reflects this dialog only
			// if the callback runs before ShowDialog returns.
			accessPointAddViewPresenter.ShowDialog(AddDialogResultCallback, null, null);

			if (_modalAddingViewResult == AddViewDialogResult.Success)
			{
				// Saved for AddChildNodeAndSelectIt, which loads this access point to build the
				// new child node.
				LastAddedRowId = accessPointAddViewPresenter.AddedRowId;
			}

			return _modalAddingViewResult;
		}

		private void AddDialogResultCallback(object result)
		{
			_modalAddingViewResult = (AddViewDialogResult)result;
		}

		public AssignViewDialogResult ShowModalAssigningEntryAccessPointsView()
		{
			// The zone id goes both as the run parameter string and as the Id in the assign
			// parameters; for zone 12 these are "12" and 12.
			int VisitZoneId = (int)View.GetNodeId();

			IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
			IVisitZoneEntryAccessPointAssignViewPresenter visitZoneEntryAccesspointAssignViewPresenter =
				viewPresenterManager.CreatePresenterInstance<IVisitZoneEntryAccessPointAssignViewPresenter>(VisitZoneId.ToString());
			visitZoneEntryAccesspointAssignViewPresenter.ShowDialog(AssignDialogResultCallback, new AssignViewParameters() { Id = VisitZoneId }, null);

			return _modalAssignViewResult;
		}

		private void AssignDialogResultCallback(object result)
		{
			_modalAssignViewResult = (AssignViewDialogResult)result;
		}


		public void ShowAssigningError()
		{
			// Joins the standard assigning message with the last stored exception;
			// LogAssigningError builds the same text for the logger.
			var errorText = ExceptionHelper.GetErrorText(
									StandardErrorMessages.AssigningErrorText
								   , LastException
								   );
			View.ParentTreeView.ShowError(errorText);
		}


		public void LogAssigningError()
		{
			var errorText = ExceptionHelper.GetErrorText(
									StandardErrorMessages.AssigningErrorText
								   , LastException
								   );
            Logger.Error(errorText);
		}

	    public override void AddChildNodeAndSelectIt()
		{
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
			IAccessPointProxyService accesspointService = serverProxy.GetService<IAccessPointProxyService>();

			try
			{
                AccessPoint accessPoint = accesspointService.GetListItemById(LastAddedRowId);

				// The new child gets the shortcut image and the access point tree node view,
				// unlike the children built in GetChildNodesDataFromDatasource.
				NodeData = new TreeNodeData()
				{
				    Caption = $"{accessPoint.Name}".PrefixWith(accessPoint.ID),
				    ChildNodesCount = 0,

					Id = accessPoint.ID,
					ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
					ViewType = typeof(IAccessPointTreeNodeView)
				};

				// Reached only when the lookup succeeded; if it fails, the exception is stored and
				// the base method is not called.
				base.AddChildNodeAndSelectIt();
			}
			catch (Exception exc)
			{
				LastException = exc;
			}
		}

		public override void ShowDocumentView()
		{
		}


		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
		{
			IServerProxy serverProxy = Services.GetService<IServerProxy>();
			IVisitZoneProxyService visitZoneService = serverProxy.GetService<IVisitZoneProxyService>();


			try
			{
				int visitZoneId = (int)View.GetNodeId();

				// ToList on a null result throws, and the catch turns that into Fault, whereas
				// GetNodeDataFromDatasource counts null as zero.
				var accessPointList = visitZoneService.GetEntryPoints(visitZoneId).ToList();
				// Each access point becomes a leaf node carrying the zone id as ParentIdentity;
				// entry points 4 and 9 of zone 12 give two nodes with parent 12.
				ChildNodesData = accessPointList
					.ConvertAll<TreeNodeData>(ap =>
						new TreeNodeData()
						{
						    Caption = ap.Name.PrefixWith(ap.ID),
						    ChildNodesCount = 0,

							Id = ap.ID,
							ImageKey = CHILD_ACCESS_POINT_IMAGE_KEY,
							ViewType = typeof(IVisitZoneAccessPointTreeNodeAssignView),
							ParentIdentity = visitZoneId
						})
					.ToArray();
				
		
				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception exc)
			{
				LastException = exc;

				return GetDataFromDatasourceResult.Fault;
			}
		}

		public override TreeNodeImage[] GetUsedNodeImages()
		{
			return _usedNodeImages;
		}

		#endregion RootTreeNodeViewPresenter overrides

		#region IVisitZoneEntryPointsTreeNodeViewPresenter implementation

		/// <summary>
		/// Hides the base View with the typed interface; the getter casts, so the assigned view has
		/// to implement it.
		/// </summary>
		public new IVisitZoneEntryPointsTreeNodeView View
		{
			get
			{
				return (IVisitZoneEntryPointsTreeNodeView)base.View;
			}

			set
			{
				base.View = value;
			}
		}

		public TreeNodeData GetNodeData()
		{
			// The current state refreshes first, so the returned NodeData is whatever that refresh
			// left in place.
			CurrentState.UpdateViewFromDatasource();

			return NodeData;
		}

		#endregion IVisitZoneEntryPointsTreeNodeViewPresenter implementation

		public override short SystemObjectCode
		{
			get { return 2138; }
		}

		#region IVisitZoneEntryPointsTreeNodeViewEvents implementation

		/// <summary>
		/// Casts the current state to the entry points state interface; the updating state responds
		/// by switching to StateAssigningEntryAccessPoints.
		/// </summary>
		public void OnAssignEntryAccessPointCommand()
		{
			(CurrentState as IVisitZoneEntryPointsTreeNodeViewState).OnAssignEntryAccessPointCommand();
		}

		#endregion IVisitZoneEntryPointsTreeNodeViewEvents implementation

		#region Commands States

		public CommandState AssignEntryPointCommandState { get; set; }

		#endregion Commands States

		#region States

		public IRootTreeNodeViewState StateAssigningEntryAccessPoints { get; private set; }

		#endregion States

		protected override bool SortChildsByCaption
		{
			get
			{
				// Queried from the server on every access with no caching here; the value is true
				// only when the configured sort field is Name.
				IServerProxy serverProxy = Services.GetService<IServerProxy>();
				ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();
				SortByField selectedField =systemParametersService.GetNavigationTreeSortByField();

				return selectedField==SortByField.Name;
			}
		}
	}
}
