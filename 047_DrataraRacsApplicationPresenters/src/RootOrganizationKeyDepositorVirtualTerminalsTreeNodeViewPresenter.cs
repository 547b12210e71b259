/*
 * Presents an organization's folder node in the navigation tree, listing the key depositor virtual
 * terminals assigned to it. The constructor sets the command state, binds the assign command,
 * creates the assigning state and loads the node images. Command executions are forwarded to
 * whichever state is current. The assigning state then calls back into this presenter to open the
 * modal assign dialog, load child node data and show errors. Data comes from the organizations
 * service on the server proxy, keyed by the organization id the view returns. Load failures are
 * stored in LastException instead of being thrown. The last assigned row id is kept so the new
 * item can be added and selected.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class RootOrganizationKeyDepositorVirtualTerminalsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootOrganizationKeyDepositorVirtualTerminalsTreeNodeView>, IRootOrganizationKeyDepositorVirtualTerminalsTreeNodeViewPresenter, IRootOrganizationKeyDepositorVirtualTerminalsTreeNodeViewEvents
    {
        /// <summary>
        /// Node data refers to images in _usedNodeImages only through these keys.
        /// </summary>
        private const string KEY_DEPOSITOR_FOLDER_IMAGE_KEY = "key_depositor";
        private const string KEY_DEPOSITOR_ASSIGN_IMAGE_KEY = "key_depositor";
        /// <summary>
        /// System object code used to fetch the raster image for both entries of _usedNodeImages.
        /// </summary>
        private const short KEY_DEPOSITOR_VIRTUAL_TERMINAL_OBJECT_CODE = 2128;
        /// <summary>
        /// Looked up in the command manager by BindCommands.
        /// </summary>
        private const short ASSIGN_KEY_DEPOSITOR_VIRTUAL_TERMINAL_COMMAND_ID = 2286;
        private const short ORGANIZATION_OBJECT_CODE = 2;
        private readonly TreeNodeImage[] _usedNodeImages;
		/// <summary>
		/// Written by AssignDialogResultCallback and read right after ShowDialog returns. If the
		/// callback isn't invoked, it still holds whatever value it had before.
		/// </summary>
		private AssignViewDialogResult _modalAssignViewResult;

        public RootOrganizationKeyDepositorVirtualTerminalsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) 
			: base(services, viewRunParameters)
		{
			// The command state is set before binding, so the query handler reports Invisible
			// until something sets the property. The states are created next, and the images last.
			InitCommandStates();
			BindCommands();
			CreateStates();
            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(KEY_DEPOSITOR_VIRTUAL_TERMINAL_OBJECT_CODE),
                    Key = KEY_DEPOSITOR_FOLDER_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(KEY_DEPOSITOR_VIRTUAL_TERMINAL_OBJECT_CODE),
                    Key = KEY_DEPOSITOR_ASSIGN_IMAGE_KEY
                }
            };
        }


        private void InitCommandStates()
		{
			AssignKeyDepositorVirtualTerminalsCommandState = CommandState.Invisible;
		}

        private void BindCommands()
		{
			ICommandManager commandManager = Services.GetService<ICommandManager>();
			ICommand assignKeyDepositorVirtualTerminalsCommand = commandManager.GetCommand(ASSIGN_KEY_DEPOSITOR_VIRTUAL_TERMINAL_COMMAND_ID);
			// The execute handler forwards to the current state and the query handler reports the
			// stored command state. Both mark their event as handled.
			CommandTargetBindings.AddBinding(assignKeyDepositorVirtualTerminalsCommand, AssignKeyDepositorVirtualTerminalsCommandExecuteHandler, AssignKeyDepositorVirtualTerminalsCommandStateQueryHandler);
			CommandSourceAdapter.AddBinding(assignKeyDepositorVirtualTerminalsCommand);
		}

        /// <summary>
        /// The current state must implement the node's state interface for the command to reach it.
        /// </summary>
        private void AssignKeyDepositorVirtualTerminalsCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
		{
			((IRootOrganizationKeyDepositorVirtualTerminalsTreeNodeViewEvents)(CurrentState as IRootOrganizationKeyDepositorVirtualTerminalsTreeNodeViewState)).OnAssignKeyDepositorsCommand();
			e.Handled = true;
		}

        private void AssignKeyDepositorVirtualTerminalsCommandStateQueryHandler(object sender, CommandStateEventArgs e)
		{
			e.CommandState = AssignKeyDepositorVirtualTerminalsCommandState;
			e.Handled = true;
		}


        private void CreateStates()
        {
            // Only the assigning state is created here. The idle state comes from the
            // CreateRootTreeNodeViewIdleState override.
            StateAssigningKeyDepositorVirtualTerminals = CreateOrganizationAssignKeyDepositorVirtualTerminalViewState();
        }

        private IRootTreeNodeViewState CreateOrganizationAssignKeyDepositorVirtualTerminalViewState()
		{
			// The presenter passes itself as FSM, actions and command states, so the state drives
			// this object directly.
			return new RootOrganizationKeyDepositorVirtualTerminalsTreeNodeViewAssigningKeyDepositorVirtualTerminalstate(this, this, this);
		}

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new RootOrganizationKeyDepositorVirtualTerminalsTreeNodeViewIdleState(this, this, this);
        }


        /// <summary>
        /// Builds the folder node's own data. Its id is the organization id from the view, and its
        /// child count is the number of assigned items, or 0 when the service returns null. For
        /// example, three assigned terminals give ChildNodesCount 3.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy server = Services.GetService<IServerProxy>();
            IRacsOrganizationsService racsOrganizationsService = server.GetService<IRacsOrganizationsService>();

            try
            {
                int organizationId = (int)View.GetNodeId();
                IList<OrganizationKeyDepositorVirtualTerminal> keyDepositor = racsOrganizationsService.GetAssignedKeyDepositor(organizationId);

                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.KeyDepositorVirtualTerminalPlural,
                    ChildNodesCount = keyDepositor == null ? 0 : keyDepositor.Count,
                    Id = organizationId,
                    ImageKey = KEY_DEPOSITOR_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IRootOrganizationKeyDepositorVirtualTerminalsTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override AddViewDialogResult ShowModalAddingView()
		{
			throw new NotSupportedException();
		}

        /// <summary>
        /// Fetches the item by LastAddedRowId, which the assign dialog method sets, and fills
        /// NodeData before the base call adds and selects the node. A failure is stored in
        /// LastException, and no node is added.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy server = Services.GetService<IServerProxy>();
            IRacsOrganizationsService racsOrganizationsService = server.GetService<IRacsOrganizationsService>();
            
            try
			{
                OrganizationKeyDepositorVirtualTerminal keyDepositor = racsOrganizationsService.GetKeyDepositoryById(LastAddedRowId);

                NodeData = new TreeNodeData
				{
					Caption = keyDepositor.KeyDepositorVirtualTerminal.Name.PrefixWith(keyDepositor.ID),
					ChildNodesCount = 0,
					Id = keyDepositor.ID,
					ImageKey = KEY_DEPOSITOR_ASSIGN_IMAGE_KEY,
					ViewType = typeof(IKeyDepositorVirtualTerminalTreeNodeView),
					ParentIdentity = keyDepositor.OrganizationID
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
        }

        /// <summary>
        /// Loads every item assigned to the organization as a leaf node (child count 0) whose
        /// parent is the organization id. A null list makes ToList throw, and that exception is
        /// caught and reported as Error.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy server = Services.GetService<IServerProxy>();
            IRacsOrganizationsService racsOrganizationsService = server.GetService<IRacsOrganizationsService>();

            try
            {
                int organizationId = (int)View.GetNodeId();
                var keyDepositor = racsOrganizationsService.GetAssignedKeyDepositor(organizationId).ToList();
                
                // Captions prefix the terminal name with the terminal id, while each node's Id is
                // the assignment row id.
                ChildNodesData = keyDepositor.ConvertAll(keyDepositorVirtualTerminal => 
                    new TreeNodeData
                    {
                        Caption = keyDepositorVirtualTerminal.KeyDepositorVirtualTerminal.Name.PrefixWith(keyDepositorVirtualTerminal.KeyDepositorVirtualTerminalID),
                        ChildNodesCount = 0,
                        Id = keyDepositorVirtualTerminal.ID,
                        ImageKey = KEY_DEPOSITOR_ASSIGN_IMAGE_KEY,
                        ViewType = typeof(IOrganizationKeyDepositorVirtualTerminalTreeNodeAssignView),
                        ParentIdentity = organizationId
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


        public IRootOrganizationKeyDepositorVirtualTerminalsTreeNodeView View
        {
            get
            {
                return (IRootOrganizationKeyDepositorVirtualTerminalsTreeNodeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }

        /// <summary>
        /// Refreshes through the current state before returning NodeData, so the result depends on
        /// what that state's update writes.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public override short SystemObjectCode => ORGANIZATION_OBJECT_CODE;

        // Commands

		public void OnAssignKeyDepositorsCommand()
		{
            ((IRootOrganizationKeyDepositorVirtualTerminalsTreeNodeViewEvents)(CurrentState as IRootOrganizationKeyDepositorVirtualTerminalsTreeNodeViewState)).OnAssignKeyDepositorsCommand();
		}

		/// <summary>
		/// Opens the assign dialog through a presenter created with the organization id as its run
		/// parameter string. The result is read from the callback field after ShowDialog returns,
		/// so the dialog has to report through the callback before then. On Assigned, the last of
		/// AssignedRowIds becomes LastAddedRowId. When several rows are assigned at once, only that
		/// last one is kept.
		/// </summary>
		public AssignViewDialogResult ShowModalAssigningKeyDepositorVirtualTerminalsView()
		{
			int organizationId = (int)View.GetNodeId();
			IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();
			IOrganizationKeyDepositorVirtualTerminalAssignViewPresenter organizationKeyDepositorVirtualTerminalAssignViewPresenter = 
                                                    presenterManager.CreatePresenterInstance<IOrganizationKeyDepositorVirtualTerminalAssignViewPresenter>(organizationId.ToString());

            AssignViewParameters assignViewParameters = new AssignViewParameters
            {
                 Id = organizationId
            };

            organizationKeyDepositorVirtualTerminalAssignViewPresenter.ShowDialog(AssignDialogResultCallback, assignViewParameters, null);

            if (_modalAssignViewResult == AssignViewDialogResult.Assigned)
            {
                LastAddedRowId = organizationKeyDepositorVirtualTerminalAssignViewPresenter.AssignedRowIds.Last();
            }

            return _modalAssignViewResult;
		}
		
		// Callbacks

		private void AssignDialogResultCallback(object result)
		{
			// Unboxes the dialog's result, so the object passed must be an AssignViewDialogResult.
			_modalAssignViewResult = (AssignViewDialogResult)result;
		}

        // Alert

        public void ShowAssigningError()
        {
            // Combines the standard assigning error text with LastException, which the
            // data-loading methods fill.
            string message = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            View.ParentTreeView.ShowError(message);
        }

        // Command status

		public CommandState AssignKeyDepositorVirtualTerminalsCommandState { get; set; }

		// States

		public IRootTreeNodeViewState StateAssigningKeyDepositorVirtualTerminals { get; private set; }

        // Хелперы

        protected override bool SortChildsByCaption
        {
            get
            {
                // Queried from the server on each read. Children are sorted by caption only when
                // the navigation tree's sort field is Name.
                IServerProxy server = Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersService = server.GetService<ISystemParametersService>();
                SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();

                return sortByField == SortByField.Name;
            }
        }
    }
}
