/*
 * Shows the "inputs" group node under a main board. Its child count and child nodes come from the
 * main board's input assignments, fetched through the main board proxy service. Adding opens a
 * modal add presenter for the main board and records the new row id in LastAddedRowId.
 * AddChildNodeAndSelectIt then loads that row to build the child node. An assign-input command is
 * bound at construction; executing it only marks the event handled, and its enabled state is read
 * from AssignInputCommandState. Whether children are sorted by caption is decided by a system
 * parameter read from the server on each access.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Dratara.Application.Commands;
	using Dratara.Application.Commands.CommandManager;
	using Dratara.Application.Commands.CommandSourcesActions;
	using Dratara.Application.Commands.RacsSystem;
	using Dratara.Application.Commands.SystemObjects;
	using Dratara.Application.Presenters.Core;
	using Dratara.Application.Presenters.StandardView;
	using Dratara.Application.Presenters.StandardView.Core;
	using Dratara.Application.Presenters.TreeView.Core;
	using Dratara.Application.Services.Core;
	using Dratara.Application.Services.Core.ServerProxy;
	using Dratara.Application.Views.TreeView;
	using Dratara.Application.Views.TreeView.Core;
	using Dratara.Infrastructure.Data.Concurrency;
	using Dratara.Infrastructure.Data.Transaction;
	using Dratara.Infrastructure.Utils.Extensions;
	using Dratara.Racs.Application.Presenters.StandardView;
	using Dratara.Racs.Application.Services.Data;
	using Dratara.Racs.Application.Views.TreeView;
	using Dratara.Racs.Domain.MainModule;
	using Dratara.Racs.Domain.MainModule.Entities;
	using Dratara.Racs.Domain.MainModule.Localization;
	using Dratara.Racs.Domain.MainModule.Enumerations;
	using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
	
	public class MainBoardInputsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IMainBoardInputsTreeNodeView>,
		IMainBoardInputsTreeNodeViewPresenter, IMainBoardInputsTreeNodeViewEvents
	{
		/// <summary>
		/// The group node and every child input node it builds all use this one image key.
		/// </summary>
		protected const string MAIN_BOARD_INPUTS_IMAGE_KEY = "input";

		private readonly TreeNodeImage[] _usedNodeImages;
		/// <summary>
		/// Written by AddDialogResultCallback and read by ShowModalAddingView after the dialog
		/// returns; it is not reset between dialogs.
		/// </summary>
		private AddViewDialogResult _modalAddingViewResult;

		#region CommandSource properties
		/// <summary>
		/// The command state query handler returns this value, so changing it enables or disables
		/// the assign command for this node.
		/// </summary>
		public CommandState AssignInputCommandState { get; set; }
		#endregion CommandSource properties
			
		public MainBoardInputsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
			: base(services, viewRunParameters)
		{
			// The command state is set before BindCommands, so a state query issued during binding
			// already sees Enabled.
			InitCommandStates();
		    BindCommands();

			_usedNodeImages = new[]
		           {
		              	new TreeNodeImage
		              	{
		              		Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.Input),
		              		Key = MAIN_BOARD_INPUTS_IMAGE_KEY
		              	}
		           };
		}

		private void InitCommandStates()
		{
			AssignInputCommandState = CommandState.Enabled;
		}

		private void BindCommands()
		{
			ICommandManager commandManager = Services.GetService<ICommandManager>();

			//Assign input command
			ICommand assignCommand = commandManager.GetCommand(RacsCommands.AssignMainBoardInput);
			// Execution and state queries for the assign command are routed to the two handlers
			// below.
			CommandTargetBindings.AddBinding(assignCommand, AssignCommandExecuteHandler,
			                                 AssignCommandStateQueryHandler);
			CommandSourceAdapter.AddBinding(assignCommand);
		}
		#region Assign
		/// <summary>
		/// Marks the command handled without doing anything else.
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
		#endregion Assign

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IMainBoardProxyService mainBoardProxyService = serverProxy.GetService<IMainBoardProxyService>();

            try
            {
                // The node id of this group node is the main board id.
                int mainBoardId = (int)View.GetNodeId();
                IList<MainBoardInput> mainBoardInputs = mainBoardProxyService.GetMainBoardInputs(mainBoardId);

                NodeData =
                    new TreeNodeData
                    {
                        Caption = SystemObjectNames.InputPlural,
                        ChildNodesCount = mainBoardInputs == null ? 0 : mainBoardInputs.Count,
                        Id = mainBoardId,
                        ImageKey = MAIN_BOARD_INPUTS_IMAGE_KEY,
                        ViewType = typeof(IMainBoardInputsTreeNodeView)
                    };

                return GetDataFromDatasourceResult.OperationCompletedSuccessfully;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.ErrorOccurred;
            }
        }

        /// <summary>
        /// Opens the add dialog for the main board in this node. On acceptance it stores the
        /// presenter's AddedRowId, which AddChildNodeAndSelectIt then loads.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
        	int mainBoardId = (int)View.GetNodeId();

            IViewPresenterManager viewManager = Services.GetService<IViewPresenterManager>();

            IMainBoardInputAddViewPresenter addViewPresenter =
                viewManager.CreatePresenterInstance<IMainBoardInputAddViewPresenter>();
            addViewPresenter.ShowDialog(
                                            AddDialogResultCallback,
                                            new AddViewParameters
                                                {
                                                    Id = mainBoardId
                                                }
                                        );

        	// AddedRowId is read only when the dialog was accepted, so a cancel leaves
        	// LastAddedRowId unchanged.
        	if (_modalAddingViewResult == AddViewDialogResult.Accepted)
			{
				LastAddedRowId = addViewPresenter.AddedRowId;
			}

        	return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
		{
			_modalAddingViewResult = (AddViewDialogResult)result;
		}

        /// <summary>
        /// Builds the new child node's data into NodeData from the row just added, then hands off
        /// to the base class to insert and select it. A failed or null lookup throws, is stored in
        /// LastException, and skips the base call.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IMainBoardProxyService mainBoardProxyService = serverProxy.GetService<IMainBoardProxyService>();

            try
            {
            	MainBoardInput mainBoardInput = mainBoardProxyService.GetMainBoardInputById(LastAddedRowId);

            	NodeData =
            		new TreeNodeData
            			{
            				Caption = GetChildNodeCaption(mainBoardInput),
            				ChildNodesCount = 0,
            				Id = mainBoardInput.ID,
            				ImageKey = MAIN_BOARD_INPUTS_IMAGE_KEY,
            				ViewType = typeof(IMainBoardInputTreeNodeView),
            				Entity = mainBoardInput.Input
            			};

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        public override void ShowDocumentView()
        {
        	// Do nothing. 
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IMainBoardProxyService mainBoardProxyService = serverProxy.GetService<IMainBoardProxyService>();

            try
            {
                // The node id here is the main board id, the same value GetNodeDataFromDatasource
                // uses.
                int powerSupplyId = (int)View.GetNodeId();
                // Unlike GetNodeDataFromDatasource, a null list is not tolerated here: ToList
                // throws and the method returns ErrorOccurred.
                List<MainBoardInput> mainBoardInputs = mainBoardProxyService.GetMainBoardInputs(powerSupplyId).ToList();

                // Each input assignment becomes one leaf child node whose parent identity is the
                // main board id and whose entity is the input itself.
                ChildNodesData = mainBoardInputs.
                    ConvertAll(mainBoardInput =>
                               new TreeNodeData
                               {
                                   Caption = GetChildNodeCaption(mainBoardInput),
                                   ChildNodesCount = 0,
                                   Id = mainBoardInput.ID,
                                   ImageKey = MAIN_BOARD_INPUTS_IMAGE_KEY,
                                   ViewType = typeof(IMainBoardInputTreeNodeView),
                                   ParentIdentity = powerSupplyId,
                                   Entity = mainBoardInput.Input
                               }).ToArray();

                return GetDataFromDatasourceResult.OperationCompletedSuccessfully;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.ErrorOccurred;
            }
        }
		
        /// <summary>
        /// Combines the input's name with InputID through PrefixWith. It is virtual, so overriding
        /// it changes captions for both loaded and newly added children.
        /// </summary>
        protected virtual string GetChildNodeCaption(MainBoardInput mainBoardInput)
		{
				return mainBoardInput.Input.Name.PrefixWith(mainBoardInput.InputID);
		}

		public override TreeNodeImage[] GetUsedNodeImages()
        {
        	return _usedNodeImages;
        }

		#region IMainBoardInputsTreeNodeViewPresenter
		public new IMainBoardInputsTreeNodeView View
		{
			get { return (IMainBoardInputsTreeNodeView)base.View; }
			set { base.View = value; }
		}
		
		public TreeNodeData GetNodeData()
		{
			CurrentState.UpdateViewFromDatasource();
			return NodeData;
		}

		/// <summary>
		/// Reports the main board object code even though this node lists inputs.
		/// </summary>
		public override Int16 SystemObjectCode
		{
			get { return SystemObjectCodes.MainBoard; }
		}
		#endregion IMainBoardInputsTreeNodeViewPresenter
        
		/// <summary>
		/// Queries the system parameters service on every read, so a parameter change takes effect
		/// the next time children are ordered. It returns true only when the configured field is
		/// Name.
		/// </summary>
		protected override bool SortChildsByCaption
		{
			get
			{
				IServerProxy serverProxy = Services.GetService<IServerProxy>();
				ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();

				SortByField navigationTreeSortByField = systemParametersService.GetNavigationTreeSortByField();
				return navigationTreeSortByField == SortByField.Name;
			}
		}
    }
}
