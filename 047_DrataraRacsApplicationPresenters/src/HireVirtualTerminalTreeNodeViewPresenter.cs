/*
 * Presents one hire virtual terminal as a node in the navigation tree. It loads the node's data
 * through server proxy services and opens modal add, edit and function-key add dialogs, plus a
 * master-details view. The constructor sets the command state, binds the add-function-key command,
 * creates the extra adding state and builds the node images, in that order. Commands are forwarded
 * to whatever CurrentState is, and the states call back into this class through the actions
 * interfaces it implements. Loaded data goes into NodeData and ChildNodesData, and most failures
 * are kept in LastException and returned as result codes rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeEventsArgs;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The class implements the presenter, actions and view-event interfaces itself, which is why
    /// its states receive this instance three times.
    /// </summary>
    public class HireVirtualTerminalTreeNodeViewPresenter : TreeNodeViewPresenter<IHireVirtualTerminalTreeNodeView>,
        IHireVirtualTerminalTreeNodeViewPresenter, IHireVirtualTerminalTreeNodeViewEvents
    {
        #region fields
        /// <summary>
        /// These keys link each TreeNodeData.ImageKey to an entry in _usedNodeImages. The two
        /// function-key constants hold the same string.
        /// </summary>
        private const string HIRE_TERMINAL_IMAGE_KEY = "Asset_Terminal";
        private const string VIRTUAL_CONTROLLER_FUNCTION_KEY_IMAGE_KEY = "function_key";
        private const string VIRTUAL_TERMINAL_INPUTS = "input";
        private const string VIRTUAL_TERMINAL_OUTPUTS = "output";
        private const string VIRTUAL_TERMINAL_FUNCTION_KEYS = "function_key";

        /// <summary>
        /// Built once in the constructor; GetUsedNodeImages returns this same array on every call.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Shared by both add dialogs and set only by AddDialogResultCallback. A dialog that closes
        /// without calling back leaves the previous result in place.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Set only by EditDialogResultCallback and read right after the edit dialog returns.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;
        /// <summary>
        /// Holds the last terminal loaded by GetNodeDataFromDatasource. It is null before the first
        /// load and after a load that finds no terminal, which makes the node neither editable nor
        /// deletable.
        /// </summary>
        private HireVirtualTerminal _hireVirtualTerminal;
        #endregion fields

        #region constructors
        /// <summary>
        /// InitCommandStates runs before BindCommands so that the state-query handler reads Enabled
        /// and never the default value.
        /// </summary>
        public HireVirtualTerminalTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : base(services ,viewRunParameters)
        {
            InitCommandStates();
            BindCommands();
            CreateStates();
            _usedNodeImages = new TreeNodeImage[]
                                  {
                                      new TreeNodeImage()
                                          {
                                              // Each image is fetched by system object type and
                                              // cast to Image; the cast throws if the service
                                              // returns another type.
                                              Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(Dratara.Racs.Domain.MainModule.Entities.SystemObjectTypes.HireTerminal),
                                              Key = HIRE_TERMINAL_IMAGE_KEY
                                          },
                                    new TreeNodeImage()
                                        {
                                            Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(
                                                Dratara.Racs.Domain.MainModule.Entities.SystemObjectTypes.VirtualTerminalFunctionKey),
                                                Key = VIRTUAL_CONTROLLER_FUNCTION_KEY_IMAGE_KEY
                                        },
                                    new TreeNodeImage()
                                        {
                                            Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(
                                                Dratara.Racs.Domain.MainModule.Entities.SystemObjectTypes.VirtualTerminalInput),
                                                Key = VIRTUAL_TERMINAL_INPUTS
                                        },
                                    new TreeNodeImage()
                                        {
                                            Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(
                                                Dratara.Racs.Domain.MainModule.Entities.SystemObjectTypes.VirtualTerminalOutput),
                                                Key = VIRTUAL_TERMINAL_OUTPUTS
                                        },
                                        new TreeNodeImage()
                                            {
                                                Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(
                                                    Dratara.Racs.Domain.MainModule.Entities.SystemObjectTypes.
                                                        VirtualTerminalFunctionKey),
                                                Key = VIRTUAL_TERMINAL_FUNCTION_KEYS
                                            }
                                  };
        }

        #endregion constructors


        #region private methods
        private void InitCommandStates()
        {
            AddVirtualControllerFunctionKeyCommandState = CommandState.Enabled;
        }

        private void BindCommands()
        {
            // Looks up the shared command by its system command id. The same object is then bound
            // as a target, with execute and state-query handlers, and as a source.
            ICommandManager commandManager = Services.GetService<ICommandManager>();
            ICommand AddVirtualControllerFunctionKeyCommand = commandManager.GetCommand(Dratara.Racs.Domain.MainModule.
                Commands.SystemCommands.AddVirtualTerminalFunctionKey);
            CommandTargetBindings.AddBinding(
                AddVirtualControllerFunctionKeyCommand,
                AddVirtualControllerFunctionKeyCommandExecuteHandler,
                AddVirtualControllerFunctionKeyCommandStateQueryHandler);

            CommandSourceAdapter.AddBinding(AddVirtualControllerFunctionKeyCommand);
        }

        /// <summary>
        /// Passes the command to the current state, so the reaction depends on which state the
        /// presenter is in.
        /// </summary>
        void AddVirtualControllerFunctionKeyCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as IHireVirtualTerminalTreeNodeViewState).OnAddVirtualControllerFunctionKeyCommand();
            e.Handled = true;
        }

        /// <summary>
        /// Reports the property value, which InitCommandStates sets to Enabled and which the public
        /// setter may change later.
        /// </summary>
        void AddVirtualControllerFunctionKeyCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = AddVirtualControllerFunctionKeyCommandState;
            e.Handled = true;
        }


        /// <summary>
        /// Only the add-function-key state is created here. The idle and updating states come from
        /// the overridden factory methods below.
        /// </summary>
        private void CreateStates()
        {
            StateAddingVirtualControllerFunctionKey = CreateHireVirtualTerminalAddingCredentialAuthenticationFactorViewState();
        }
        private ITreeNodeViewState CreateHireVirtualTerminalAddingCredentialAuthenticationFactorViewState()
        {
            // Passes this three times, as the FSM, the actions and the command states.
            return new HireVirtualTerminalTreeNodeViewAddingCredentialAuthenticationFactorState(this, this, this);
        }
        protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
        {
            return new HireVirtualTerminalTreeNodeViewIdleState(this, this, this);
        }
        protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
        {
            return new HireVirtualTerminalTreeNodeViewUpdatingNodeViewState(this, this, this);
        }
        #endregion private methods

        #region protected methods

        /// <summary>
        /// Reads the node id from the view, fetches the terminal and replaces NodeData. A missing
        /// terminal gives ObjectNotFound; any exception is stored in LastException and gives Error.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IHireVirtualTerminalProxyService hireVirtualTerminalService = serverProxy.GetService<IHireVirtualTerminalProxyService>();

            try
            {
                // Unboxes the id to int. If the view holds another type, the cast throws inside
                // the try and the method reports Error.
                var nodeId = (int)View.GetNodeId();
                _hireVirtualTerminal = hireVirtualTerminalService.GetById(nodeId);
                if (_hireVirtualTerminal == null)
                    return GetDataFromDatasourceResult.ObjectNotFound;
                // ChildNodesCount is fixed at 3 because GetChildNodesDataFromDatasource always
                // builds exactly three group nodes: inputs, outputs and function keys.
                NodeData = new TreeNodeData()
                               {
                                   Caption =
                                       _hireVirtualTerminal.Name.PrefixWith(
                                                 _hireVirtualTerminal.ID),
                                   ChildNodesCount = 3,
                                   Id = _hireVirtualTerminal.ID,
                                   ImageKey = HIRE_TERMINAL_IMAGE_KEY,
                                   ViewType = typeof(IHireVirtualTerminalTreeNodeView)
                               };
                return GetDataFromDatasourceResult.Ok;

            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }


        /// <summary>
        /// Editing is refused until a terminal has been loaded; after that, the base rules decide.
        /// </summary>
        public override bool IsSelectedEditableNode()
        {
            if (_hireVirtualTerminal == null) return false;
            return base.IsSelectedEditableNode();
        }


        /// <summary>
        /// Unlike editing, deletion skips the base check. It needs a current operator with
        /// read-write access to this node.
        /// </summary>
        public override bool IsSelectedDeletableNode()
        {
            if (_hireVirtualTerminal == null) return false;
            return CurrentOperator != null && HasCurrentOperatorNodeReadWriteAccessLevel;
        }

        /// <summary>
        /// Reloads the terminal by the view's id, stamps the current operator as updater and
        /// deletes it, passing DeleteWithAutoUnlink and false. The specific exception types are
        /// caught first and mapped to their own result codes; anything else becomes Error.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {

            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IHireVirtualTerminalProxyService hireTerminalService = serverProxy.GetService<IHireVirtualTerminalProxyService>();

            try
            {
                var id = (int)View.GetNodeId();
                var hireTerminal = hireTerminalService.GetById(id);
                if (hireTerminal == null)
                    return DeleteSelectedRowDataFromDatasourceResult.ObjectNotFound;
                // A null CurrentOperator here raises an exception, which the general catch turns
                // into Error.
                hireTerminal.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                hireTerminalService.Delete(hireTerminal, DeleteWithAutoUnlink, false);
                // Recorded only after Delete returns, so a failed delete leaves the previous
                // LastDeletedRowId unchanged.
                LastDeletedRowId = id;
                return DeleteSelectedRowDataFromDatasourceResult.Ok;

            }
            catch (OptimisticConcurrencyException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.ConcurrencyError;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseDeleteTransactionError;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsError;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Same steps as DeleteNodeDataFromDatasource, except that true is passed as the last
        /// Delete argument and every exception maps to the single Error result.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IHireVirtualTerminalProxyService hireTerminalService = serverProxy.GetService<IHireVirtualTerminalProxyService>();

            try
            {
                var id = (int)View.GetNodeId();
                var hireTerminal = hireTerminalService.GetById(id);
                if (hireTerminal == null)
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.ObjectNotFound;
                hireTerminal.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                hireTerminalService.Delete(hireTerminal, DeleteWithAutoUnlink, true);
                LastDeletedRowId = id;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Ok;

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

        /// <summary>
        /// Combines the standard adding message with LastException, so it reports whichever failure
        /// was stored most recently.
        /// </summary>
        public void ShowAddingVirtualControllerFunctionKeyError()
        {
            string errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AddingErrorText, LastException);
            View.ParentTreeView.ShowError(errorText);
        }

        /// <summary>
        /// Logs the same text that ShowAddingVirtualControllerFunctionKeyError shows in the tree
        /// view.
        /// </summary>
        public void LogAddingVirtualControllerFunctionKeyError()
        {
            string errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AddingErrorText, LastException);
            Logger.Error(errorText);
        }


        /// <summary>
        /// Focuses the tree node of type CredentialAuthenticationFactor whose id is LastAddedRowId.
        /// ShowModalAddingVirtualControllerFunctionKeyView sets that id when its dialog returns Ok.
        /// </summary>
        public void ChangeFocusedNodeToLastAddedVirtualControllerFunctionKey()
        {
            View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(CredentialAuthenticationFactor), LastAddedRowId);
        }

        public void SetNodeHasChildren()
        {
            View.ParentTreeView.SetFocusedNodeHasChildren(true);
        }

        /// <summary>
        /// Opens the function-key add dialog with this terminal's id. _modalAddingViewResult is
        /// read right after ShowDialog, so the callback must have run during the modal call. On Ok,
        /// the new row id goes into LastAddedRowId.
        /// </summary>
        public AddViewDialogResult ShowModalAddingVirtualControllerFunctionKeyView()
        {
            var nodeId = (int) View.GetNodeId();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IHireVirtualTerminalFunctionKeyAddViewPresenter viewAddingCredentialAuthenticationFactorViewPresenter =
                viewPresenterManager.CreatePresenterInstance<IHireVirtualTerminalFunctionKeyAddViewPresenter>(null);
                
            viewAddingCredentialAuthenticationFactorViewPresenter.ShowDialog(
                AddDialogResultCallback,
                new AddViewParameters()
                    {
                        Id = nodeId,
                    });
            if (_modalAddingViewResult == AddViewDialogResult.Ok)
            {
                LastAddedRowId = viewAddingCredentialAuthenticationFactorViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        /// <summary>
        /// Same pattern for adding a terminal itself, but no parent id is passed to the dialog.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IHireVirtualTerminalAddViewPresenter viewAddViewPresenter =
                viewPresenterManager.CreatePresenterInstance<IHireVirtualTerminalAddViewPresenter>(null);

            viewAddViewPresenter.ShowDialog(
                AddDialogResultCallback);

            if (_modalAddingViewResult == AddViewDialogResult.Ok)
            {
                LastAddedRowId = viewAddViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Rebuilds NodeData from the terminal with id LastAddedRowId before calling the base
        /// method. ChildNodesCount is the number of its function keys, using an empty array when
        /// that collection is null; for example, a terminal with two keys gives 2. Any exception,
        /// including one from a terminal that no longer exists, is stored in LastException and the
        /// base call is skipped.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IHireVirtualTerminalProxyService hireVirtualTerminalService = serverProxy.GetService<IHireVirtualTerminalProxyService>();

            try
            {
                HireVirtualTerminal hireVirtualTerminal = hireVirtualTerminalService.GetById(LastAddedRowId);
                NodeData = new TreeNodeData()
                {
                    Caption =
                            hireVirtualTerminal.Name.PrefixWith(
                                                 hireVirtualTerminal.ID),
                    ChildNodesCount = (hireVirtualTerminal.FunctionKeys ?? new VirtualTerminalFunctionKey[0]).Count,
                    Id = hireVirtualTerminal.ID,
                    ImageKey = HIRE_TERMINAL_IMAGE_KEY,
                    ViewType = typeof(IHireVirtualTerminalTreeNodeView)
                };
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Returns Accept only when the user confirms the localized delete message; any other
        /// answer gives Cancel.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();
            if (viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.HireVirtualTerminalDeleteConfirmation, StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Accept;
            return AcceptQueryMessageDialogResult.Cancel;
        }

        /// <summary>
        /// Opens the edit dialog through a presenter created with the node id string as its key.
        /// Only an Ok result sets LastUpdatedRowId to the node id.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            var nodeId = (int)View.GetNodeId();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IHireVirtualTerminalEditViewPresenter viewHireVirtualTerminalEditViewPresenter =
                viewPresenterManager.CreatePresenterInstance<IHireVirtualTerminalEditViewPresenter>(nodeId.ToString());

            viewHireVirtualTerminalEditViewPresenter.ShowDialog(
                EditDialogResultCallback,
                new EditViewParameters()
                    {
                        Id = nodeId,
                    });

            if (_modalEditingViewResult == EditViewDialogResult.Ok)
            {
                LastUpdatedRowId = nodeId;
            }

            return _modalEditingViewResult;
        }

        void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The terminal is fetched before the try, so a proxy failure here reaches the caller
        /// instead of LastException.
        /// </summary>
        public override void ShowDocumentView()
        {
            var id = (int)View.GetNodeId();
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IHireVirtualTerminalProxyService virtualControllerService = serverProxy.GetService<IHireVirtualTerminalProxyService>();
            HireVirtualTerminal hireVirtualController = virtualControllerService.GetById(id);
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            try
            {
                // Reuses a master-details presenter already registered under this id and creates
                // one only when none exists.
                IHireVirtualTerminalMasterDetailsViewPresenter masterDetailsViewPresenter =
                    viewPresenterManager.GetPresenterInstance<IHireVirtualTerminalMasterDetailsViewPresenter>(id.ToString()) ??
                    viewPresenterManager.CreatePresenterInstance<IHireVirtualTerminalMasterDetailsViewPresenter>(id.ToString());

                // The caption is the terminal's Name read through NamedEntityBase. If no terminal
                // was found, this throws inside the try and the exception is stored in
                // LastException.
                var viewParameters = new MasterDetailsViewParameters
                                         {
                                             ParametersType = MasterDetailsViewParametersType.FromDataSource,
                                             Id = id,
                                             Caption = (hireVirtualController as NamedEntityBase).Name
                                         };
                masterDetailsViewPresenter.ShowView(ShowMode.Dialog, viewParameters);
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Builds the three fixed group nodes under the terminal, in the order inputs, outputs,
        /// function keys. Each takes the count from the virtual terminal proxy as its
        /// ChildNodesCount.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {

            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IVirtualTerminalProxyService virtualControllerService = serverProxy.GetService<IVirtualTerminalProxyService>();
            List<TreeNodeData> childs = new List<TreeNodeData>();

            try
            {
                var nodeId = (int)View.GetNodeId();
                // All three counts are read before any node is built, so a failing count call adds
                // no groups at all.
                int inputsCount = virtualControllerService.GetInputsCount(nodeId);
                int outputsCount = virtualControllerService.GetOutputsCount(nodeId);
                int functionKeysCount = virtualControllerService.GetFunctionKeysCount(nodeId);
                    
                // All three groups use the terminal id as both Id and ParentIdentity; ViewType and
                // ImageKey tell them apart.
                childs.Add(new TreeNodeData()
                               {
                                   Caption = Dratara.Racs.Domain.MainModule.Localization.SystemObjectNames.InputPlural,
                                   ChildNodesCount = inputsCount,
                                   Id = nodeId,
                                   ImageKey = VIRTUAL_TERMINAL_INPUTS,
                                   ViewType = typeof(IVirtualTerminalInputsTreeNodeView),
                                   ParentIdentity = nodeId
                               });
                    
                childs.Add(new TreeNodeData()
                               {
                                   Caption = Dratara.Racs.Domain.MainModule.Localization.SystemObjectNames.OutputPlural,
                                   ChildNodesCount = outputsCount,
                                   Id = nodeId,
                                   ImageKey = VIRTUAL_TERMINAL_OUTPUTS,
                                   ViewType = typeof(IVirtualTerminalOutputsTreeNodeView),
                                   ParentIdentity = nodeId
                               });

                childs.Add(new TreeNodeData()
                               {
                                   Caption = Dratara.Racs.Domain.MainModule.Localization.SystemObjectNames.FunctionKeyPlural,
                                   ChildNodesCount = functionKeysCount,
                                   Id = nodeId,
                                   ImageKey = VIRTUAL_CONTROLLER_FUNCTION_KEY_IMAGE_KEY,
                                   ViewType = typeof(IVirtualTerminalFunctionKeysTreeNodeView),
                                   ParentIdentity = nodeId
                               });

                // ChildNodesData is replaced only when every count succeeded; on an exception the
                // previous children stay in place.
                ChildNodesData = childs.ToArray();
                return GetDataFromDatasourceResult.Ok;

            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }
        #endregion protected methods
        #region public properties

        /// <summary>
        /// Hides the base View with the terminal-specific type. The getter's cast throws if the
        /// base view is of another type.
        /// </summary>
        public new IHireVirtualTerminalTreeNodeView View
        {
            get { return (IHireVirtualTerminalTreeNodeView)base.View; }
            set { base.View = (ITreeNodeView)value; }
        }

        #endregion public properties
        #region public methods

        /// <summary>
        /// Asks the current state to update from the datasource first, so the returned NodeData is
        /// whatever that state loaded or kept.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public void OnAddVirtualControllerFunctionKeyCommand()
        {
            (CurrentState as IHireVirtualTerminalTreeNodeViewState).OnAddVirtualControllerFunctionKeyCommand();
        }

        #endregion public methods

        #region public properties

        /// <summary>
        /// Assigned once by CreateStates; the private setter keeps other classes from replacing it.
        /// </summary>
        public ITreeNodeViewState StateAddingVirtualControllerFunctionKey { get; private set; }

        public CommandState AddVirtualControllerFunctionKeyCommandState { get; set; }

        /// <summary>
        /// Identifies this node as a hire terminal, the same system object type used for its own
        /// image.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return Dratara.Racs.Domain.MainModule.Entities.SystemObjectTypes.HireTerminal; }
        }

        /// <summary>
        /// Asks the system parameters service on every read, so a changed setting takes effect on
        /// the next sort. Returns true only when the configured sort field is Name.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();
                var sortByField = systemParametersService.GetNavigationTreeSortByField();
                    return sortByField == SortByField.Name;                
            }
        }


        #endregion public properties
    }
}
