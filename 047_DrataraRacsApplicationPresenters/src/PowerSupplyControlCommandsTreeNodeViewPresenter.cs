/*
 * Supplies a navigation-tree node that lists a power supply's control commands, with node and
 * child data read from IPowerSupplyProxyService. A modal add dialog followed by
 * AddChildNodeAndSelectIt appends a newly created command. ShowModalAddingView must come first,
 * because only an Ok dialog updates LastAddedRowId, which AddChildNodeAndSelectIt loads. The
 * constructor also binds one command from the command manager to handlers that report
 * AssignControlCommandCommandState and mark execution handled. Exceptions are stored in
 * LastException rather than thrown, and the read methods report them as ReadFailed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Views.Core.Events;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Security;
using Dratara.Infrastructure.Cctv.Persistance.Exceptions;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Commands;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class PowerSupplyControlCommandsTreeNodeViewPresenter :
		RootTreeNodeViewPresenter<IPowerSupplyControlCommandsTreeNodeView>, IPowerSupplyControlCommandsTreeNodeViewPresenter, IPowerSupplyControlCommandsTreeNodeViewEvents
	{
		private const string POWER_SUPPLY_CONTROL_COMMAND_IMAGE_KEY = "control_command";
		/// <summary>
		/// Created once in the constructor; GetUsedNodeImages returns this same array each time.
		/// </summary>
		private readonly TreeNodeImage[] _usedNodeImages;
		/// <summary>
		/// Set by AddDialogResultCallback and read right after ShowDialog; it is not reset between
		/// dialogs.
		/// </summary>
		private AddViewDialogResult _modalAddingViewResult;

		public PowerSupplyControlCommandsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
			: base(services, viewRunParameters)
		{
			// The command state is set before binding, so the first state query already sees
			// Enabled.
			InitCommandStates();
			BindCommands();

			_usedNodeImages = new TreeNodeImage[]
			{
				new TreeNodeImage
				{
					Image = (Image) GetSystemImageService().GetRasterSystemObjectImage(1082),
					Key = POWER_SUPPLY_CONTROL_COMMAND_IMAGE_KEY
				}
			};
		}

		#region Implementation of IPowerSupplyControlCommandsTreeNodeViewPresenter

		private void InitCommandStates()
		{
			// Starts as Enabled; the property is public and settable, and the state query handler
			// reports whatever it holds at query time.
			AssignControlCommandCommandState = CommandState.Enabled;
		}

		private void BindCommands()
		{
			ICommandManager commandManager = Services.GetService<ICommandManager>();

			ICommand assignCommand = commandManager.GetCommand(1146);
			// Execution requests and state queries for this command are routed to the two handlers
			// below.
			CommandTargetBindings.AddBinding(assignCommand, AssignCommandExecuteHandler, AssignCommandStateQueryHandler);
			CommandSourceAdapter.AddBinding(assignCommand);	
		}

		private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
		{
			// Execution is marked handled with no further action taken in this presenter.
			e.Handled = true;
		}
		private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
		{
			// The state is read from the property on each query, so a change to
			// AssignControlCommandCommandState shows on the next query.
			e.CommandState = AssignControlCommandCommandState;
			e.Handled = true;
		}

		public new IPowerSupplyControlCommandsTreeNodeView View
		{
			// The base View is cast on each read, so a view of another type set through the base
			// throws InvalidCastException here.
			get { return (IPowerSupplyControlCommandsTreeNodeView) base.View; }
			set { base.View = value; }
		}
		#endregion

		#region Overridden methods

		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			IServerProxy serverProxy = Services.GetService<IServerProxy>();
			IPowerSupplyProxyService service = serverProxy.GetService<IPowerSupplyProxyService>();
			try
			{
				// The same node id is the key passed to GetPowerSupplyControlCommands and this
				// node's own Id.
				var commandsNodeId = (int) View.GetNodeId();
				IList<PowerSupplyControlCommand> controlCommands = service.GetPowerSupplyControlCommands(commandsNodeId);
				// Only the number of commands is kept: a null list gives 0, and five commands give
				// ChildNodesCount 5.
				NodeData = new TreeNodeData
				{
					Caption = SystemObjectNames.ControlCommandPlural,
					ChildNodesCount = controlCommands == null ? 0 : controlCommands.Count,
					Id = commandsNodeId,
					ImageKey = POWER_SUPPLY_CONTROL_COMMAND_IMAGE_KEY,
					ViewType = typeof (IPowerSupplyControlCommandsTreeNodeView)
				};

				return GetDataFromDatasourceResult.ReadSuccess;
			}
			catch (Exception e)
			{
				// The error is stored rather than thrown, and NodeData keeps its previous value.
				LastException = e;
				return GetDataFromDatasourceResult.ReadFailed;
			}
		}

		public override AddViewDialogResult ShowModalAddingView()
		{
			// The node id is read before the dialog opens and handed to the add view as
			// AddViewParameters.Id.
			int id = (int) View.GetNodeId();

			IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();

			IPowerSupplyControlCommandAddViewPresenter addViewPresenter =
				viewPresenterManager.CreatePresenterInstance<IPowerSupplyControlCommandAddViewPresenter>(null);

			// The dialog result arrives only through AddDialogResultCallback; the check below
			// assumes it has been invoked by the time ShowDialog returns.
			addViewPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters{Id = id});

			// On any result other than Ok, LastAddedRowId keeps the id from an earlier successful
			// add.
			if (_modalAddingViewResult == AddViewDialogResult.Ok)
				LastAddedRowId = addViewPresenter.AddedRowId;

			return _modalAddingViewResult;
		}
		
		private void AddDialogResultCallback(object result)
		{
			_modalAddingViewResult = (AddViewDialogResult) result;
		}

		public override void AddChildNodeAndSelectIt()
		{
			IServerProxy serverProxy = Services.GetService<IServerProxy>();
			IPowerSupplyProxyService proxyService = serverProxy.GetService<IPowerSupplyProxyService>();
			
			try
			{
				// Loads the row recorded by the last Ok dialog; if the lookup throws, the catch
				// below stores the error and no child is added.
				var addedControlCommand = proxyService.GetPowerSupplyControlCommandById(LastAddedRowId);

				// The caption here is the command's UserFriendlyName, while children built by
				// GetChildNodesDataFromDatasource use the prefixed Name, so the two captions can
				// differ.
				NodeData = new TreeNodeData
				           	{
				           		Caption = addedControlCommand.ControlCommand.UserFriendlyName,
				           		ChildNodesCount = 0,
				           		Id = addedControlCommand.ID,
				           		ImageKey = POWER_SUPPLY_CONTROL_COMMAND_IMAGE_KEY,
				           		ViewType = typeof (IPowerSupplyControlCommandTreeNodeView)
				           	};
				// NodeData already holds the new child's data at this point and keeps it after the
				// call, not this node's data.
				base.AddChildNodeAndSelectIt();
			}
			catch(Exception e)
			{
				LastException = e;
			}
		}
		public override void ShowDocumentView()
		{
			//does nothing, document view was not described
		}

		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
		{
			IServerProxy serverProxy = Services.GetService<IServerProxy>();
			IPowerSupplyProxyService service = serverProxy.GetService<IPowerSupplyProxyService>();
			
			try
			{
				var powerSupplyId = (int) View.GetNodeId();
				// A null list is not treated as empty here: ToList throws, which is caught and
				// reported as ReadFailed.
				var controlCommands = service.GetPowerSupplyControlCommands(powerSupplyId).ToList();
				// Each command becomes a leaf child with ParentIdentity set to this node's id; its
				// Id comes from the row's ID, not the ControlCommandID used in the caption.
				ChildNodesData = controlCommands.ConvertAll(controlCommand => new TreeNodeData
				                                                               	{
				                                                               		Caption = controlCommand.ControlCommand.Name.PrefixWith(
				                                                               			controlCommand.ControlCommandID),
				                                                               		ChildNodesCount = 0,
				                                                               		Id = controlCommand.ID,
				                                                               		ImageKey = POWER_SUPPLY_CONTROL_COMMAND_IMAGE_KEY,
				                                                               		ViewType = typeof (IPowerSupplyControlCommandTreeNodeView),
				                                                               		ParentIdentity = powerSupplyId
				                                                               	}).ToArray();

				return GetDataFromDatasourceResult.ReadSuccess;
			}
			catch (Exception e)
			{
				LastException = e;
				return GetDataFromDatasourceResult.ReadFailed;
			}
		}

		public override TreeNodeImage[] GetUsedNodeImages()
		{
			return _usedNodeImages;
		}

		#endregion

		#region Implementation of IPowerSupplyControlCommandsTreeNodeViewPresenter

		/// <summary>
		/// Gets the node data.
		/// </summary>
		public TreeNodeData GetNodeData()
		{
			// Refreshes through the current state, then returns NodeData as that refresh left it.
			CurrentState.UpdateViewFromDatasource();
			return NodeData;
		}

		#endregion

		#region Overrides of RootTreeNodeViewPresenter<IPowerSupplyControlCommandsTreeNodeView>

		public override short SystemObjectCode
		{
			get { return 1083; }
		}

		/// <summary>
		/// Holds the state reported for the bound command; the constructor sets it to Enabled.
		/// </summary>
		public CommandState AssignControlCommandCommandState { get; set; }

		#endregion

		#region Overrides of TreeNodeViewPresenter<IPowerSupplyControlCommandsTreeNodeView>

		protected override bool SortChildsByCaption
		{
			get
			{
				// The sort setting is requested from the server each time this property is read;
				// the result is true only for SortByField.Alphabet.
				IServerProxy serverProxy = Services.GetService<IServerProxy>();
				ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();
				SortByField sortByField =systemParametersService.GetNavigationTreeSortByField();
				return sortByField == SortByField.Alphabet;
			}
		}
		#endregion
	}
}
