using System;
using System.Drawing;
using System.Globalization;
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
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Represents a ObjectMapTreeNodeViewPresenter instance.
    /// </summary>
    public class ObjectMapTreeNodeViewPresenter : TreeNodeViewPresenter<IObjectMapTreeNodeView>,
        IObjectMapTreeNodeViewPresenter, IObjectMapTreeNodeViewEvents
    {
        /// <summary>
        /// Key that ties the node's image in _usedNodeImages to the ImageKey set on every
        /// TreeNodeData this presenter builds; both must stay equal or the node shows no icon.
        /// </summary>
        private const string OBJECT_MAP_IMAGE_KEY = "map";
        /// <summary>
        /// System object code used both for the raster icon lookup and as this presenter's
        /// SystemObjectCode.
        /// </summary>
        private const short OBJECT_MAP_SYSTEM_OBJECT_CODE = 1067;
        /// <summary>
        /// Command code resolved through the command manager in BindCommands to find the shared
        /// edit-map-elements command.
        /// </summary>
        private const short EDIT_OBJECT_MAP_ELEMENTS_COMMAND_CODE = 2194;
        /// <summary>
        /// Operator scope value that grants read-write access to every map without asking the
        /// server.
        /// </summary>
        private const int CORPORATE_SCOPE = 0;
        private readonly TreeNodeImage[] _usedNodeImages;
        private AddViewDialogResult _modalAddingViewResult;
        private EditViewDialogResult _modalEditingViewResult;
        /// <summary>
        /// Map cached by GetNodeDataFromDatasource; stays null until a load succeeds, and the
        /// editable and deletable checks rely on that.
        /// </summary>
        private Dratara.Infrastructure.GraphicsMap.Persistance.ObjectMap _objectMap;

        /// <summary>
        /// Initializes a new instance of the <see cref="ObjectMapTreeNodeViewPresenter"/> class.
        /// </summary>
        /// <param name="services">The <see cref="IServiceProvider"/> instance.</param>
        /// <param name="viewRunParameters">A string containing a standard RACS view run parameters.
        /// For more information see the <see cref="Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenter.Activate"/> method.</param>
        public ObjectMapTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Command state is set before binding so that a state query arriving straight after
            // binding reads Disabled, not an unset value.
            InitCommandStates();
            BindCommands();
            // States are created in the constructor, so StateMapElementsEditing exists before any
            // state transition can ask for it.
            CreateStates();
            _usedNodeImages = new TreeNodeImage[]
            {
                new TreeNodeImage
                {
                    Image = (Image) GetSystemImageService().GetRasterSystemObjectImage(OBJECT_MAP_SYSTEM_OBJECT_CODE),
                    Key = OBJECT_MAP_IMAGE_KEY
                }
            };
        }

        private void InitCommandStates()
        {
            EditMapElementsCommandState = CommandState.Disabled;
        }

        private void BindCommands()
        {
            var commandManager = Services.GetService<ICommandManager>();
            ICommand editMapElementsCommand = commandManager.GetCommand(EDIT_OBJECT_MAP_ELEMENTS_COMMAND_CODE);
            // Execution and state queries for the command are routed to this presenter while the
            // binding is active.
            CommandTargetBindings.AddBinding(editMapElementsCommand, ElementsEditCommandExecuteHandler, ElementsEditCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(editMapElementsCommand);
        }

        private void ElementsEditCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            ((IObjectMapTreeNodeViewEvents)(CurrentState as IObjectMapTreeNodeViewState)).OnEditMapElementsCommand();
            e.Handled = true;
        }

        private void ElementsEditCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = EditMapElementsCommandState;
            e.Handled = true;
        }

        private void CreateStates()
        {
            StateMapElementsEditing = CreateObjectMapTreeNodeViewElementsEditingState();
        }

        private ITreeNodeViewState CreateObjectMapTreeNodeViewElementsEditingState()
        {
            return new ObjectMapTreeNodeViewElementsEditingState(this, this, this);
        }

        /// <summary>
        /// When implemented in derived class, creates the <see cref="ITreeNodeViewState"/> instance that represents the Idle state for this presenter.
        /// </summary>
        /// <returns>The created <see cref="ITreeNodeViewState"/> instance.</returns>
        protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
        {
            return new ObjectMapTreeNodeViewIdleState(this, this, this);
        }

        /// <summary>
        /// When implemented in derived class, creates the <see cref="ITreeNodeViewState"/> instance that represents the UpdatingNodeView state for this presenter.
        /// </summary>
        /// <returns>The created <see cref="ITreeNodeViewState"/> instance.</returns>
        protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
        {
            return new ObjectMapTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        /// <summary>
        /// When implemented in derived class, provides <see cref="TreeNodeData"/> information about a tree node from datasource.
        /// </summary>
        /// <returns><see cref="GetDataFromDatasourceResult"/>.</returns>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var objectMapService = serverProxy.GetService<IObjectMapProxyService>();

            try
            {
                // The node id is narrowed to int because the map service keys maps by int.
                var nodeIdAsInt = (int)View.GetNodeId();
                _objectMap = objectMapService.GetById(nodeIdAsInt);
                if (_objectMap != null)
                {
                    // Only a found map produces node data; a missing map leaves NodeData as it was
                    // and reports ObjectNotFound.
                    NodeData = new TreeNodeData
                               {
                                   Caption = _objectMap.Name.PrefixWith(_objectMap.ID),
                                   ChildNodesCount = 0,
                                   Id = _objectMap.ID,
                                   ImageKey = OBJECT_MAP_IMAGE_KEY,
                                   ViewType = typeof(IObjectMapTreeNodeView)
                               };
                    return GetDataFromDatasourceResult.Ok;
                }
                return GetDataFromDatasourceResult.ObjectNotFound;
            }
            catch (Exception ex)
            {
                // Failures are kept in LastException for later logging or display, not rethrown.
                LastException = ex;
                return GetDataFromDatasourceResult.GeneralError;
            }
        }

        /// <summary>
        /// When implemented in derived class, reads current operator permission to access current tree node.
        /// The overridden method should be ended by a call to the base ReadCurrentOperatorNodeAccessLevel method.
        /// </summary>
        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var objectMapService = serverProxy.GetService<IObjectMapProxyService>();

            // Access is decided in order: no operator means no write access, corporate scope means
            // full access, otherwise the server checks the operator's organization against this
            // map.
            if (CurrentOperator == null)
                HasCurrentOperatorNodeReadWriteAccessLevel = false;
            else if (CurrentOperator.Scope == CORPORATE_SCOPE)
                HasCurrentOperatorNodeReadWriteAccessLevel = true;
            else
                    HasCurrentOperatorNodeReadWriteAccessLevel = 
                        objectMapService.HasOrganizationSufficeintAccessLevel(CurrentOperator.ScopeIdentity.Value, 
                        _objectMap.ID);
        }

        /// <summary>
        /// Checks if view port of selected node is editable.
        /// </summary>
        /// <returns></returns>
        public override bool IsSelectedEditableNode()
        {
            // No map has been loaded, so the node is never offered for editing, whatever the base
            // class decides.
            if (_objectMap == null)
                return false;
            return base.IsSelectedEditableNode();
        }

        /// <summary>
        /// Checks if view port of selected node is deletable.
        /// </summary>
        /// <returns></returns>
        public override bool IsSelectedDeletableNode()
        {
            // Same rule as for editing: an unloaded map can't be deleted from this node.
            if (_objectMap == null)
                return false;
            return base.IsSelectedDeletableNode();
        }

        /// <summary>
        /// When implemented in derived class, deletes tree node from datasource.
        /// </summary>
        /// <returns><see cref="DeleteSelectedRowDataFromDatasourceResult"/>.</returns>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var objectMapService = serverProxy.GetService<IObjectMapProxyService>();
            try
            {
                var nodeIdAsInt = (int)View.GetNodeId();
                Dratara.Infrastructure.GraphicsMap.Persistance.ObjectMap objectMap = objectMapService.GetById(nodeIdAsInt);
                if (objectMap != null)
                {
                    // The deleting operator is recorded on the map before the delete call, so the
                    // server sees who removed it.
                    objectMap.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    // The final false keeps the concurrency check, so a stale map ends in the
                    // OptimisticConcurrency result.
                    objectMapService.Delete(objectMap, DeleteWithAutoUnlink, false);
                    LastDeletedRowId = nodeIdAsInt;
                    return DeleteSelectedRowDataFromDatasourceResult.Ok;
                }
                return DeleteSelectedRowDataFromDatasourceResult.ObjectNotFound;
            }
            catch (OptimisticConcurrencyException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrency;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Constraint;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.LinkedObject;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.GeneralError;
            }
        }

        /// <summary>
        /// When implemented in derived class, deletes tree node from datasource without handling concurrency check.
        /// In most cases this method should not be used
        /// </summary>
        /// <returns><see cref="DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult"/>.</returns>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var objectMapService = serverProxy.GetService<IObjectMapProxyService>();
            try
            {
                var nodeIdAsInt = (int)View.GetNodeId();
                Dratara.Infrastructure.GraphicsMap.Persistance.ObjectMap objectMap = objectMapService.GetById(nodeIdAsInt);
                if (objectMap != null)
                {
                    objectMap.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    // The final true skips the concurrency check, so every failure here is
                    // reported only as GeneralError.
                    objectMapService.Delete(objectMap, DeleteWithAutoUnlink, true);
                    LastDeletedRowId = nodeIdAsInt;
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Ok;
                }
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.ObjectNotFound;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.GeneralError;
            }
        }

        /// <summary>
        /// When implemented in derived class, shows adding modal view.
        /// </summary>
        /// <returns>The <see cref="Dratara.Application.Presenters.Core.AddViewDialogResult"/> that represents the result of showing the modal adding view.
        /// If the modal adding view wasn't accepted, the LastAddedRowId property after calling this method should returns HandlesExtensions.UndefinedDatabaseTableEntryId.
        /// If the modal adding view is accepted, the LastAddedRowId property after calling this method should returns the added row id.</returns>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IObjectMapAddViewPresenter addViewPresenter = viewPresenterManager.CreatePresenterInstance<IObjectMapAddViewPresenter>(null);
            // The result is read right after ShowDialog, so this relies on the dialog calling the
            // callback before it returns.
            addViewPresenter.ShowDialog(AddDialogResultCallback);
            if (_modalAddingViewResult == AddViewDialogResult.Ok)
            {
                // LastAddedRowId is set only on Ok; on any other result it keeps whatever value it
                // had before.
                LastAddedRowId = addViewPresenter.AddedRowId;
            }
            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// When implemented in derived class, adds a new child node to parent node and selects it.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var objectMapService = serverProxy.GetService<IObjectMapProxyService>();

            try
            {
                // Reloads the newly added map by LastAddedRowId; if that id is stale the failure
                // goes only to LastException and no node is added.
                var objectMap = objectMapService.GetById(LastAddedRowId);
                NodeData = new TreeNodeData
                {
                    Caption = objectMap.Name,
                    ChildNodesCount = 0,
                    Id = objectMap.ID,
                    ImageKey = OBJECT_MAP_IMAGE_KEY,
                    ViewType = typeof(IObjectMapTreeNodeView)
                };
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// When implemented in derived class, shows accept deleting confirmation message.
        /// </summary>
        /// <returns><see cref="AcceptQueryMessageDialogResult"/>.</returns>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();
            if (viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.ObjectMapDeleteConfirmation, StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Yes;
            return AcceptQueryMessageDialogResult.No;
        }

        /// <summary>
        /// When implemented in derived class, shows editing modal view.
        /// </summary>
        /// <returns>The <see cref="Dratara.Application.Presenters.Core.EditViewDialogResult"/> that represents the result of showing the modal editing view.
        /// If the modal editing view is accepted, the LastUpdatedRowId property after calling this method returns the updated row id.</returns>
        public override EditViewDialogResult ShowModalEditingView()
        {
            int nodeIdAsInt = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // The presenter instance is keyed by the node id as a string, so each map gets its own
            // edit presenter.
            IObjectMapEditViewPresenter editViewPresenter = viewPresenterManager.CreatePresenterInstance<IObjectMapEditViewPresenter>(nodeIdAsInt.ToString(CultureInfo.CurrentCulture));
            // As with adding, the callback has to fire before ShowDialog returns for the check
            // below to see the new result.
            editViewPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = nodeIdAsInt });
            if (_modalEditingViewResult == EditViewDialogResult.Ok)
            {
                LastUpdatedRowId = nodeIdAsInt;
            }
            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        /// <summary>
        /// When implemented in derived class, shows document view of object map.
        /// </summary>
        public override void ShowDocumentView()
        {
            int nodeIdAsInt = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // Reuses an open document view for this map when one exists, and creates one only when
            // none is found.
            IObjectMapMasterDetailsViewPresenter masterDetailsPresenter =
                viewPresenterManager.GetPresenterInstance<IObjectMapMasterDetailsViewPresenter>(nodeIdAsInt.ToString(CultureInfo.CurrentCulture)) ??
                viewPresenterManager.CreatePresenterInstance<IObjectMapMasterDetailsViewPresenter>(nodeIdAsInt.ToString(CultureInfo.CurrentCulture));

            var serverProxy = Services.GetService<IServerProxy>();
            var objectMapService = serverProxy.GetService<IObjectMapProxyService>();
            try
            {
                var objectMap = objectMapService.GetById(nodeIdAsInt);
                // The view opens only after the map has loaded; if loading fails the view isn't
                // shown and the error stays in LastException.
                masterDetailsPresenter.ShowView(ShowMode.Normal,
                    new MasterDetailsViewParameters 
                    { 
                        ParametersType = MasterDetailsViewParametersType.Add,
                        Id = nodeIdAsInt,
                        Caption = objectMap.Name,
                    });
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// When implemented in derived class, provides <see cref="TreeNodeData"/> information about all tree child nodes from datasource.
        /// </summary>
        /// <returns><see cref="GetDataFromDatasourceResult"/>.</returns>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // Map nodes have no children (ChildNodesCount is always 0), so there is nothing to
            // load.
            return GetDataFromDatasourceResult.Ok;
        }

        /// <summary>
        /// Gets the tree node image list that will be used.
        /// </summary>
        /// <returns>Tree node image list.</returns>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Gets and sets the view interface.
        /// </summary>
        public new IObjectMapTreeNodeView View
        {
            get { return (IObjectMapTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// When implemented in derived class, gets the node data.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            // Refreshes through the current state first, so the data returned reflects what that
            // state loaded.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// When implemented in derived class, handles the EditMapElements command.
        /// </summary>
        public void OnEditMapElementsCommand()
        {
            ((IObjectMapTreeNodeViewEvents)(CurrentState as IObjectMapTreeNodeViewState)).OnEditMapElementsCommand();
        }

        /// <summary>
        /// When implemented in derived class, shows modal elements edit view.
        /// </summary>
        /// <returns>The <see cref="EditViewDialogResult"/> that represents the result of showing the modal elements edit view.</returns>
        public EditViewDialogResult ShowModalMapElementsEditView()
        {
            int nodeIdAsInt = (int)View.GetNodeId();
            var serverProxy = Services.GetService<IServerProxy>();
            var objectMapService = serverProxy.GetService<IObjectMapProxyService>();
            var viewLoader = Services.GetService<IViewLoader>();
            // Maps holding elements the operator's organization may not see are refused before the
            // editor opens, with NoAction as the result.
            if (objectMapService.MapContainsOrganizationNotPermittedElements(nodeIdAsInt))
            {
                viewLoader.ShowWarning(
                    ObjectMapCommonElementsLocalization.MapContainsOrganizationNotPermittedElementsWarningMessage,
                    CommonLocalization.WarningText);
                _modalEditingViewResult = EditViewDialogResult.NoAction;
                return _modalEditingViewResult;
            }
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // The key string here uses the current culture implicitly, unlike the explicit
            // CultureInfo.CurrentCulture used elsewhere.
            IObjectMapElementsEditViewPresenter editViewPresenter = viewPresenterManager.CreatePresenterInstance<IObjectMapElementsEditViewPresenter>(nodeIdAsInt.ToString());
            // Shares EditDialogResultCallback and _modalEditingViewResult with the map edit
            // dialog, so the two dialogs overwrite each other's last result.
            editViewPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = nodeIdAsInt });
            return _modalEditingViewResult;
        }

        /// <summary>
        /// When implemented in derived class, logs editing map elements error that has occurred.
        /// </summary>
        public void LogEditingMapElementsError()
        {
            // Builds the message from LastException, so it reports whichever failure was stored
            // last.
            string errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.EditingErrorText, LastException);
            Logger.Error(errorText);
        }

        /// <summary>
        /// When implemented in derived class, shows editing map elements error that has occurred.
        /// </summary>
        public void ShowEditingMapElementsError()
        {
            string errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.EditingErrorText, LastException);
            View.ParentTreeView.ShowError(errorText);
        }

        /// <summary>
        /// When implemented in derived class, gets and sets the StateMapElementsEditing.
        /// </summary>
        public ITreeNodeViewState StateMapElementsEditing { get; private set; }

        /// <summary>
        /// When implemented in derived class, gets and sets the EditMapElementsCommandState.
        /// </summary>
        public CommandState EditMapElementsCommandState { get; set; }

        /// <summary>
        /// Code the base class uses to identify this object type; it matches the code used for the
        /// icon.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return OBJECT_MAP_SYSTEM_OBJECT_CODE; }
        }
    }
}
