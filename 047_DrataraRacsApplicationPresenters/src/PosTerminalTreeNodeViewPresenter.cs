using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Logging;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Infrastructure.Utils.Extensions;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Presenter for PosTerminalTreeNode
    /// </summary>
    public class PosTerminalTreeNodeViewPresenter : TreeNodeViewPresenter<IPosTerminalTreeNodeView>, IPosTerminalTreeNodeViewPresenter, IPosTerminalTreeNodeViewEvents
    {

        #region Constants

        private const string POS_TERMINAL_IMAGE_KEY = "pos_terminal";
        private const string FEEDER_IMAGE_KEY = "feeder";

        #endregion

        #region Fields

        private readonly TreeNodeImage[] _usedNodeImages;

        private AddViewDialogResult _modalAddingViewResult;
        private EditViewDialogResult _modalEditingViewResult;

        private PosTerminal _posTerminal;

        #endregion

        #region Construction

        /// <summary>
        /// The command state must be set before the commands are bound, because the state query
        /// handler returns AddFeederCommandState as it stands.
        /// </summary>
        public PosTerminalTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            InitCommandStates();
            BindCommands();
            CreateStates();

            // Create used node images.
            _usedNodeImages = new TreeNodeImage[2]
            {
                new TreeNodeImage { Key = POS_TERMINAL_IMAGE_KEY, Image = GetSystemImageService().GetRasterSystemObjectImage((short)SystemObject.POS_TERMINAL) },
                new TreeNodeImage { Key = FEEDER_IMAGE_KEY, Image = GetSystemImageService().GetRasterSystemObjectImage((short)SystemObject.FEEDER) }
            };
        }

        private void InitCommandStates()
        {
            AddFeederCommandState = CommandState.Enabled;
        }

        private void BindCommands()
        {
            Dratara.Application.Commands.CommandManager.ICommandManager commandManager =
                    Services.GetService<Dratara.Application.Commands.CommandManager.ICommandManager>();

            Dratara.Application.Commands.ICommand command;

            // Add feeder command
            command = commandManager.GetCommand((short)RacsCommand.AddFeeder);

            // Execute goes to the current state and state queries return AddFeederCommandState, so
            // the add feeder command behaves according to the state the node is in.
            CommandTargetBindings.AddBinding(command, AddFeederCommandExecuteHandler, AddFeederCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(command);
        }

        /// <summary>
        /// Throws if the current state does not implement IPosTerminalTreeNodeViewState, since the
        /// cast result is used without a null check.
        /// </summary>
        private void AddFeederCommandExecuteHandler(object sender, Dratara.Application.Commands.CommandExecuteEventArgs e)
        {
            ((IPosTerminalTreeNodeViewEvents)(CurrentState as IPosTerminalTreeNodeViewState)).OnAddFeederCommand();

            e.Handled = true;
        }

        private void AddFeederCommandStateQueryHandler(object sender, Dratara.Application.Commands.CommandStateEventArgs e)
        {
            e.CommandState = AddFeederCommandState;
            e.Handled = true;
        }

        private void CreateStates()
        {
            // The adding feeder state is created here because the base class creates only the idle
            // and updating states through the overrides below.
            StateAddingFeeder = CreatePosTerminalAddingCredentialAuthenticationFactorViewState();
        }

        private ITreeNodeViewState CreatePosTerminalAddingCredentialAuthenticationFactorViewState()
        {
            return new PosTerminalTreeNodeViewAddingCredentialAuthenticationFactorState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
        {
            return new PosTerminalTreeNodeViewIdleState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
        {
            return new PosTerminalTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        #endregion

        #region Gettable properties and methods

        /// <summary>
        /// Loads the terminal for this node and caches it in _posTerminal. The editable and
        /// deletable checks rely on that cache, so a NotFound or Error result leaves them false
        /// until a load succeeds.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // Get server proxy service.
            IServerProxy proxy = Services.GetService<IServerProxy>();

            // Get PosTerminalProxyService.
            IPosTerminalProxyService posTerminalProxyService = proxy.GetService<IPosTerminalProxyService>();

            try
            {
                // Get the row id of the node for which we want the data.
                int id = (int)(int)View.GetNodeId();

                // Get the PosTerminal instance with the specified id.
                _posTerminal = posTerminalProxyService.GetById(id);

                // If the PosTerminal is found continue with the data population.
                if (_posTerminal != null)
                {
                    // Populate the tree node data with the data from the PosTerminal instance.
                    NodeData = new TreeNodeData
                    {
                        Caption = _posTerminal.Name.PrefixWith(_posTerminal.ID),
                        ChildNodesCount = (_posTerminal.Feeders ?? new Feeder[] { }).Count,
                        Id = _posTerminal.ID,
                        ImageKey = POS_TERMINAL_IMAGE_KEY,
                        ViewType = typeof(IPosTerminalTreeNodeView)
                    };
                    return GetDataFromDatasourceResult.Success;
                }
                else
                {
                    return GetDataFromDatasourceResult.NotFound;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are kept in LastException for the state machine to show or log, never
                // rethrown.
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Refreshes through the current state first, so the returned NodeData reflects whatever
        /// that state loads.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }
        #endregion

        #region StateCondition methods

        public override bool IsSelectedEditableNode()
        {
            if (_posTerminal == null) return false;

            return base.IsSelectedEditableNode();
        }

        public override bool IsSelectedDeletableNode()
        {
            // Deleting skips the base editable check and needs only a logged-in operator with
            // read/write access to the node.
            if (_posTerminal == null) return false;

            return ((CurrentOperator != null) && (HasCurrentOperatorNodeReadWriteAccessLevel));
        }

        #endregion

        #region General public methods

        /// <summary>
        /// Deletion checks concurrency (last argument false). Each known failure maps to its own
        /// result so the caller can tell the user why the delete failed.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            // Get server proxy service.
            IServerProxy proxy = Services.GetService<IServerProxy>();

            // Get PosTerminalProxyService.
            IPosTerminalProxyService posTerminalProxyService = proxy.GetService<IPosTerminalProxyService>();

            try
            {
                // Get the row id of the node for which we want to delete the data.
                int id = (int)(int)View.GetNodeId();

                // Get the PosTerminal instance to be deleted.
                var posTerminal = posTerminalProxyService.GetById(id);

                // If the PosTerminal is found continue with the data deletion from the data source.
                if (posTerminal != null)
                {
                    // CurrentOperator is not checked for null here. The operator id is recorded
                    // before the delete so the modification info names who removed the row.
                    posTerminal.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    posTerminalProxyService.Delete(posTerminal, DeleteWithAutoUnlink, false);
                    LastDeletedRowId = id;
                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }
                else
                {
                    return DeleteSelectedRowDataFromDatasourceResult.NotFound;
                }
            }
            catch (OptimisticConcurrencyException ocex)
            {
                LastException = ocex;
                return DeleteSelectedRowDataFromDatasourceResult.DeletedByAnotherUser;
            }
            catch (DatabaseDeleteTransactionException ddtex)
            {
                LastException = ddtex;
                return DeleteSelectedRowDataFromDatasourceResult.RollbackError;
            }
            catch (UnlinkRelatedObjectsException urex)
            {
                LastException = urex;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelated;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Same as the delete above, but the last argument true bypasses concurrency checking, so
        /// every failure is reported only as Error.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            // Get server proxy service.
            IServerProxy proxy = Services.GetService<IServerProxy>();

            // Get PosTerminalProxyService.
            IPosTerminalProxyService posTerminalProxyService = proxy.GetService<IPosTerminalProxyService>();

            try
            {
                // Get the row id of the node for which we want to delete the data.
                int id = (int)(int)View.GetNodeId();

                // Get the PosTerminal instance to be deleted.
                var posTerminal = posTerminalProxyService.GetById(id);

                // If the PosTerminal is found continue with the data deletion from the data source.
                if (posTerminal != null)
                {
                    posTerminal.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    posTerminalProxyService.Delete(posTerminal, DeleteWithAutoUnlink, true);
                    LastDeletedRowId = id;
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
                }
                else
                {
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.NotFound;
                }
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        public IPosTerminalTreeNodeView View
        {
            get { return (IPosTerminalTreeNodeView)base.View; }
            set { base.View = value; }
        }

        public ITreeNodeViewState StateAddingFeeder { get; private set; }

        public CommandState AddFeederCommandState { get; set; }
        #endregion

        #region Client/Server public methods

        /// <summary>
        /// Show error message after unsuccessful try for adding view displaying.
        /// </summary>
        public void ShowAddingFeederError()
        {
            string errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AddingErrorText, LastException);
            ((IPosTerminalTreeNodeView)View).ParentTreeView.ShowError(errorText);
        }

        /// <summary>
        /// Logs error after unsuccessful try for adding view displaying.
        /// </summary>
        public void LogAddingFeederError()
        {
            string errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AddingErrorText, LastException);
            Logger.Error(errorText);
        }

        /// <summary>
        /// Change focused node to last added one.
        /// </summary>
        public void ChangeFocusedNodeToLastAddedFeeder()
        {
            ((IPosTerminalTreeNodeView)View).ParentTreeView.ChangeFocusedNodeToSpecified(typeof(CredentialAuthenticationFactor), LastAddedRowId);
        }

        public void SetNodeHasChildren()
        {
            ((IPosTerminalTreeNodeView)View).ParentTreeView.SetFocusedNodeHasChildren(true);
        }

        #endregion

        #region Modal forms displaying

        /// <summary>
        /// The command is forwarded to the current state, which decides whether the add feeder
        /// dialog opens.
        /// </summary>
        public void OnAddFeederCommand()
        {
            (CurrentState as IPosTerminalTreeNodeViewState).OnAddFeederCommand();
        }

        /// <summary>
        /// The terminal id is passed as the parent, so the feeder dialog adds a feeder under this
        /// terminal. The result comes from the shared adding callback.
        /// </summary>
        public AddViewDialogResult ShowModalAddingFeederView()
        {
            // Get the selected row id in the treeview.
            int id = (int)(int)View.GetNodeId();

            // Get the view presenter manager.
            IViewPresenterManager manager = Services.GetService<IViewPresenterManager>();

            // Create a new instance of the add view presenter.
            IFeederAddViewPresenter addViewPresenter = manager.CreatePresenterInstance<IFeederAddViewPresenter>();

            // Use ShowDialog from the base of the DialogPresenter, since we are in the Tree View and can't pass the Row into the ShowView method 
            // since a new instance is always created for the View Parameters and that same instance is available in the AddViewPresenter constructor.
            addViewPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = (int)id }, null);

            // The id of the new feeder is kept so focus can later move to it.
            if (_modalAddingViewResult == AddViewDialogResult.Success) LastAddedRowId = addViewPresenter.AddedRowId;

            return _modalAddingViewResult;
        }

        /// <summary>
        /// No parameters are passed, so the dialog creates a terminal with no parent row
        /// preselected.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            // Get the view presenter manager.
            IViewPresenterManager manager = Services.GetService<IViewPresenterManager>();

            // Create a new instance of the add view presenter.
            IPosTerminalAddViewPresenter addViewPresenter = manager.CreatePresenterInstance<IPosTerminalAddViewPresenter>();

            // Use ShowDialog from the base of the DialogPresenter, since we are in the Tree View and can't pass the Row into the ShowView method 
            // since a new instance is always created for the View Parameters and that same instance is available in the AddViewPresenter constructor.
            addViewPresenter.ShowDialog(AddDialogResultCallback, null, null);

            if (_modalAddingViewResult == AddViewDialogResult.Success) LastAddedRowId = addViewPresenter.AddedRowId;

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Rebuilds NodeData from the newly added terminal before the base adds the node. A null
        /// GetById result throws inside the try and only sets LastException, so no node is added.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            // Get server proxy service.
            IServerProxy proxy = Services.GetService<IServerProxy>();

            // Get PosTerminalProxyService.
            IPosTerminalProxyService posTerminalProxyService = proxy.GetService<IPosTerminalProxyService>();

            try
            {
                // Get the newly added PosTerminal.
                PosTerminal posTerminal = posTerminalProxyService.GetById(LastAddedRowId);

                // Populate the tree node data with the data from the PosTerminal instance.
                NodeData = new TreeNodeData
                {
                    Caption = posTerminal.Name.PrefixWith(posTerminal.ID),
                    ChildNodesCount = (posTerminal.Feeders ?? new Feeder[] { }).Count,
                    Id = posTerminal.ID,
                    ImageKey = POS_TERMINAL_IMAGE_KEY,
                    ViewType = typeof(IPosTerminalTreeNodeView)
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                // Store the exception for future use.
                LastException = ex;
            }
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            // Get the ViewLoader.
            IViewLoader loader = Services.GetService<IViewLoader>();

            // Prompt a confimration with a Yes/No(Default) dialog, if Yes is clicked return Success else return Cancel.
            if (loader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.PosTerminalDeleteConfirmation, StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Success;
            else
                return AcceptQueryMessageDialogResult.Cancel;
        }

        /// <summary>
        /// The edit result comes back through EditDialogResultCallback, and LastUpdatedRowId
        /// changes only on success.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            // Get the row id of the node that we want to edit.
            int id = (int)(int)View.GetNodeId();

            // Get the view presenter manager.
            IViewPresenterManager manager = Services.GetService<IViewPresenterManager>();

            // Create a new instance of the edit view presenter.
            IPosTerminalEditViewPresenter editViewPresenter = manager.CreatePresenterInstance<IPosTerminalEditViewPresenter>(id.ToString());

            // Use ShowDialog from the base of the DialogPresenter, since we are in the Tree View and can't pass the Row into the ShowView method 
            // since a new instance is always created for the View Parameters and that same instance is available in the EditViewPresenter constructor.
            editViewPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = (int)id }, null);

            if (_modalEditingViewResult == EditViewDialogResult.Success) this.LastUpdatedRowId = id;

            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        /// <summary>
        /// The terminal is fetched outside the try block, so a lookup failure propagates to the
        /// caller. A null result fails inside the try when Caption is read.
        /// </summary>
        public override void ShowDocumentView()
        {
            // Get the selected row id in the treeview.
            int id = (int)(int)View.GetNodeId();

            // Get server proxy service.
            IServerProxy proxy = Services.GetService<IServerProxy>();

            // Get PosTerminalProxyService.
            IPosTerminalProxyService posTerminalProxyService = proxy.GetService<IPosTerminalProxyService>();

            // Get PosTerminal. We need the Caption for the MasterDetailsView Title.
            PosTerminal posTerminal = posTerminalProxyService.GetById(id);

            // Get the view presenter manager.
            IViewPresenterManager manager = Services.GetService<IViewPresenterManager>();

            try
            {
                // Try to get an existing masterDetails view presenter instance.
                IPosTerminalMasterDetailsViewPresenter masterDetailsViewPresenter = manager.GetPresenterInstance<IPosTerminalMasterDetailsViewPresenter>(id.ToString())
                    ?? manager.CreatePresenterInstance<IPosTerminalMasterDetailsViewPresenter>(id.ToString());

                var masterDetailsParameters = new MasterDetailsViewParameters
                {
                    Id = (int)id,
                    ParametersType = MasterDetailsViewParametersType.OpenUsingSelectedRow,
                    Caption = posTerminal.Name
                };

                masterDetailsViewPresenter.ShowView(ShowMode.Document, masterDetailsParameters, null);
            }
            catch (Exception ex)
            {
                // Store the exception for future use.
                LastException = ex;
            }
        }

        #endregion

        #region Child Nodes methods

        /// <summary>
        /// Feeders are leaf nodes (ChildNodesCount 0). Each keeps its entity and the terminal id as
        /// its parent identity.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // Get server proxy service.
            IServerProxy proxy = Services.GetService<IServerProxy>();

            // Get PosTerminalProxyService.
            IPosTerminalProxyService posTerminalProxyService = proxy.GetService<IPosTerminalProxyService>();

            try
            {
                // Get the id of the parent node. We need it in order to get the child nodes.
                int id = (int)(int)View.GetNodeId();

                // Retrieve the feeders
                List<Feeder> feeders = posTerminalProxyService.GetFeeders(id).ToList();

                ChildNodesData = feeders.ConvertAll(feeder => new TreeNodeData
                {
                    Caption = feeder.Name.PrefixWith(feeder.ID),
                    ChildNodesCount = 0,
                    Id = feeder.ID,
                    Entity = feeder,
                    ImageKey = FEEDER_IMAGE_KEY,
                    ViewType = typeof(IFeederTreeNodeView),
                    ParentIdentity = id
                }).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override short SystemObjectCode
        {
            get { return (short)SystemObject.POS_TERMINAL; }
        }

        /// <summary>A POS terminal edited or deleted elsewhere (its list) while its node is the current one is read again, or its node removed.</summary>
        public override void Update(int key, Dratara.Application.Services.ObservableManagerService.ObservableEventType observableEventType)
        {
            if (observableEventType != Dratara.Application.Services.ObservableManagerService.ObservableEventType.Added)
                CurrentState.UpdateViewFromDatasource();
        }

        /// <summary>
        /// Read on each access, so a change to the system parameter applies without recreating the
        /// presenter.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                IServerProxy proxy = Services.GetService<IServerProxy>();

                ISystemParametersService systemParametersService = proxy.GetService<ISystemParametersService>();

                // Get SortByField enumeration, to be used to check
                // which sort by field is selected in the system parameters.
                SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();

                return (sortByField == SortByField.Name);
            }
        }
        #endregion
    }
}
