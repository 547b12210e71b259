/*
 * Two tree-node presenters for the inputs assigned to an automation point. The first is a group
 * node: it counts the point's assignments, builds one leaf entry per assignment and opens an add
 * dialog to assign a new input. The second is a single leaf: it reloads its own assignment, opens
 * an edit dialog, and asks for confirmation before removing the assignment from its parent
 * automation point. Both presenters get data through IAutomationPointProxyService, which they
 * fetch from the server proxy on each call. They report failures as result codes and keep the
 * exception in LastException. The add and edit dialogs pass their result back through a callback
 * that writes a field, and ShowModalAddingView stores LastAddedRowId, which
 * AddChildNodeAndSelectIt later reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Core.Transactions;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Views.Core;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AutomationPointInputsTreeNodeViewPresenter : RootTreeNodeViewPresenter<Racs.Application.Views.TreeView.IAutomationPointInputsTreeNodeView>, IAutomationPointInputsTreeNodeViewPresenter, Dratara.Racs.Application.Views.TreeView.IAutomationPointInputsTreeNodeViewEvents
    {
        #region Constants

        /// <summary>
        /// Image key for the group node and for the leaf entries it builds. It must match the Key
        /// registered in _usedNodeImages so the tree can resolve the image.
        /// </summary>
        protected const string AUTOMATION_POINT_INPUTS_IMAGE_KEY = "input";

        #endregion

        #region Variables

        /// <summary>
        /// Built once in the constructor. GetUsedNodeImages returns this same array instance on
        /// every call.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written only by AddDialogResultCallback and read by ShowModalAddingView right after
        /// ShowDialog returns. If the callback has not run by then, it still holds the previous
        /// dialog's result, or the enum's zero value before any dialog.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        
        #endregion

        #region Constructors

        public AutomationPointInputsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
 
            // Sets the state that AssignCommandStateQueryHandler reports, so the assign command is
            // enabled before the first state query.
            InitCommandStates();
            BindCommands();

            _usedNodeImages = new[]
                              {
                                  new TreeNodeImage
                                  {
                                      Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObject.Input),
                                      Key = AUTOMATION_POINT_INPUTS_IMAGE_KEY
                                  }
                              };

        }
        #endregion

        #region Helper methods

        private void InitCommandStates()
        {
            AssignInputCommandState = CommandState.Enabled;
        }

        private void BindCommands()
        {
            Dratara.Application.Commands.CommandManager.ICommandManager commandManager = Services.GetService<Dratara.Application.Commands.CommandManager.ICommandManager>();
            Dratara.Application.Commands.ICommand assignInputCommand = commandManager.GetCommand(DrataraSystemCommands.AssignInput);
            
            // Links the shared AssignInput command to this presenter's execute and state-query
            // handlers.
            CommandTargetBindings.AddBinding(assignInputCommand, AssignCommandExecuteHandler, AssignCommandStateQueryHandler);

            CommandSourceAdapter.AddBinding(assignInputCommand);
        }

        private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            e.Handled = true;
        }
        private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Reads the property at query time, so any later change to AssignInputCommandState
            // shows up on the next query.
            e.CommandState = AssignInputCommandState;
            e.Handled = true;
        }
        #endregion

        #region IBaseTreeNodeViewPresenter Members

        /// <summary>
        /// The group node's id is the automation point id, because it is passed straight to
        /// GetAutomationPointInputs. The caption is fixed and the child count is the number of
        /// assignments, for example three assigned inputs give ChildNodesCount 3.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAutomationPointProxyService automationPointProxyService = serverProxy.GetService<IAutomationPointProxyService>();

            try
            {
                int? nodeId = View.GetNodeId();
                // Only the count of this list is used here; GetChildNodesDataFromDatasource
                // fetches the list again to build the entries.
                IList<AutomationPointInput> assignedInputs = automationPointProxyService.GetAutomationPointInputs(nodeId.Value);

                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.InputPlural
                    ,
                    ChildNodesCount = assignedInputs == null ? 0 : assignedInputs.Count
                    ,
                    Id = nodeId
                    ,
                    ImageKey = AUTOMATION_POINT_INPUTS_IMAGE_KEY
                    ,
                    ViewType = typeof(Racs.Application.Views.TreeView.IAutomationPointInputsTreeNodeView)
                };
                return GetDataFromDatasourceResult.Success;

            }
            catch (Exception exception)
            {
                // Any exception from the proxy or the view is kept for the caller and turned into
                // GeneralError instead of propagating.
                LastException = exception;
                return GetDataFromDatasourceResult.GeneralError;
            }


        }

        /// <summary>
        /// Opens the modal add dialog for this automation point. On OK it keeps the new
        /// assignment's id for AddChildNodeAndSelectIt.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            int? nodeId = View.GetNodeId();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // The presenter is created with null run parameters; the automation point id reaches
            // it through AddViewParameters instead.
            IAutomationPointInputAddViewPresenter automationPointInputAddViewPresenter = viewPresenterManager.CreatePresenterInstance<IAutomationPointInputAddViewPresenter>(null);
            automationPointInputAddViewPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = nodeId.Value });
            // The dialog result is read right after ShowDialog returns, so this relies on the
            // callback having fired by then.
            if (_modalAddingViewResult == AddViewDialogResult.OK)
            {
                // LastAddedRowId changes only on OK. A cancelled dialog leaves the previous value
                // in place.
                LastAddedRowId = automationPointInputAddViewPresenter.AddedRowId;
            }
            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Turns the assignment recorded by ShowModalAddingView into leaf node data and sets
        /// NodeData before calling the base implementation. It must run after a successful add,
        /// because it looks up LastAddedRowId.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAutomationPointProxyService automationPointProxyService = serverProxy.GetService<IAutomationPointProxyService>();

            try
            {
                // LastAddedRowId is the id of the assignment record itself, not of the input or
                // the automation point.
                AutomationPointInput automationPointInput = automationPointProxyService.GetAutomationPointInputById(LastAddedRowId);
                NodeData = new TreeNodeData
                           {
                               Caption = GetChildNodeCaption(automationPointInput)
                               ,
                               ChildNodesCount = 0
                               ,
                               Id = automationPointInput.ID
                               ,
                               ImageKey = AUTOMATION_POINT_INPUTS_IMAGE_KEY
                               , ViewType = typeof(Racs.Application.Views.TreeView.IAutomationPointInputTreeNodeView)
                               , Entity = automationPointInput.Input
                           };
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                // The method is void, so a caller can only learn of a failure from LastException;
                // the base call is skipped when the lookup throws.
                LastException = exception;
            }
       
         
        }
        public override void ShowDocumentView()
        {
           
        }

        /// <summary>
        /// Builds one leaf entry per assignment of this automation point. Every entry has no
        /// children, uses the shared image key, and has ParentIdentity set to the point id.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAutomationPointProxyService automationPointProxyService = serverProxy.GetService<IAutomationPointProxyService>();
            List<AutomationPointInput> assignedInputs;
            try
            {
                int automationPointId = View.GetNodeId().Value;
                // Unlike GetNodeDataFromDatasource, a null list here makes ToList throw
                // ArgumentNullException, which the catch below reports as GeneralError.
                assignedInputs = automationPointProxyService.GetAutomationPointInputs(automationPointId).ToList();
                // ConvertAll keeps the server's order. Any reordering is left to the base class,
                // which is told through SortChildsByCaption whether to sort.
                ChildNodesData =  assignedInputs.ConvertAll(automationPointInput => new TreeNodeData
                                                                     {
                                                                         Caption = GetChildNodeCaption(automationPointInput)
                                                                         ,
                                                                         ChildNodesCount = 0
                                                                         ,
                                                                         Id = automationPointInput.ID
                                                                         ,
                                                                         ImageKey = AUTOMATION_POINT_INPUTS_IMAGE_KEY
                                                                         ,
                                                                         ViewType = typeof(Racs.Application.Views.TreeView.IAutomationPointInputTreeNodeView)
                                                                         ,
                                                                         ParentIdentity = automationPointId, Entity = automationPointInput.Input
                                                                     }).ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.GeneralError;
            }



        }

        /// <summary>
        /// Caption rule shared by the entries built here and by the leaf added through
        /// AddChildNodeAndSelectIt. The leaf presenter's GetNodeCaption has the same body, so both
        /// must stay in step or a node's caption will change when it refreshes itself.
        /// </summary>
        protected virtual string GetChildNodeCaption(AutomationPointInput automationPointInput)
        {
            // Uses the input's name together with the InputID through the PrefixWith extension.
            // This throws if Input or its Name is null, which the callers' catch blocks turn into
            // errors.
            return automationPointInput.Input.Name.PrefixWith(automationPointInput.InputID);
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
        #endregion

        #region IAutomationPointInputsTreeNodeViewPresenter Members

        /// <summary>
        /// Hides the base View with the typed interface. The cast throws InvalidCastException if
        /// the base view is of another type.
        /// </summary>
        public new Racs.Application.Views.TreeView.IAutomationPointInputsTreeNodeView View
        {
            get { return (Racs.Application.Views.TreeView.IAutomationPointInputsTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Hides the base method. NodeData is read only after CurrentState.UpdateViewFromDatasource
        /// has run, so whatever that update writes is returned.
        /// </summary>
        new public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;

        }

        #endregion

        #region Properties

        public override short SystemObjectCode
        {
            get
            {
                // The leaf presenter returns the same code, so both node kinds report one system
                // object type.
                return (short)DrataraAutomationPointObjectTypes.AutomationPointInputs;
            }
        }

        /// <summary>
        /// Public setter, so outside code can enable or disable the assign command shown for this
        /// node.
        /// </summary>
        public CommandState AssignInputCommandState { get; set; }

        #region Overrides of RootTreeNodeViewPresenter<IAutomationPointInputsTreeNodeView>

        /// <summary>
        /// Evaluated on each access: it asks the server for the navigation tree sort field. It is
        /// true only when that field is Caption; any other value means no caption sort.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();
                SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();
                return sortByField == SortByField.Caption;
            }
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// Presenter for one assignment leaf, whose node id is the assignment id and whose parent node
    /// id is the automation point id.
    /// </summary>
    public class AutomationPointInputTreeNodeViewPresenter : Dratara.Application.Presenters.TreeView.Core.TreeNodeViewPresenter<Racs.Application.Views.TreeView.IAutomationPointInputTreeNodeView>, IAutomationPointInputTreeNodeViewPresenter, Dratara.Racs.Application.Views.TreeView.IAutomationPointInputTreeNodeViewEvents
    {
        #region Constants

        /// <summary>
        /// Same value as the group presenter's key, so leaves built by either presenter resolve to
        /// the same image.
        /// </summary>
        protected const string INPUT_IMAGE_KEY = "input";

        #endregion

        #region Variables

        private readonly TreeNodeImage[] _usedNodeImages;
        private EditViewDialogResult _modalEditingViewResult;

        #endregion

        #region Constructors

        public AutomationPointInputTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            _usedNodeImages = new[]
                              {
                                  new TreeNodeImage
                                  {
                                      Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObject.Input),
                                      Key = INPUT_IMAGE_KEY
                                  }
                              };
        }
        #endregion

        #region ITreeNodeViewPresenter Members

        /// <summary>
        /// The generic Edit system command serves as this node's edit command.
        /// </summary>
        protected override Dratara.Application.Commands.ICommand GetEditCommand()
        {
            Dratara.Application.Commands.CommandManager.ICommandManager commandManager = Services.GetService<Dratara.Application.Commands.CommandManager.ICommandManager>();
            return commandManager.GetCommand(DrataraSystemCommands.Edit);
        }

        /// <summary>
        /// The delete action is bound to the Remove command, because removing deletes the
        /// assignment, not the input.
        /// </summary>
        protected override Dratara.Application.Commands.ICommand GetDeleteCommand()
        {
            Dratara.Application.Commands.CommandManager.ICommandManager commandManager = Services.GetService<Dratara.Application.Commands.CommandManager.ICommandManager>();
            return commandManager.GetCommand(DrataraSystemCommands.Remove);
        }

        /// <summary>
        /// Reloads this leaf's assignment by node id. A null result gives EntityDoesNotExist rather
        /// than an error, so an assignment removed elsewhere can be told apart from a failed call.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAutomationPointProxyService automationPointProxyService = serverProxy.GetService<IAutomationPointProxyService>();
         
            try
            {
                int? nodeId = View.GetNodeId();
                AutomationPointInput automationPointInput = automationPointProxyService.GetAutomationPointInputById(nodeId.Value);
                if (automationPointInput != null)
                {
                    NodeData = new TreeNodeData
                               {
                                   Caption = GetNodeCaption(automationPointInput)
                                   ,
                                   ChildNodesCount = 0
                                   ,
                                   Id = automationPointInput.ID
                                   ,
                                   ImageKey = INPUT_IMAGE_KEY
                                   ,
                                   ViewType = typeof(Racs.Application.Views.TreeView.IAutomationPointInputTreeNodeView)
                                   ,
                                   ParentIdentity = automationPointInput.AutomationPointID, Entity = automationPointInput.Input
                               };
                    return GetDataFromDatasourceResult.Success;
                }
                return GetDataFromDatasourceResult.EntityDoesNotExist;

            }
            catch ( Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.GeneralError;
            }
          

        }

        /// <summary>
        /// Must match the group presenter's GetChildNodeCaption so a refreshed leaf keeps the
        /// caption it was built with.
        /// </summary>
        protected virtual string GetNodeCaption(AutomationPointInput automationPointInput)
        {
            return automationPointInput.Input.Name.PrefixWith(automationPointInput.InputID);
        }
 
        /// <summary>
        /// Removes the assignment through its parent automation point, which is loaded by the
        /// view's parent node id. If that point is not found, nothing is removed and
        /// EntityToDeleteDoesNotExist is returned.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAutomationPointProxyService automationPointProxyService = serverProxy.GetService<IAutomationPointProxyService>();
  
            try
            {
                int? nodeId = View.GetNodeId();
                int? parentNodeId = View.GetParentNodeId();
                AutomationPoint parentAutomationPoint = automationPointProxyService.GetById(parentNodeId.Value);
                if (parentAutomationPoint != null)
                {
                    // The current operator is stamped on the parent entity before it is handed to
                    // the removal call.
                    parentAutomationPoint.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                
                    RemoveAssignedAutomationPointInput(automationPointProxyService, parentAutomationPoint, nodeId.Value);

                    // LastDeletedRowId is set only after the removal call returns without
                    // throwing.
                    LastDeletedRowId = nodeId;
                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }
                return DeleteSelectedRowDataFromDatasourceResult.EntityToDeleteDoesNotExist;

            }
            catch (Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrencyException concurrencyException)
            {
                LastException = concurrencyException;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyError;
            }
            catch (Dratara.Infrastructure.Data.Transaction.DatabaseDeleteTransactionException databaseDeleteTransactionException)
            {
                LastException = databaseDeleteTransactionException;
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseDeleteTransactionError;
            }
            catch (Dratara.Infrastructure.Data.Transaction.UnlinkRelatedObjectsException unlinkRelatedObjectsException)
            {
                LastException = unlinkRelatedObjectsException;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsError;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.GeneralError;
            }
        }

        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.GeneralError;
        }

        /// <summary>
        /// Virtual hook that receives the loaded parent point and the assignment id, so a subclass
        /// can change how the removal is carried out.
        /// </summary>
        protected virtual void RemoveAssignedAutomationPointInput(IAutomationPointProxyService automationPointProxyService, AutomationPoint automationPoint, int focusedRowId)
        {
            automationPointProxyService.RemoveAssignedAutomationPointInput(automationPoint, focusedRowId);
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            return AddViewDialogResult.OK;
        }

        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAutomationPointProxyService automationPointProxyService = serverProxy.GetService<IAutomationPointProxyService>();

            try
            {
                // Same lookup as the group presenter's version, but here the entry also records
                // ParentIdentity from the assignment's AutomationPointID.
                AutomationPointInput automationPointInput = automationPointProxyService.GetAutomationPointInputById(LastAddedRowId);
                NodeData = new TreeNodeData
                           {
                               Caption = GetNodeCaption(automationPointInput)
                               ,
                               ChildNodesCount = 0
                               ,
                               Id = automationPointInput.ID
                               ,
                               ImageKey = INPUT_IMAGE_KEY
                               , ViewType = typeof(Racs.Application.Views.TreeView.IAutomationPointInputTreeNodeView)
                               , ParentIdentity = automationPointInput.AutomationPointID, Entity = automationPointInput.Input
                           };
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                // As in the group presenter, this void method reports failure only through
                // LastException, and the base call is skipped.
                LastException = exception;
            }
        }

        /// <summary>
        /// Asks for confirmation with localized text. A true answer maps to Ok and anything else to
        /// Cancel.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();
            return viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedAutomationPointInputConfirmation, StandardMessageBoxTitles.Confirmation)
                                        ? AcceptQueryMessageDialogResult.Ok
                                        : AcceptQueryMessageDialogResult.Cancel;
        }

        /// <summary>
        /// Opens the modal editor for this assignment, passing the node id both as the
        /// run-parameter string and as EditViewParameters.Id. For example, node 42 gives "42" and
        /// Id 42.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {

            int? nodeId = View.GetNodeId();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAutomationPointInputEditViewPresenter automationPointInputEditViewPresenter = viewPresenterManager.CreatePresenterInstance<IAutomationPointInputEditViewPresenter>(nodeId.ToString());
            automationPointInputEditViewPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = nodeId.Value });
            // As with adding, the result field is read right after ShowDialog, so the callback
            // must already have stored it.
            if (_modalEditingViewResult == EditViewDialogResult.OK)
            {
                // LastUpdatedRowId changes only on OK. A cancelled edit leaves it untouched.
                LastUpdatedRowId = nodeId.Value;
            }
            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        public override void ShowDocumentView()
        {

        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            try
            {
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.GeneralError;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
        #endregion

        #region IAutomationPointInputTreeNodeViewPresenter Members

        /// <summary>
        /// Typed view for the leaf. The cast throws InvalidCastException if the base view is of
        /// another type.
        /// </summary>
        public new Racs.Application.Views.TreeView.IAutomationPointInputTreeNodeView View
        {
            get { return (Racs.Application.Views.TreeView.IAutomationPointInputTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Like the group presenter, it refreshes through CurrentState before handing back
        /// NodeData.
        /// </summary>
        new public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }
        #endregion

        #region Properties

        public override short SystemObjectCode
        {
            get
            {
                // Returns the same code as the group presenter, not a separate code for a single
                // input.
                return (short)DrataraAutomationPointObjectTypes.AutomationPointInputs;
            }
        }
        #endregion
    }
}
