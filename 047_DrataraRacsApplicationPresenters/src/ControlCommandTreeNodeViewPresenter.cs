/*
 * Presents one control command as a leaf node of the tree view, loading it through the server
 * proxy's access controller service and offering editing, deleting, a document view and a remote
 * command for it. GetNodeDataFromDatasource caches the loaded command in _controlCommand, and
 * ShowDocumentView, OnExecuteRemoteCommand and IsParentControllerActive read that cache, so node
 * data must be loaded before they are used. Several methods catch exceptions, keep them in
 * LastException and return a result value instead of throwing. The presenter also acts as its own
 * state machine, actions and command-state source when it creates its updating state.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Domain.Security;
using Dratara.Domain.Security.Authorization;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Communication.RemoteControl;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Drawing;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Application.Views.TreeView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class ControlCommandTreeNodeViewPresenter :
		TreeNodeViewPresenter<IControlCommandTreeNodeView>,
		IControlCommandTreeNodeViewPresenter, IControlCommnadTreeNodeViewPresenterFSM, IControlCommandTreeNodeViewEvents
    {
        /// <summary>
        /// Links the ImageKey of every node built here to the single image registered in
        /// _usedNodeImages.
        /// </summary>
        private const string CONTROL_COMMAND_IMAGE_KEY = "control_command";
        private const short CONTROL_COMMAND_SYSTEM_OBJECT_CODE = 1082;
        private const short REMOTE_COMMAND_CODE = 1154;

        /// <summary>
        /// Built once in the constructor and handed back unchanged by GetUsedNodeImages.
        /// </summary>
        private TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written by EditDialogResultCallback and read by ShowModalEditingView as soon as the
        /// dialog call returns.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;
        private EditViewDialogResult _modalRemoteCommandViewResult;
        /// <summary>
        /// Set by GetNodeDataFromDatasource; null until a load succeeds, and set back to null when
        /// a load finds no record.
        /// </summary>
        private ControlCommand _controlCommand;

        public ControlCommandTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) 
			: base(services, viewRunParameters)
		{
            // Command states are set before the bindings exist, so any state query answered after
            // binding reports the initialized value.
            InitCommandStates();
            BindCommands();

            // One image entry is enough because both places that build node data use
            // CONTROL_COMMAND_IMAGE_KEY.
            _usedNodeImages = new TreeNodeImage[]
            {
                new TreeNodeImage
                {
                Image = GetSystemImageService().GetRasterSystemObjectImage(CONTROL_COMMAND_SYSTEM_OBJECT_CODE, null),
                Key = CONTROL_COMMAND_IMAGE_KEY
                },
            };
        }

        private void InitCommandStates()
        {
            RemoteCommandState = CommandState.Visible;
        }

        private void BindCommands()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();

            // The remote command is looked up by its code and wired twice: as a target with
            // execute and state-query handlers, and as a command source.
            ICommand observeRemoteCommand = commandManager.GetCommand(REMOTE_COMMAND_CODE);
            CommandTargetBindings.AddBinding(observeRemoteCommand, RemoteCommandExecuteHandler, RemoteCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(observeRemoteCommand);
        }

        private void RemoteCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            e.Handled = true;
        }

        private void RemoteCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Reports whatever RemoteCommandState holds, which InitCommandStates sets to Visible.
            e.CommandState = RemoteCommandState;
            e.Handled = true;
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
			IServerProxy serverProxy = Services.GetService<IServerProxy>();
			IAccessControllerProxyService accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();

			try
			{
				// The view's node id is used directly as the control command's ID.
				int nodeId = (int)View.GetNodeId();
                _controlCommand = accessControllerService.GetControlCommandById(nodeId);
				// A missing record is reported as NoData rather than Error and leaves
				// _controlCommand null.
				if (_controlCommand != null)
				{
					// The caption is the name with the ID prefixed by PrefixWith. A count of 0
					// children makes this a leaf. A null AccessControllerID gives a ParentIdentity
					// of 0 through GetValueOrDefault.
					NodeData = new TreeNodeData()
					{
                        Caption = _controlCommand.Name.PrefixWith(_controlCommand.ID),
						ChildNodesCount = 0,
						Id = _controlCommand.ID,
                        ImageKey = CONTROL_COMMAND_IMAGE_KEY,
                        ViewType = typeof(IControlCommandTreeNodeView),
                        ParentIdentity = _controlCommand.AccessControllerID.GetValueOrDefault()
					};

					return GetDataFromDatasourceResult.Ok;
				}
				else
				{					
					return GetDataFromDatasourceResult.NoData;
				}
			}
			catch (Exception exp)
			{
				// The exception is kept for the caller to inspect, and Error is returned instead
				// of rethrowing.
				LastException = exp;
				return GetDataFromDatasourceResult.Error;
			}
        }

        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
			IServerProxy serverProxy = Services.GetService<IServerProxy>();
			IAccessControllerProxyService accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();

            try
            {
                int id = (int)View.GetNodeId();
                // Deletion goes through the parent access controller, so its id is read from the
                // tree's parent node.
                int parentId = (int)View.GetParentNodeId();
                var parentEntity = accessControllerService.GetById(parentId);
                
                if (parentEntity != null)
                {
                    // The parent is stamped with the current operator before the delete call, so
                    // the change is attributed to that operator.
                    parentEntity.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    accessControllerService.DeleteControlCommand(parentEntity, DeleteWithAutoUnlink, id);
                    // LastDeletedRowId is recorded only after the service call returns without
                    // throwing.
                    LastDeletedRowId = id;

                    return DeleteSelectedRowDataFromDatasourceResult.Ok;
                }
                else
                {
                    // No parent controller was found, so nothing is deleted.
                    return DeleteSelectedRowDataFromDatasourceResult.RecordNotFound;
                }
            }
            catch (OptimisticConcurrencyException exp)
            {
                // The specific exception types are caught ahead of the general one, and each maps
                // to its own result; any other exception falls through to Error.
                LastException = exp;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyError;
            }
            catch (DatabaseDeleteTransactionException exp)
            {
                LastException = exp;
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseDeleteTransactionError;
            }
            catch (UnlinkRelatedObjectsException exp)
            {
                LastException = exp;
                return DeleteSelectedRowDataFromDatasourceResult.FailedOnUnlinking;
            }
            catch (Exception exp)
            {
                LastException = exp;
                return DeleteSelectedRowDataFromDatasourceResult.Error;
            }
        }

        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error;
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            return AddViewDialogResult.Ok;
        }

        public override void AddChildNodeAndSelectIt()
        {
			IServerProxy serverProxy = Services.GetService<IServerProxy>();
			IAccessControllerProxyService accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();

            try
            {
                // LastAddedRowId must already hold the new command's id when this runs.
                ControlCommand contllerCommand = accessControllerService.GetControlCommandById(LastAddedRowId);
                NodeData = new TreeNodeData()
                {
                    Caption = contllerCommand.Name.PrefixWith(contllerCommand.ID),
                    ChildNodesCount = 0,
                    Id = contllerCommand.ID,
                    ImageKey = CONTROL_COMMAND_IMAGE_KEY,
                    ViewType = typeof(IControlCommandTreeNodeView),
                    ParentIdentity = contllerCommand.AccessControllerID.GetValueOrDefault()
                };
                // The base call is made only after NodeData has been rebuilt for the added
                // command.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exp)
            {
                // On failure the base call is skipped, so no child node is added and the exception
                // is only recorded.
                LastException = exp;
            }
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();
            
            // Any answer other than a confirmation is treated as No.
            if (viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.ControlCommandDeleteConfirmation, StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Yes;
            else
                return AcceptQueryMessageDialogResult.No;
        }

        public override EditViewDialogResult ShowModalEditingView()
        {
            int id = (int)View.GetNodeId();

            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
			// The edit presenter is created with the command id, as a string, for its key.
			IControlCommandEditViewPresenter controlCommandEditViewPresenter = viewPresenterManager.CreatePresenterInstance<IControlCommandEditViewPresenter>(id.ToString());

			controlCommandEditViewPresenter.ShowDialog(EditDialogResultCallback,
				new EditViewParameters() { Id = id },
				null);

			// This read relies on EditDialogResultCallback having run before ShowDialog returned;
			// otherwise the value left by an earlier dialog, or the field's default, is returned.
			if (_modalEditingViewResult == EditViewDialogResult.Ok)
			{
				// Only a confirmed edit records LastUpdatedRowId.
				LastUpdatedRowId = id;
			}

			return _modalEditingViewResult;
		}

        private void EditDialogResultCallback(object result)
		{
			_modalEditingViewResult = (EditViewDialogResult)result;
		}

        public override void ShowDocumentView()
        {
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // A master-details presenter already registered under this command's id is reused; a
            // new one is created only when none is found.
            IControlCommandMasterDetailsViewPresenter controlCommandMasterDetailViewPresenter = viewPresenterManager.GetPresenterInstance<IControlCommandMasterDetailsViewPresenter>(_controlCommand.ID.ToString());
            if (controlCommandMasterDetailViewPresenter == null)
            {
                controlCommandMasterDetailViewPresenter = viewPresenterManager.CreatePresenterInstance<IControlCommandMasterDetailsViewPresenter>(_controlCommand.ID.ToString());
            }


            IControlCommandMasterDetailsViewPresenter masterDetailsPresenter = controlCommandMasterDetailViewPresenter;

            // The view opens non-modally with the command's ID and name; any failure is stored in
            // LastException instead of propagating.
            try
            {
                ((IViewPresenter)masterDetailsPresenter).ShowView(ShowMode.Show,
                    new MasterDetailsViewParameters()
                    {
                        ParametersType = MasterDetailsViewParametersType.Id,
						Id = _controlCommand.ID,
						Caption = _controlCommand.Name
					},
                    null);
            }
            catch (Exception exp)
            {
                LastException = exp;
            }
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
			try
			{
				// Control command nodes are built with no children, so there is nothing to load
				// and Ok is returned.
				return GetDataFromDatasourceResult.Ok;
			}
			catch (Exception exp)
			{
				LastException = exp;
				return GetDataFromDatasourceResult.Error;
			}
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #region IControlCommandTreeNodeViewPresenter members

        public new IControlCommandTreeNodeView View
        {
            // Narrows the base View to IControlCommandTreeNodeView; the cast throws if the base
            // holds a view of another type.
            get { return (IControlCommandTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// The current state must implement IBaseTreeNodeViewState; it refreshes from the data
        /// source before NodeData is returned.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            ((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion

        #region ICommandTarget members

        public override short SystemObjectCode
        {
            get { return CONTROL_COMMAND_SYSTEM_OBJECT_CODE; }
        }    
        public void OnExecuteRemoteCommand()
        {
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // The remote-control presenter is created with a null key and opened with this
            // command's ID, so _controlCommand must already be loaded.
            IRemoteControlCommandViewPresenter remoteControlCommandViewPresenter = viewPresenterManager.CreatePresenterInstance<IRemoteControlCommandViewPresenter>(null);

            remoteControlCommandViewPresenter.ShowDialog(RemoteCommandDialogResultCallback,
                new EditViewParameters() { Id = _controlCommand.ID },
                null);
        }

        private void RemoteCommandDialogResultCallback(object result)
        {
            _modalRemoteCommandViewResult = (EditViewDialogResult)result;
        }

        #endregion

        #region IControlCommandTreeNodeViewPresenterCommandStates members

        /// <summary>
        /// Set to Visible in the constructor and reported to the command system by
        /// RemoteCommandStateQueryHandler.
        /// </summary>
        public CommandState RemoteCommandState { get; set; }

        #endregion

        #region Public methods

        public bool IsParentControllerActive()
        {
            // True only when neither the parent access controller nor its network is disabled. For
            // example, an enabled controller on a disabled network gives false. This needs
            // _controlCommand with its AccessController and Network loaded.
            return !_controlCommand.AccessController.Disable && !_controlCommand.AccessController.Network.Disable;
        }

        #endregion

        #region State factories

        protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
        {
            // The presenter passes itself for all three constructor arguments.
            return new ControlCommandTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        #endregion
    }
}
