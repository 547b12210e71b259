/*
 * Supplies the tree data for an organization's alarm-zone folder and its children, and runs the
 * command that assigns alarm zones to that organization. The organization id comes from
 * View.GetNodeId(): GetNodeDataFromDatasource counts the organization's alarm zones, and
 * GetChildNodesDataFromDatasource turns each OrganizationAlarmZone link into a child node. The
 * assign command is bound in the constructor and forwarded to the current state, and the assigning
 * state calls back into ShowModalAssigningAlarmZonesView and ShowAssigningError on this presenter.
 * The presenter passes itself as FSM, actions and command states to each state it creates.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Views.TreeView.Core.TreeView;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.StandardView.Common.Core;
using Dratara.Racs.Application.Services.Communication;
using Dratara.Racs.Application.Services.Communication.Entity;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.Data.Entity;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	/// <summary>
	///   Представитель корневого  узла дерева для Охранных зон организации
	/// </summary>
	public class RootOrganizationAlarmZonesTreeNodeViewPresenter :
		RootTreeNodeViewPresenter<IRootOrganizationAlarmZonesTreeNodeView>, IRootOrganizationAlarmZonesTreeNodeViewPresenter
	{
		/// <summary>
		/// Folder image key for this root node; the assign key below is used for each child, and
		/// both keys map to the same alarm-zone image in _usedNodeImages.
		/// </summary>
		private const string ALARM_ZONE_FOLDER_IMAGE_KEY = "AlarmZoneFolder";
		private const string ALARM_ZONE_ASSIGN_IMAGE_KEY = "AlarmZoneAssign";
		private readonly TreeNodeImage[] _usedNodeImages;
		/// <summary>
		/// Set only by AssignDialogResultCallback and not reset before a dialog opens.
		/// </summary>
		private AssignViewDialogResult _modalAssignViewResult; 

		public RootOrganizationAlarmZonesTreeNodeViewPresenter(IServiceProvider services, String viewRunParameters)
			: base(services, viewRunParameters)
		{
			// The command state is set before the command is bound, so any state query handled by
			// AssignAlarmZonesCommandStateQueryHandler finds Available. States are created after
			// the bindings, and the images are built last.
			InitCommandStates();
			BindCommands();
			CreateStates();

			_usedNodeImages = new[]
			                  {
			                  	new TreeNodeImage
			                  		{
			                  			Image =
			                  				(Image)
			                  				GetSystemImageService().GetVectorSystemObjectImage(RacsSystemObjectCodes.AlarmZone),
			                  			Key = ALARM_ZONE_FOLDER_IMAGE_KEY
			                  		},
			                  	new TreeNodeImage
			                  		{
			                  			Image =
			                  				(Image)
			                  				GetSystemImageService().GetVectorSystemObjectImage(RacsSystemObjectCodes.AlarmZone),
			                  			Key = ALARM_ZONE_ASSIGN_IMAGE_KEY
			                  		},
			                  };
		}

		private void InitCommandStates()
		{
			AssignAlarmZonesCommandState = CommandState.Available;
		}

		private void BindCommands()
		{
			var commandManager = Services.GetService<ICommandManager>();

			//Команда назначения охранных зон организации
			var assignAlarmZonesCommand = commandManager.GetCommand(OrganizationCommandCodes.AssignAlarmZone);
			// The execute handler routes the command through the current state and the state-query
			// handler reports AssignAlarmZonesCommandState; both mark the event as handled.
			CommandTargetBindings.AddBinding(
			                                 assignAlarmZonesCommand, AssignAlarmZonesCommandExecuteHandler,
			                                 AssignAlarmZonesCommandStateQueryHandler);
			CommandSourceAdapter.AddBinding(assignAlarmZonesCommand);
		}

		/// <summary>
		/// Requires the current state to implement IRootOrganizationAlarmZonesTreeNodeViewState;
		/// otherwise the as cast yields null and the call throws NullReferenceException.
		/// </summary>
		private void AssignAlarmZonesCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
		{
			(CurrentState as IRootOrganizationAlarmZonesTreeNodeViewState).OnAssignAlarmZonesCommand();

			e.Handled = true;
		}

		private void AssignAlarmZonesCommandStateQueryHandler(object sender, CommandStateEventArgs e)
		{
			e.CommandState = AssignAlarmZonesCommandState;
			e.Handled = true;
		}

		private void CreateStates()
		{
			//Состояния
			StateAssigningAlarmZones = CreateOrganizationAssignAlarmZoneViewState();
		}

		private IRootTreeNodeViewState CreateOrganizationAssignAlarmZoneViewState()
		{
			// The presenter acts as FSM, actions and command states for the new state, which is
			// created once and kept in StateAssigningAlarmZones.
			return new RootOrganizationAlarmZonesTreeNodeViewAssigningAccessAlarmZonestate(this, this, this);
		}

		/// <summary>
		/// Supplies the organization-specific idle state in place of the base idle state.
		/// </summary>
		protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
		{
			return new RootOrganizationAlarmZonesTreeNodeViewIdleState(this, this, this);
		}

		#region IBaseTreeNodeViewPresenter Implementation

		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var organizationService = serverProxy.GetService<IRacsOrganizationsService>();

			try
			{
				// The folder's node id is the organization id; if the unboxing cast throws, the
				// catch stores the exception and reports Failed.
				var organizationId = (int) View.GetNodeId();
				var alarmZones = organizationService.GetAlarmZones(organizationId);

				// A null alarm-zone collection counts as 0 children, and three linked zones give
				// ChildNodesCount 3. Id holds the organization id, not an alarm-zone id.
				NodeData = new TreeNodeData
					{
						Caption = SystemObjectNames.AlarmZonePlural,
						ChildNodesCount = alarmZones == null ? 0 : alarmZones.Count,
						Id = organizationId,
						ImageKey = ALARM_ZONE_FOLDER_IMAGE_KEY,
						ViewType = typeof(IRootOrganizationAlarmZonesTreeNodeView)
					};

				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception ex)
			{
				LastException = ex;
				return GetDataFromDatasourceResult.Failed;
			}
		}

		public override AddViewDialogResult ShowModalAddingView()
		{
			// Children come from the assign command rather than an add dialog, so this always
			// throws.
			throw new NotSupportedException();
		}

		public override void AddChildNodeAndSelectIt()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var organizationService = serverProxy.GetService<IRacsOrganizationsService>();

			try
			{
				// Builds the new child from the OrganizationAlarmZone link found by
				// LastAddedRowId: Id is the link id, ParentIdentity is the organization id, and
				// the node has no children. If the lookup fails, the exception is only stored and
				// the base method is skipped.
				var organizationAlarmZone = organizationService.GetOrganizationAlarmZoneById(LastAddedRowId);
				NodeData = new TreeNodeData
					{
						Caption = organizationAlarmZone.AlarmZone.Name.PrefixWith(organizationAlarmZone.ID),
						ChildNodesCount = 0,
						Id = organizationAlarmZone.ID,
						ImageKey = ALARM_ZONE_ASSIGN_IMAGE_KEY,
						ViewType = typeof(IAlarmZoneTreeNodeView),
						ParentIdentity = organizationAlarmZone.OrganizationID
					};

				base.AddChildNodeAndSelectIt();
			}
			catch (Exception ex)
			{
				LastException = ex;
			}
		}

		/// <summary>
		/// This node has no document view, so the call does nothing.
		/// </summary>
		public override void ShowDocumentView()
		{
			//no code
		}

		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var organizationService = serverProxy.GetService<IRacsOrganizationsService>();

			try
			{
				var organizationId = (int) View.GetNodeId();
				List<OrganizationAlarmZone> organizationalAlarmZones = organizationService.GetAlarmZones(organizationId).ToList();

				// Each link becomes a leaf node whose Id is the link record's ID, while the
				// caption prefix uses AlarmZoneID. ParentIdentity ties every child to the
				// organization taken from the view.
				var nodesData = organizationalAlarmZones.ConvertAll(
				                                                    organizationAlarmZone => new TreeNodeData
					                                                    {
					                                                    	Caption =
					                                                    		organizationAlarmZone.AlarmZone.Name.PrefixWith(
					                                                    		                                                 organizationAlarmZone.
					                                                    		                                                 	AlarmZoneID),
					                                                    	ChildNodesCount = 0,
					                                                    	Id = organizationAlarmZone.ID,
					                                                    	ImageKey = ALARM_ZONE_ASSIGN_IMAGE_KEY,
					                                                    	ViewType = typeof(IOrganizationAlarmZoneTreeNodeAssignView),
					                                                    	ParentIdentity = organizationId
					                                                    });

				// ChildNodesData is replaced only when the whole conversion succeeds; on an
				// exception the previous array stays in place.
				ChildNodesData = nodesData.ToArray();
			}
			catch (Exception ex)
			{
				LastException = ex;
				return GetDataFromDatasourceResult.Failed;
			}

			return GetDataFromDatasourceResult.Success;
		}

		public override TreeNodeImage[] GetUsedNodeImages()
		{
			return _usedNodeImages;
		}
		#endregion

		#region Реализация IRootOrganizationAlarmZonesTreeNodeViewPresenter

		public new IRootOrganizationAlarmZonesTreeNodeView View
		{
			// The cast throws InvalidCastException if base.View holds a view of another type.
			get { return (IRootOrganizationAlarmZonesTreeNodeView) base.View; }
			set { base.View = value; }
		}

		public TreeNodeData GetNodeData()
		{
			// Refreshes through the current state, then returns NodeData as it stands afterwards.
			CurrentState.UpdateViewFromDatasource();

			return NodeData;
		}

		public override short SystemObjectCode => 2;

		/// <summary>
		/// Takes the same route as the command's execute handler, for callers that start the
		/// assignment directly.
		/// </summary>
		public void OnAssignAlarmZonesCommand()
		{
			(CurrentState as IRootOrganizationAlarmZonesTreeNodeViewState).OnAssignAlarmZonesCommand();
		}

		public AssignViewDialogResult ShowModalAssigningAlarmZonesView()
		{
			// The organization id is passed twice: as the string run parameter of the new assign
			// presenter and as Id in AssignViewParameters.
			var organizationId = (int) View.GetNodeId();
			var viewPresenterManager = Services.GetService<IViewPresenterManager>();

			IOrganizationAlarmZoneAssignViewPresenter organizationAlarmZoneAssignViewPresenter =
				viewPresenterManager.CreatePresenterInstance<IOrganizationAlarmZoneAssignViewPresenter>(organizationId.ToString());

			// The result is read right after ShowDialog returns, so the callback must have run by
			// then; otherwise the value from an earlier dialog, or the enum default, is returned.
			organizationAlarmZoneAssignViewPresenter.ShowDialog(AssignDialogResultCallback,
			                                                    new AssignViewParameters {Id = organizationId});

			return _modalAssignViewResult;
		}

		private void AssignDialogResultCallback(Object result)
		{
			_modalAssignViewResult = (AssignViewDialogResult) result;
		}

		public void ShowAssigningError()
		{
			// Combines the standard assigning error text with whatever LastException holds at this
			// moment, then shows the message through the parent tree view.
			var errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
			View.ParentTreeView.ShowError(errorText);
		}

		public CommandState AssignAlarmZonesCommandState { get; set; }
		/// <summary>
		/// Only CreateStates, called from the constructor, assigns this state.
		/// </summary>
		public IRootTreeNodeViewState StateAssigningAlarmZones { get; private set; }

		protected override bool SortChildsByCaption
		{
			// Read from the system parameters on each access; true only when the navigation-tree
			// sort field is Name.
			get
			{
				var serverProxy = Services.GetService<IServerProxy>();
				var systemParementsService = serverProxy.GetService<ISystemParametersService>();

				SortByField sortByField = systemParementsService.GetNavigationTreeSortByField();
				return sortByField == SortByField.Name; // Предварительно сортируем по имени
			}
		}
		#endregion
	}
}
