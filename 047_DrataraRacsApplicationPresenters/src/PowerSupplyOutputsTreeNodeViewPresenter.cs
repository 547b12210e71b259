/*
 * Presents the group node that lists the outputs assigned to one power supply, whose id is the
 * view's node id. Node and child data come from the power supply proxy service as TreeNodeData
 * entries sharing one "output" image, and each child points at the output tree-node view. Adding
 * runs in two steps. ShowModalAddingView opens the output add presenter and, on Success, stores
 * its AddedRowId in LastAddedRowId. AddChildNodeAndSelectIt then loads that row to build the new
 * child node. The assign-output command is bound at construction, and caption sorting follows a
 * server-side system parameter.
 */
#region using

using System;
using System.Drawing;
using System.Linq;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
#endregion using

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class PowerSupplyOutputsTreeNodeViewPresenter : RootTreeNodeViewPresenter
		<
			IPowerSupplyOutputsTreeNodeView
		>, IPowerSupplyOutputsTreeNodeViewPresenter, IPowerSupplyOutputsTreeNodeViewEvents
	{
		private const string POWER_SUPPLY_OUTPUT_IMAGE_KEY = "output";

		/// <summary>
		/// Holds a single image under the "output" key, used by the group node and every child node
		/// built here.
		/// </summary>
		private readonly TreeNodeImage[] _usedNodeImages;

		public PowerSupplyOutputsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
			: base(services, viewRunParameters)
		{
			// The command state starts Enabled; the state-query handler bound next reports
			// whatever AssignOutputCommandState holds when queried.
			InitCommandStates();
			BindCommands();
			_usedNodeImages = new[]
				{
					// powerSupplyOutput group image
					new TreeNodeImage
						{
							Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.PowerSupplyOutput),
							Key = POWER_SUPPLY_OUTPUT_IMAGE_KEY
						}
				};
		} // constructor

		private void InitCommandStates()
		{
			AssignOutputCommandState = CommandState.Enabled;
		} // InitCommandStates

		private void BindCommands()
		{
			var commandManager = Services.GetService<ICommandManager>();

			var assignOutputCommand = commandManager.GetCommand(CommandCodes.AssignPowerSupplyOutput);
			// Registers the execute and state-query handlers with this presenter's target
			// bindings, and the command itself with the source adapter.
			CommandTargetBindings.AddBinding(assignOutputCommand, AssignCommandExecuteHandler, AssignCommandStateQueryHandler);
			CommandSourceAdapter.AddBinding(assignOutputCommand);

		} // BindCommands

		private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
		{
			e.Handled = true;
		} // AssignCommandExecuteHandler

		private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
		{
			e.CommandState = AssignOutputCommandState;
			e.Handled = true;
		} // AssignCommandStateQueryHandler

		/// <summary>
		/// The caption is the fixed plural outputs name. ChildNodesCount is the number of assigned
		/// outputs, or 0 when the service returns null, so three outputs give 3.
		/// </summary>
		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var powerSupplyProxyService = serverProxy.GetService<IPowerSupplyProxyService>();

			try
			{
				var powerSupplyId = (int) View.GetNodeId();
				var powerSupplyOutputs = powerSupplyProxyService.GetPowerSupplyOutputs(powerSupplyId);

				NodeData = new TreeNodeData
					{
						Caption = SystemObjectNames.OutputPlural,
						ChildNodesCount = powerSupplyOutputs == null ? 0 : powerSupplyOutputs.Count,
						Id = powerSupplyId,
						ImageKey = POWER_SUPPLY_OUTPUT_IMAGE_KEY,
						ViewType = typeof (IPowerSupplyOutputsTreeNodeView)
					};
				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception lastException)
			{
				LastException = lastException;
				return GetDataFromDatasourceResult.Fail;
			}
		} // GetNodeDataFromDatasource
		
		private AddViewDialogResult _modalAddingViewResult;

		/// <summary>
		/// The add presenter gets no run parameter; the power supply id travels in
		/// AddViewParameters. The field read after ShowDialog holds the last reported result, and
		/// only Success copies AddedRowId into LastAddedRowId.
		/// </summary>
		public override AddViewDialogResult ShowModalAddingView()
		{
			var id = (int) View.GetNodeId();
			var viewPresenterManager = Services.GetService<IViewPresenterManager>();
			var powerSupplierOutputAddViewPresenter =
				viewPresenterManager.CreatePresenterInstance<IPowerSupplyOutputAddViewPresenter>(null);

			powerSupplierOutputAddViewPresenter.ShowDialog(AddDialogResultCallback,
				new AddViewParameters {Id = id});

			if (_modalAddingViewResult == AddViewDialogResult.Success)
			{
				LastAddedRowId = powerSupplierOutputAddViewPresenter.AddedRowId;
			}
			return _modalAddingViewResult;
		} // ShowModalAddingView
		
		private void AddDialogResultCallback(object result)
		{
			_modalAddingViewResult = (AddViewDialogResult) result;
		} // AddDialogResultCallback
		
		public override void AddChildNodeAndSelectIt()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var powerSupplyProxyService = serverProxy.GetService<IPowerSupplyProxyService>();

			try
			{
				// Depends on LastAddedRowId set by ShowModalAddingView. A null result makes the
				// caption step throw, which skips the base call and leaves the exception in
				// LastException.
				var powerSupplyOutput = powerSupplyProxyService.GetPowerSupplyOutputById(LastAddedRowId);

				NodeData = new TreeNodeData
				{
					Caption = GetChildNodeCaption(powerSupplyOutput),
					ChildNodesCount = 0,
					Id = powerSupplyOutput.ID,
					ImageKey = POWER_SUPPLY_OUTPUT_IMAGE_KEY,
					ViewType = typeof(IPowerSupplyOutputTreeNodeView),
					Entity = powerSupplyOutput.Output
				};

				base.AddChildNodeAndSelectIt();
			}
			catch (Exception lastException)
			{
				LastException = lastException;
			}
		} // AddChildNodeAndSelectIt

		public override void ShowDocumentView()
		{
		} // ShowDocumentView

		/// <summary>
		/// Builds one entry per assigned output, each with the power supply id as ParentIdentity
		/// and the linked Output as Entity, so three outputs yield three entries. A null list makes
		/// ToList throw, so the result is then Fail.
		/// </summary>
		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var powerSupplyProxyService = serverProxy.GetService<IPowerSupplyProxyService>();
			try
			{
				var powerSupplyId = (int) View.GetNodeId();
				var powerSupplyOutputList =
					powerSupplyProxyService.GetPowerSupplyOutputs(powerSupplyId).ToList();

				ChildNodesData =
					powerSupplyOutputList.ConvertAll(
						powerSupplyOutput => new TreeNodeData
							{
								Caption = GetChildNodeCaption(powerSupplyOutput),
								ChildNodesCount = 0,
								Id = powerSupplyOutput.ID,
								ImageKey = POWER_SUPPLY_OUTPUT_IMAGE_KEY,
								ViewType = typeof (IPowerSupplyOutputTreeNodeView),
								ParentIdentity = powerSupplyId,
								Entity = powerSupplyOutput.Output
							})
					         .ToArray();
				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception lastException)
			{
				LastException = lastException;
				return GetDataFromDatasourceResult.Fail;
			}
		} // GetChildNodesDataFromDatasource

		public override TreeNodeImage[] GetUsedNodeImages()
		{
			return _usedNodeImages;
		} // GetUsedNodeImages

		/// <summary>
		/// Combines the linked output's name with OutputID through PrefixWith, for both listed and
		/// newly added children.
		/// </summary>
		private string GetChildNodeCaption(PowerSupplyOutput powerSupplyOutput)
		{
			return powerSupplyOutput.Output.Name.PrefixWith(powerSupplyOutput.OutputID);
		} // GetChildNodeCaption
		
		public new IPowerSupplyOutputsTreeNodeView View { get { return (IPowerSupplyOutputsTreeNodeView)base.View; } set { base.View = value; } }

		/// <summary>
		/// Returns NodeData after the current state's refresh from the datasource.
		/// </summary>
		public TreeNodeData GetNodeData()
		{
			CurrentState.UpdateViewFromDatasource();
			return NodeData;
		} // GetNodeData
		
		public override short SystemObjectCode { get { return SystemObjectCodes.PowerSupply; } } 

		#region Commands

		#region Assign power supply output command
		
		public CommandState AssignOutputCommandState { get; set; }

		#endregion Assign power supply output command

		/// <summary>
		/// Read on every access: asks the server for the navigation tree sort field and returns
		/// true only when it is Name.
		/// </summary>
		protected override bool SortChildsByCaption
		{
			get
			{
				var serverProxy = Services.GetService<IServerProxy>();
				var systemParametersService = serverProxy.GetService<ISystemParametersService>();

				SortByField navigationTreeSortByField = systemParametersService.GetNavigationTreeSortByField();
				return navigationTreeSortByField == SortByField.Name;
			}
		}
		#endregion Commands

	} // PowerSupplyOutputsTreeNodeViewPresenter
}
