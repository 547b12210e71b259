/*
 * Presents the root node that groups the inputs of one power supply; the node id is the power
 * supply id. The node's own data is a fixed plural caption with a child count taken from the
 * service. Its children are built one per PowerSupplyInput, each captioned from the input's name
 * and InputID. The constructor sets the Assign command state and binds the command, whose handlers
 * only mark events handled and report that state. Adding opens a separate add presenter whose
 * result comes back through a callback, after which the new input is loaded and inserted as a
 * child.
 */
using System;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Common;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Core;
using Dratara.Domain.Security;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.TreeView.Common.Actions;
using Dratara.Racs.Application.Presenters.TreeView.Common.CommandStates;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class PowerSupplyInputsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IPowerSupplyInputsTreeNodeView>,
															   IPowerSupplyInputsTreeNodeViewPresenter, IPowerSupplyInputsTreeNodeViewEvents
	{
		#region Private Constants

		/// <summary>
		/// One key is shared by the root node and every child node built here, matching the single
		/// image in _usedNodeImages.
		/// </summary>
		private const string POWER_SUPPLY_INPUTS_IMAGE_KEY = "input";

		#endregion

		#region Private Fields

		private readonly TreeNodeImage[] _usedNodeImages;

		/// <summary>
		/// Written only by AddDialogResultCallback and read right after the dialog in
		/// ShowModalAddingView; it keeps its value between calls.
		/// </summary>
		private AddViewDialogResult _modalAddingViewResult;

		#endregion

		#region Constructor

		public PowerSupplyInputsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
			: base(services, viewRunParameters)
		{
			// The command state is set before binding, so the state query handler reports
			// Supported from the first query.
			InitCommandStates();
			BindCommands();

			_usedNodeImages = new[] { new TreeNodeImage
			{
				Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectType.PowerSupplyInput),
				Key = POWER_SUPPLY_INPUTS_IMAGE_KEY
			} };
		}

		private void InitCommandStates()
		{
			AssignInputCommandState = CommandState.Supported;
		}

		private void BindCommands()
		{
			var commandManager = Services.GetService<ICommandManager>();

			var assignCommand = commandManager.GetCommand((int)SystemCommandID.Assign);

			CommandTargetBindings.AddBinding(assignCommand,
											 AssignCommandExecuteHandler,
											 AssignCommandStateQueryHandler);

			CommandSourceAdapter.AddBinding(assignCommand);
		}

		#endregion

		#region Command Handlers

		/// <summary>
		/// Marks the Assign command handled and does nothing else.
		/// </summary>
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

		#region Base Overridden

		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			var powerSupplyService = Services.GetService<IServerProxy>().GetService<IPowerSupplyProxyService>();

			try
			{
				var powerSupplyId = (int)View.GetNodeId();

				var inputs = powerSupplyService.GetPowerSupplyInputs(powerSupplyId);

				// A null input list gives a child count of 0 instead of failing; for example,
				// three inputs give 3.
				NodeData = new TreeNodeData
				{
					Caption = SystemObjectNames.InputPlural,
					ChildNodesCount = inputs?.Count ?? 0,
					Id = powerSupplyId,
					ImageKey = POWER_SUPPLY_INPUTS_IMAGE_KEY,
					ViewType = typeof(IPowerSupplyInputsTreeNodeView)
				};

				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception e)
			{
				LastException = e;
				return GetDataFromDatasourceResult.Error;
			}
		}

		public override AddViewDialogResult ShowModalAddingView()
		{
			// The power supply id goes to the add view as AddViewParameters.Id, tying the new
			// input to this power supply.
			var parentPowerSupplyId = (int)View.GetNodeId();

			var viewPresenterManager = Services.GetService<IViewPresenterManager>();
			var powerSupplyInputAddPresenter = viewPresenterManager.CreatePresenterInstance<IPowerSupplyInputAddViewPresenter>();

			var viewParameters = new AddViewParameters
			{
				Id = parentPowerSupplyId
			};

			powerSupplyInputAddPresenter.ShowDialog(AddDialogResultCallback,
													viewParameters,
													null);

			// AddedRowId is read only on OK. On any other result LastAddedRowId keeps its earlier
			// value.
			if (_modalAddingViewResult == AddViewDialogResult.OK)
			{
				LastAddedRowId = powerSupplyInputAddPresenter.AddedRowId;
			}

			return _modalAddingViewResult;
		}

		/// <summary>
		/// Looks up the newly added input by LastAddedRowId, turns it into NodeData and lets the
		/// base class add and select it. A failure is stored in LastException and the base call is
		/// skipped.
		/// </summary>
		public override void AddChildNodeAndSelectIt()
		{
			var powerSupplyService = Services.GetService<IServerProxy>().GetService<IPowerSupplyProxyService>();

			try
			{
				var lastPowerSupplyInput = powerSupplyService.GetPowerSupplyInputById(LastAddedRowId);

				NodeData = new TreeNodeData
				{
					Caption = GetChildNodeCaption(lastPowerSupplyInput),
					ChildNodesCount = 0,
					Id = lastPowerSupplyInput.ID,
					ImageKey = POWER_SUPPLY_INPUTS_IMAGE_KEY,
					ViewType = typeof(IPowerSupplyInputTreeNodeView),

					Entity = lastPowerSupplyInput.Input
					//ParentIdentity does not need to be set as well it is a root node
				};

				base.AddChildNodeAndSelectIt();
			}
			catch (Exception e)
			{
				LastException = e;
			}
		}

		public override void ShowDocumentView()
		{
			//Not applicable
		}

		/// <summary>
		/// Unlike GetNodeDataFromDatasource, a null input list throws in ToList and is reported as
		/// Error. Each child gets the power supply id as its parent identity and the input as its
		/// entity.
		/// </summary>
		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
		{
			var powerSupplyService = Services.GetService<IServerProxy>().GetService<IPowerSupplyProxyService>();

			try
			{
				var powerSupplyId = (int)View.GetNodeId();

				var inputs = powerSupplyService.GetPowerSupplyInputs(powerSupplyId).ToList();

				ChildNodesData = inputs.ConvertAll(powerSupplyInput =>
					new TreeNodeData
					{
						Caption = GetChildNodeCaption(powerSupplyInput),
						ChildNodesCount = 0,
						Id = powerSupplyInput.ID,
						ImageKey = POWER_SUPPLY_INPUTS_IMAGE_KEY,
						ViewType = typeof(IPowerSupplyInputTreeNodeView),

						ParentIdentity = powerSupplyId,
						Entity = powerSupplyInput.Input
					})
					.ToArray
					();

				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception e)
			{
				LastException = e;
				return GetDataFromDatasourceResult.Error;
			}
		}

		/// <summary>
		/// Dereferences Input, so an input without a loaded Input throws inside the caller's try
		/// block.
		/// </summary>
		private string GetChildNodeCaption(PowerSupplyInput powerSupplyInput)
		{
			return powerSupplyInput.Input.Name.PrefixWith(powerSupplyInput.InputID);
		}

		public override TreeNodeImage[] GetUsedNodeImages()
		{
			return _usedNodeImages;
		}

		#endregion

		#region IPowerSupplyTreeNodeViewPresenter Members

		public IPowerSupplyInputsTreeNodeView View
		{
			get { return (IPowerSupplyInputsTreeNodeView)base.View; }
			set { base.View = value; }
		}

		/// <summary>
		/// Refreshes through the current state and returns NodeData, which stays unchanged when
		/// loading reports Error.
		/// </summary>
		public TreeNodeData GetNodeData()
		{
			CurrentState.UpdateViewFromDatasource();

			return NodeData;
		}

		#endregion

		#region ISystemObject Members

		public override short SystemObjectCode
		{
			get { return (short)SystemObjectType.PowerSupply; }
		}

		#endregion

		#region IPowerSupplyInputsTreeNodeViewPresenterCommandStates Members

		/// <summary>
		/// Read by AssignCommandStateQueryHandler on every state query, so changing it changes what
		/// the Assign command reports.
		/// </summary>
		public CommandState AssignInputCommandState { get; set; }

		#endregion

		#region Private Methods

		/// <summary>
		/// Callback method for the add view dialog result
		/// </summary>
		private void AddDialogResultCallback(object result)
		{
			_modalAddingViewResult = (AddViewDialogResult)result;
		}

		#endregion

		#region Common.Action Implementation

		/// <summary>
		/// Queries the system parameters service on every read and returns true only when the
		/// navigation tree sort field is Name.
		/// </summary>
		protected override bool SortChildsByCaption
		{
			get
			{
				var systemParametersService = Services.GetService<IServerProxy>().GetService<ISystemParametersService>();

				var sortEnum = systemParametersService.GetNavigationTreeSortByField();

				return sortEnum == SortByField.Name;
			}
		}

		#endregion
	}
}
