/*
 * Presents one composite command as a tree node and acts as its state machine, actions and
 * command-state source all at once, so each state object gets this presenter three times. Node
 * data is loaded by node id through the composite command proxy service, and the loaded entity is
 * cached for the editable, deletable and contains-items checks. Each node gets two fixed child
 * group nodes, one for remote commands and one for control commands. Add, edit, execute and delete
 * go through modal dialogs whose results come back through callbacks into fields, which are read
 * after ShowDialog returns. The constructor initialises command states, binds the execute command,
 * creates the executing state and builds the node images, in that order.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Commands.CommandSourceManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using Image = System.Drawing.Image;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class CompositeCommandTreeNodeViewPresenter : TreeNodeViewPresenter<ICompositeCommandTreeNodeView>, ICompositeCommandTreeNodeViewPresenter, ICompositeCommandTreeNodeViewEvents
    {
        /// <summary>
        /// Image keys; each TreeNodeData.ImageKey set in this class must match the Key of one entry
        /// in _usedNodeImages.
        /// </summary>
        private const string COMPOSITE_COMMANDS = "composite_command";
        private const string COMPOSITE_COMMAND_REMOTE_COMMANDS_IMAGE_KEY = "remote_command";
        private const string COMPOSITE_COMMNAD_CONTROL_COMMAND_IMAGE_KEY = "control_command";
        
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Dialog result fields, written by the matching callbacks and read right after ShowDialog;
        /// if a callback has not run, the value from the previous dialog is returned.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        private EditViewDialogResult _modalEditingViewResult;
        private OperationResult _modalExecuteCommandViewResult;
        /// <summary>
        /// Entity cached by the last GetNodeDataFromDatasource; null before the first load or when
        /// the row was not found, which makes the node neither editable nor deletable.
        /// </summary>
        private CompositeCommand _compositeCommand;

        public CompositeCommandTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            // Command states are set before the bindings, so the state query handler reports
            // Enabled from the start.
            InitCommandStates();
            BindCommands();
            CreateStates();
            _usedNodeImages = new[]
            {
                new TreeNodeImage { Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(2002), Key = COMPOSITE_COMMANDS },
                 new TreeNodeImage { Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1046), Key = COMPOSITE_COMMAND_REMOTE_COMMANDS_IMAGE_KEY },
                new TreeNodeImage { Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1082), Key = COMPOSITE_COMMNAD_CONTROL_COMMAND_IMAGE_KEY }
            };

        }




        private void InitCommandStates()
        {
            ExecuteCommandState = CommandState.Enabled;
        }

        private void BindCommands()
        {
            // The execute command is fetched from the command manager by its numeric id and bound
            // to this presenter's execute and state query handlers.
            ICommand compositeCommandExecuteCommand = Services.GetService<ICommandManager>().GetCommand(2017);
            CommandTargetBindings.AddBinding(
                compositeCommandExecuteCommand,
                CompositeCommandExecuteCommandExecuteHandler,
                CompositeCommandExecuteCommandStateQueryHandler
            );

            CommandSourceAdapter.AddBinding(compositeCommandExecuteCommand);
        }

        /// <summary>
        /// Execution is forwarded to the current state: the idle state moves to the
        /// executing-command state, and the updating state throws.
        /// </summary>
        private void CompositeCommandExecuteCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as ICompositeCommandTreeNodeViewState).OnExecuteCommand();
            e.Handled = true;
        }

        /// <summary>
        /// Reports whatever ExecuteCommandState holds; the updating state sets it to Checked or
        /// Enabled after each successful refresh.
        /// </summary>
        private void CompositeCommandExecuteCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = ExecuteCommandState;
            e.Handled = true;
        }

        private void CreateStates()
        {
            // Only the executing-command state is created here; the idle and updating states come
            // from the factory overrides below.
            StateExecutingCommand = CreateAccessRightTreeNodeViewOnRemoveFromGroupState();
        }

        private ITreeNodeViewState CreateAccessRightTreeNodeViewOnRemoveFromGroupState()
        {
            return new CompositeCommandTreeNodeViewExecutingCommandState(this, this, this);
        }

        /// <summary>
        /// Called from the executing state's StateEntry. The dialog presenter is keyed by the node
        /// id string and gets the same id as its parameter, and the callback stores the result that
        /// this method then returns.
        /// </summary>
        public OperationResult ShowModalExecuteCompositeCommandView()
        {
            int selectedCompositeCommandId = (int)((IBaseTreeNodeView)View).GetNodeId();
            var execCommandPresenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICompositeCommandExecuteViewPresenter>(selectedCompositeCommandId.ToString());
            execCommandPresenter.ShowDialog(
                ExecuteCommandDialogResultCallback,
                new EditViewParameters { Id = selectedCompositeCommandId });
            return _modalExecuteCommandViewResult;
        }

        /// <summary>
        /// Needs _compositeCommand to be loaded, since it reads its ID; the proxy is cast to
        /// ICompositeCommandsService to reach GetCommandsCount. For example, a count of 3 gives
        /// true and 0 gives false.
        /// </summary>
        public bool CommandContainsAnyItem()
        {
            var compositeCommandsService = Services.GetService<IServerProxy>().GetService<ICompositeCommandProxyService>();

            return ((ICompositeCommandsService)compositeCommandsService).GetCommandsCount((int)_compositeCommand.ID) > 0;
        }

        private void ExecuteCommandDialogResultCallback(object result)
        {
            _modalExecuteCommandViewResult = (OperationResult)result;
        }

        #region Overrides of TreeNodeViewPresenter

        protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
        {
            return new CompositeCommandTreeNodeViewIdleState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
        {
            return new CompositeCommandUpdatingNodeViewState(this, this, this);
        }

        /// <summary>
        /// Loads the entity for the view's node id and caches it in _compositeCommand. A null
        /// result from GetById gives RowNotFound and leaves the cache null. Any exception is kept
        /// in LastException and reported as Error.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var compositeCommandProxyService = Services.GetService<IServerProxy>().GetService<ICompositeCommandProxyService>();

            try
            {
                int id = (int)View.GetNodeId();
                _compositeCommand = compositeCommandProxyService.GetById(id);
                if (_compositeCommand != null)
                {
                    // ChildNodesCount is 2 because GetChildNodesDataFromDatasource always returns
                    // the two group nodes; the caption is the name prefixed with the ID through
                    // PrefixWith.
                    NodeData = new TreeNodeData
                    {
                        Caption = _compositeCommand.Name.PrefixWith(_compositeCommand.ID),
                        ChildNodesCount = 2,
                        Id = _compositeCommand.ID,
                        ParentIdentity = 0,
                        ImageKey = COMPOSITE_COMMANDS,
                        ViewType = typeof(ICompositeCommandTreeNodeView)
                    };
                    return GetDataFromDatasourceResult.Success;
                }
                return GetDataFromDatasourceResult.RowNotFound;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Without a loaded entity the node is never editable; otherwise the base rules decide.
        /// </summary>
        public override bool IsSelectedEditableNode()
        {
            if (_compositeCommand == null)
                return false;

            return base.IsSelectedEditableNode();
        }

        public override bool IsSelectedDeletableNode()
        {
            if (_compositeCommand == null)
                return false;

            return base.IsSelectedDeletableNode();
        }

        /// <summary>
        /// Fetches the row again by node id, stamps the current operator as UpdatedBy and deletes
        /// it with false as the third Delete argument. The specific catches come before the general
        /// one, so a concurrency, reference or unlink failure maps to its own result and anything
        /// else maps to Error.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var compositeCommandProxyService = Services.GetService<IServerProxy>().GetService<ICompositeCommandProxyService>();
            try
            {
                int id = (int)View.GetNodeId();
                var compositeCommand = compositeCommandProxyService.GetById(id);
                if (compositeCommand != null)
                {
                    compositeCommand.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                    compositeCommandProxyService.Delete(compositeCommand, DeleteWithAutoUnlink, false);
                    // LastDeletedRowId is set only after Delete returns without throwing.
                    LastDeletedRowId = id;
                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }
                return DeleteSelectedRowDataFromDatasourceResult.RowToDeleteNotFound;
            }
            catch (OptimisticConcurrencyException exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.DBConcurrencyError;
            }
            catch (DatabaseDeleteTransactionException exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseRowReferenceError;
            }
            catch (UnlinkRelatedObjectsException exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsError;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Same steps as DeleteNodeDataFromDatasource except that Delete gets true as its third
        /// argument, and every failure collapses into a single Error result.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            var compositeCommandProxyService = Services.GetService<IServerProxy>().GetService<ICompositeCommandProxyService>();
            try
            {
                int id = (int)View.GetNodeId();
                var compositeCommand = compositeCommandProxyService.GetById(id);
                if (compositeCommand != null)
                {
                    compositeCommand.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                    compositeCommandProxyService.Delete(compositeCommand, DeleteWithAutoUnlink, true);
                    LastDeletedRowId = id;
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
                }
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.RowToDeleteNotFound;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error;
            }
        }

        /// <summary>
        /// LastAddedRowId is taken from the add presenter only on Success, and
        /// AddChildNodeAndSelectIt later reads it.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var addViewPresenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICompositeCommandAddViewPresenter>(null);

            addViewPresenter.ShowDialog(AddDialogResultCallback);
            if (_modalAddingViewResult == AddViewDialogResult.Success)
                LastAddedRowId = addViewPresenter.AddedRowId;
            return _modalAddingViewResult;
        }
        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Builds node data for the row added last. Unlike GetNodeDataFromDatasource, it uses the
        /// plain name as the caption and sets ChildNodesCount to 1. On any exception the error is
        /// kept in LastException and the base method is not called, so no node is added.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var remoteCommandProxyService = Services.GetService<IServerProxy>().GetService<ICompositeCommandProxyService>();
            try
            {
                var compositeCommand = remoteCommandProxyService.GetById(LastAddedRowId);
                NodeData = new TreeNodeData
                {
                    Caption = compositeCommand.Name,
                    ChildNodesCount = 1,
                    Id = compositeCommand.ID,
                    ImageKey = COMPOSITE_COMMANDS,
                    ViewType = typeof(ICompositeCommandTreeNodeView),
                };
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            // Any answer other than confirmation maps to No.
            if (Services.GetService<IViewLoader>().QueryConfirmation(DeleteObjectConfirmMessagesLocalization.CompositeCommandDeleteConfirmation, StandardMessageBoxTitles.Confirmation))
            {
                return AcceptQueryMessageDialogResult.Yes;
            }
            return AcceptQueryMessageDialogResult.No;
        }

        public override EditViewDialogResult ShowModalEditingView()
        {
            // LastUpdatedRowId is set only when the edit dialog reports Success.
            int selectedCompositeCommandId = (int)((IBaseTreeNodeView)View).GetNodeId();
            var editViewPresenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICompositeCommandEditViewPresenter>(selectedCompositeCommandId.ToString());
            editViewPresenter.ShowDialog(
                EditDialogResultCallback,
                new EditViewParameters { Id = selectedCompositeCommandId });

            if (_modalEditingViewResult == EditViewDialogResult.Success)
            {
                LastUpdatedRowId = selectedCompositeCommandId;
            }

            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;

        }

        /// <summary>
        /// Reuses an already open master-details presenter for this id if the manager has one, and
        /// otherwise creates one. The entity is fetched only for the caption, and a failed fetch or
        /// show is kept in LastException.
        /// </summary>
        public override void ShowDocumentView()
        {
            int selectedRemoteCommandId = (int)((IBaseTreeNodeView)View).GetNodeId();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            ICompositeCommandMasterDetailsViewPresenter presenter = viewPresenterManager.GetPresenterInstance<ICompositeCommandMasterDetailsViewPresenter>(selectedRemoteCommandId.ToString())
                                                           ?? viewPresenterManager.CreatePresenterInstance<ICompositeCommandMasterDetailsViewPresenter>(selectedRemoteCommandId.ToString());
            var compositeCommandProxyService = Services.GetService<IServerProxy>().GetService<ICompositeCommandProxyService>();
            try
            {
                var compositeCommand = compositeCommandProxyService.GetById(selectedRemoteCommandId);
                presenter.ShowView(
                    ShowMode.Modal,
                    new MasterDetailsViewParameters
                    {
                        ParametersType = MasterDetailsViewParametersType.OnlyWithMasterObject,
                        Id = selectedRemoteCommandId,
                        Caption = compositeCommand.Name
                    });
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }


        /// <summary>
        /// Builds the two group nodes under this command. Both carry the parent's id and differ in
        /// caption, image and view type; their counts come from the fetched lists. For example, 3
        /// remote commands and 0 control commands give group counts of 3 and 0. Any exception gives
        /// Error, and ChildNodesData stays as it was.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var compositeCommandProxyService = Services.GetService<IServerProxy>().GetService<ICompositeCommandProxyService>();

            try
            {
                var id = (int)View.GetNodeId();
                var remoteCommands = ((ICompositeCommandsService)compositeCommandProxyService).GetRemoteCommands(id);
                var controlCommnads = ((ICompositeCommandsService)compositeCommandProxyService).GetControlCommands(id);

                ChildNodesData = new TreeNodeData[]
                {
                    new TreeNodeData
                    {
                        Caption = SystemObjectNames.RemoteCommandPlural,
                        ChildNodesCount = remoteCommands.Count,
                        Id = id,
                        ImageKey = COMPOSITE_COMMAND_REMOTE_COMMANDS_IMAGE_KEY,
                        ViewType = typeof(CompositeCommandRemoteCommandsTreeNodeView),
                        ParentIdentity = 0
                    },
                    new TreeNodeData
                    {
                        Caption = SystemObjectNames.ControlCommandPlural,
                        ChildNodesCount = controlCommnads.Count,
                        Id = id,
                        ImageKey = COMPOSITE_COMMNAD_CONTROL_COMMAND_IMAGE_KEY,
                        ViewType = typeof(CompositeCommandControlCommandsTreeNodeView),
                        ParentIdentity = 0
                    }
                };
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Returns the array built once in the constructor, not a new copy.
        /// </summary>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region Implementation of ICompositeCommandTreeNodeViewPresenter
        /// <summary>
        /// Hides the base View with the composite-command-specific type; the getter casts whatever
        /// the base holds.
        /// </summary>
        public new ICompositeCommandTreeNodeView View
        {
            get { return (ICompositeCommandTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// The current state's UpdateViewFromDatasource runs first, so the returned NodeData is
        /// whatever that refresh left in place.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }
        #endregion

        public override short SystemObjectCode => 2002;

        #region Implementation of ICompositeCommandTreeNodeViewPresenterCommandStates

        public ITreeNodeViewState StateExecutingCommand { get; private set; }

        /// <summary>
        /// Read by the state query handler; set to Enabled in the constructor and to Checked or
        /// Enabled by the updating state.
        /// </summary>
        public CommandState ExecuteCommandState { get; set; }

        #endregion

        #region Implementation of ICompositeCommandTreeNodeViewPresenterActions

        /// <summary>
        /// Same forwarding as the execute command handler, exposed through the actions interface.
        /// </summary>
        public void OnExecuteCommand()
        {
            (CurrentState as ICompositeCommandTreeNodeViewState).OnExecuteCommand();
        }

        #endregion
    }
}
