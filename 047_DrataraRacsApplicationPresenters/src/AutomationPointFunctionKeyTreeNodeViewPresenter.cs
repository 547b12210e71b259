/*
 * Shows one function key assigned to an automation point as a leaf node of the navigation tree.
 * Node data is loaded from the automation point proxy service by the assignment's id. The assigned
 * FunctionKey becomes the node entity, and the automation point id becomes the parent identity.
 * Editing opens the function key edit presenter modally and records the row id when the result is
 * Ok. Deleting first asks for confirmation, then loads the parent automation point, stamps the
 * current operator on it and removes the assignment, mapping each exception kind to its own result
 * code.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Commands;
    using Dratara.Application.Commands.CommandManager;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Infrastructure.Data.Concurrency;
    using Dratara.Infrastructure.Data.Transaction;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Racs.Application.Presenters.StandardView;
    using Dratara.Racs.Application.Presenters.StandardView.Common;
    using Dratara.Racs.Application.Services.Data;
    using Dratara.Racs.Application.Views.TreeView;
    using Dratara.Racs.Domain.MainModule.Entities;
    using Dratara.Infrastructure.Utils.Extensions;
    using System;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class AutomationPointFunctionKeyTreeNodeViewPresenter : TreeNodeViewPresenter<IAutomationPointFunctionKeyTreeNodeView>, IAutomationPointFunctionKeyTreeNodeViewPresenter, IAutomationPointFunctionKeyTreeNodeViewEvents
    {
        /// <summary>
        /// Must equal the Key of the single entry in _usedNodeImages, because every TreeNodeData
        /// built here refers to the image through this key.
        /// </summary>
        protected const string FUNCTION_KEY_IMAGE_KEY = "function_key";

        /// <summary>
        /// Built once in the constructor. GetUsedNodeImages hands out this same array instance on
        /// each call.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Written by EditDialogResultCallback and read by ShowModalEditingView right after
        /// ShowDialog returns. The method therefore depends on the callback having run by then;
        /// otherwise it sees the value left from an earlier call, or the enum default.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;

        #region Constructors

        public AutomationPointFunctionKeyTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Uses the image of the FunctionKeys system object, not AutomationPointFunctionKeys,
            // so this leaf and its parent folder node show the same picture.
            _usedNodeImages = new TreeNodeImage[1]
            {
                new TreeNodeImage()
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.FunctionKeys),
                    Key = FUNCTION_KEY_IMAGE_KEY
                }
            };
        }
        #endregion

        #region Implementation of ITreeNodeViewPresenterActions

        /// <summary>
        /// Editing a leaf is routed to the same Assign command that the parent folder node binds
        /// for adding.
        /// </summary>
        protected override ICommand GetEditCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand(CommandCodes.AssignAutomationPointFunctionKey);
        }

        protected override ICommand GetDeleteCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand(CommandCodes.Delete);
        }

        #endregion

        #region Implementation of ITreeNodeViewPresenter

        /// <summary>
        /// Returns RowNotFound when the proxy finds no assignment, and leaves NodeData untouched in
        /// that case. A failing cast of the node id or a failing proxy call is stored in
        /// LastException and reported as Unknown.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAutomationPointProxyService automationPointProxyService = serverProxy.GetService<IAutomationPointProxyService>();
            try
            {
                int automationPointFunctionKeyId = (int)View.GetNodeId();

                AutomationPointFunctionKey automationPointFunctionKey = automationPointProxyService.GetAutomationPointFunctionKeyById(automationPointFunctionKeyId);

                if (automationPointFunctionKey != null)
                {
                    // Entity is the referenced FunctionKey rather than the assignment record,
                    // while Id stays the assignment's own ID. ParentIdentity is set to the
                    // automation point id, which is what DeleteNodeDataFromDatasource later reads
                    // back as the parent node id.
                    NodeData = new TreeNodeData()
                    {
                        Caption = GetNodeCaption(automationPointFunctionKey),
                        ChildNodesCount = 0,
                        Id = automationPointFunctionKey.ID,
                        ImageKey = FUNCTION_KEY_IMAGE_KEY,
                        ViewType = typeof(IAutomationPointFunctionKeyTreeNodeView),
                        ParentIdentity = automationPointFunctionKey.AutomationPointID,

                        Entity = automationPointFunctionKey.FunctionKey
                    };
                    return GetDataFromDatasourceResult.Ok;
                }

                return GetDataFromDatasourceResult.RowNotFound;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Unknown;
            }
        }

        /// <summary>
        /// Virtual so that a subclass can change the caption. The caption is the function key's
        /// name passed through PrefixWith together with FunctionKeyID.
        /// </summary>
        protected virtual string GetNodeCaption(AutomationPointFunctionKey automationPointFunctionKey)
        {
            return automationPointFunctionKey.FunctionKey.Name.PrefixWith(automationPointFunctionKey.FunctionKeyID);
        }

        /// <summary>
        /// The removal goes through the parent AutomationPoint, which is looked up by the parent
        /// node id. If that lookup returns null, the result is ParentRowNotFound and nothing is
        /// removed.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAutomationPointProxyService automationPointProxyService = serverProxy.GetService<IAutomationPointProxyService>();

            try
            {
                int automationPointFunctionKeyId = (int)View.GetNodeId();
                int parentNodeId = (int)View.GetParentNodeId();

                Domain.MainModule.Entities.AutomationPoint automationPoint = automationPointProxyService.GetById(parentNodeId);

                if (automationPoint != null)
                {
                    // The operator is stamped on the automation point before the removal call, so
                    // the server receives the entity with UpdatedBy already set.
                    automationPoint.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                    RemoveAssignedAutomationPointFunctionKey(automationPointProxyService, automationPoint, automationPointFunctionKeyId);

                    // LastDeletedRowId is assigned only after the removal call returns without
                    // throwing, so a failed delete leaves the previous value in place.
                    LastDeletedRowId = automationPointFunctionKeyId;
                    
                    return DeleteSelectedRowDataFromDatasourceResult.Ok;
                }
                return DeleteSelectedRowDataFromDatasourceResult.ParentRowNotFound;
            }
            catch (OptimisticConcurrencyException exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.RowNotFound;
            }
            catch (DatabaseDeleteTransactionException exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.DataInUse;
            }
            catch (UnlinkRelatedObjectsException exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedEntityError;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.Unknown;
            }
        }

        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.ParentRowNotFound;
        }

        /// <summary>
        /// Virtual hook so subclasses can change how the assignment is removed. focusedRowId is the
        /// assignment id, not the function key id.
        /// </summary>
        protected virtual void RemoveAssignedAutomationPointFunctionKey(IAutomationPointProxyService automationPointProxyService, Domain.MainModule.Entities.AutomationPoint automationPoint, int focusedRowId)
        {
            automationPointProxyService.RemoveAssignedAutomationPointFunctionKey(automationPoint, focusedRowId);
        }

        #endregion

        #region Implementation of IRootTreeNodeViewPresenter
        /// <summary>
        /// Opens no dialog and always reports Ok.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            return AddViewDialogResult.Ok;
        }

        /// <summary>
        /// Uses LastAddedRowId to fetch the assignment. If that id yields null, building NodeData
        /// throws; the exception is stored in LastException and base.AddChildNodeAndSelectIt is
        /// skipped.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAutomationPointProxyService automationPointProxyService = serverProxy.GetService<IAutomationPointProxyService>();

            try
            {
                AutomationPointFunctionKey automationPointFunctionKey = automationPointProxyService.GetAutomationPointFunctionKeyById(LastAddedRowId);

                NodeData = new TreeNodeData()
                {
                    Caption = GetNodeCaption(automationPointFunctionKey),
                    ChildNodesCount = 0,
                    Id = automationPointFunctionKey.ID,
                    ImageKey = FUNCTION_KEY_IMAGE_KEY,
                    ViewType = typeof(IAutomationPointFunctionKeyTreeNodeView),
                    ParentIdentity = automationPointFunctionKey.AutomationPointID,

                    Entity = automationPointFunctionKey.FunctionKey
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
            IViewLoader viewLoader = Services.GetService<IViewLoader>();
            // Returns Yes only when the user confirms the localized remove-assignment message; any
            // other answer gives No.
            if (viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedAutomationPointFunctionKeyConfirmation, StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Yes;
            return AcceptQueryMessageDialogResult.No;
        }

        /// <summary>
        /// The assignment id is passed twice: as the presenter's run-parameter string when the
        /// instance is created, and as Id in EditViewParameters for the dialog.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            int automationPointFunctionKeyId = (int)View.GetNodeId();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAutomationPointFunctionKeyEditViewPresenter editingViewPresenter = viewPresenterManager.CreatePresenterInstance<IAutomationPointFunctionKeyEditViewPresenter>(automationPointFunctionKeyId.ToString());
            editingViewPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters() { Id = automationPointFunctionKeyId });

            // LastUpdatedRowId changes only on Ok, so a cancelled edit leaves it as it was.
            if (_modalEditingViewResult == EditViewDialogResult.Ok)
            {
                LastUpdatedRowId = automationPointFunctionKeyId;
            }

            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        public override void ShowDocumentView()
        {
            //do nothing
        }

        /// <summary>
        /// A leaf node has no children, so this reports Ok without setting ChildNodesData.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            try
            {
                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Unknown;
            }
        }
        #endregion

        #region Implementation of IRootViewPresenter

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region Implementation of IAutomationPointFunctionKeyTreeNodeViewPresenter

        /// <summary>
        /// Hides the base View with the typed interface. The getter casts, so it throws
        /// InvalidCastException if the base holds a view of another type.
        /// </summary>
        public new IAutomationPointFunctionKeyTreeNodeView View
        {
            get { return (IAutomationPointFunctionKeyTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Runs the current state's UpdateViewFromDatasource first. The returned object is whatever
        /// NodeData holds after that call.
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
            get { return SystemObjectCodes.AutomationPointFunctionKeys; }
        }

        #endregion
    }
}
