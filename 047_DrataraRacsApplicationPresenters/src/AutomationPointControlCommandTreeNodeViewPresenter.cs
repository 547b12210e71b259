/*
 * Presents one control command assigned to an automation point as a leaf node in the navigation
 * tree. Node data is loaded from the automation point proxy service by the node id. Editing opens
 * a modal edit presenter. Deleting unassigns the command from its parent automation point, which
 * is looked up by the parent node id. Each datasource method turns its outcome into a result code
 * rather than throwing, and stores any caught exception in LastException. The edit dialog's result
 * reaches a field through a callback, and ShowModalEditingView reads that field once ShowDialog
 * returns.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.ObjectModel;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Common;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Communication;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.Communication;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Drawing;
using ServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AutomationPointControlCommandTreeNodeViewPresenter : TreeNodeViewPresenter<IAutomationPointControlCommandTreeNodeView>, IAutomationPointControlCommandTreeNodeViewPresenter, IAutomationPointControlCommandTreeNodeViewEvents
    {
        #region Private Constants
        /// <summary>
        /// Key that the constructor registers the node image under and that every node built here
        /// is tagged with, so the two uses must match.
        /// </summary>
        private const string CONTROL_COMMAND_IMAGE_KEY = "control_command";
        #endregion
        #region Private Data Member
        /// <summary>
        /// Single-entry image list built once in the constructor and returned unchanged by
        /// GetUsedNodeImages.
        /// </summary>
        private readonly Dratara.Application.Views.TreeView.Core.TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written by EditDialogResultCallback and read by ShowModalEditingView; it keeps its last
        /// value between calls.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;
        #endregion
        #region Constructors
        public AutomationPointControlCommandTreeNodeViewPresenter(ServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // init used node's images
            _usedNodeImages = new[] { new Dratara.Application.Views.TreeView.Core.TreeNodeImage() { Image = GetSystemImageService().GetRasterSystemObjectImage((short)SystemObject.AutomationPointControlCommand), Key = CONTROL_COMMAND_IMAGE_KEY } };
        }
        #endregion
        #region Override Methods
        /// <summary>
        /// Editing this node is bound to the assign control command taken from the command manager.
        /// </summary>
        protected override Dratara.Application.Commands.ICommand GetEditCommand()
        {
            // get the command to be executed
            Dratara.Application.Commands.CommandManager.ICommandManager commandManager = Services.GetService<Dratara.Application.Commands.CommandManager.ICommandManager>();
            return commandManager.GetCommand(CommandId.AssignControlCommand);
        }
        /// <summary>
        /// Deleting this node is bound to the unassign control command taken from the command
        /// manager.
        /// </summary>
        protected override Dratara.Application.Commands.ICommand GetDeleteCommand()
        {
            // get the command to be executed
            Dratara.Application.Commands.CommandManager.ICommandManager commandManager = Services.GetService<Dratara.Application.Commands.CommandManager.ICommandManager>();
            return commandManager.GetCommand(CommandId.UnassignControlCommand);
        }
        #endregion
        #region AutomationPointControlCommandTreeNodeViewPresenter members
        /// <summary>
        /// Loads the record whose id is this node's id. A missing record gives RowNotExists, and
        /// any exception gives Failed with the exception kept in LastException. NodeData is
        /// replaced only on success.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAutomationPointProxyService proxyService = serverProxy.GetService<IAutomationPointProxyService>();
            try
            {
                int nodeId = (int)View.GetNodeId();
                var controlCommand = proxyService.GetAutomationPointControlCommandById(nodeId);
                if (controlCommand != null)
                {
                    // Built as a leaf with zero children, and ParentIdentity ties it to the owning
                    // automation point.
                    NodeData = new Dratara.Application.Views.TreeView.Core.TreeNodeData()
                    {
                        Caption = controlCommand.ControlCommand.Name.PrefixWith(controlCommand.ControlCommandID),
                        ChildNodesCount = 0,
                        Id = controlCommand.ID,
                        ImageKey = CONTROL_COMMAND_IMAGE_KEY,
                        ViewType = typeof(IAutomationPointControlCommandTreeNodeView),
                        ParentIdentity = controlCommand.AutomationPointID
                    };
                    return GetDataFromDatasourceResult.Succeeded;
                }
                else
                    return GetDataFromDatasourceResult.RowNotExists;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Failed;
            }
        }
        /// <summary>
        /// Unassigns the command with this node's id from the automation point named by the parent
        /// node id. Exceptions are matched in catch order: a concurrency conflict gives RowChanged,
        /// a delete transaction failure ChildRelated, an unlink failure ParentRelated and anything
        /// else Failed, each stored in LastException.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAutomationPointProxyService proxyService = serverProxy.GetService<IAutomationPointProxyService>();
            try
            {
                var id = (int)View.GetNodeId();
                // The parent node id is used as the automation point id; if no automation point
                // has it, nothing is removed and RowNotExists is returned.
                var parentNodeIdentity = (int)View.GetParentNodeId();
                // get the automation point record
                AutomationPoint automationPoint = proxyService.GetById(parentNodeIdentity);
                // checking the automation point existing
                if (automationPoint != null)
                {
                    // update info
                    automationPoint.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    // Deletes
                    proxyService.RemoveAssignedAutomationPointControlCommand(automationPoint, id);
                    // Update last deleted identity
                    LastDeletedRowId = id;

                    // UpdatedBy was set to the current operator before the removal call, so the
                    // change is recorded against them, and LastDeletedRowId now holds the removed
                    // id.
                    return DeleteSelectedRowDataFromDatasourceResult.Succeeded;
                }
                else
                    return DeleteSelectedRowDataFromDatasourceResult.RowNotExists;
            }
            catch (OptimisticConcurrencyException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.RowChanged;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.ChildRelated;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.ParentRelated;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Failed;
            }
        }
        /// <summary>
        /// Deleting without concurrency handling is refused by always reporting Failed.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            // do not support Delete without Handling Concurrency !!!
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Failed;
        }
        /// <summary>
        /// Returns Succeeded without showing any view; the add dialog for control commands is
        /// opened by the list node presenter.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            // do not support Adding from here !!!
            return AddViewDialogResult.Succeeded;
        }
        /// <summary>
        /// Rebuilds NodeData from the record at LastAddedRowId, then lets the base class add and
        /// select it. If the lookup or the caption building throws, the base call is skipped and
        /// the exception is kept in LastException.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAutomationPointProxyService proxyService = serverProxy.GetService<IAutomationPointProxyService>();
            try
            {
                AutomationPointControlCommand addedControlCommand = proxyService.GetAutomationPointControlCommandById(LastAddedRowId);
                NodeData = new Dratara.Application.Views.TreeView.Core.TreeNodeData()
                {
                    Caption = addedControlCommand.ControlCommand.Name.PrefixWith(addedControlCommand.ID),
                    ChildNodesCount = 0,
                    Id = addedControlCommand.ID,
                    ImageKey = CONTROL_COMMAND_IMAGE_KEY,
                    ViewType = typeof(IAutomationPointControlCommandTreeNodeView),
                    ParentIdentity = addedControlCommand.AutomationPointID
                };
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }
        /// <summary>
        /// Asks the operator through the view loader to confirm the unassignment; a positive answer
        /// maps to Accepted and anything else to Canceled.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();

            return viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedAutomationPointControlCommandConfirmation, StandardMessageBoxTitles.Confirmation) ? AcceptQueryMessageDialogResult.Accepted : AcceptQueryMessageDialogResult.Canceled;
        }
        /// <summary>
        /// Opens the edit presenter for this node's id and returns whatever result its callback
        /// stored; only Succeeded records the id in LastUpdatedRowId.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            int id = (int)View.GetNodeId();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAutomationPointControlCommandEditViewPresenter editViewPresenter = viewPresenterManager.CreatePresenterInstance<IAutomationPointControlCommandEditViewPresenter>(id.ToString());
            // The result field is read right after this call, so the callback must have stored it
            // by the time ShowDialog returns.
            editViewPresenter.ShowDialog(EditDialogResultCallback, new Dratara.Application.Presenters.StandardView.Core.EditViewParameters() { Id = id });

            if (_modalEditingViewResult == EditViewDialogResult.Succeeded)
            {
                this.LastUpdatedRowId = id;
            }

            return _modalEditingViewResult;
        }
        /// <summary>
        /// The cast throws if the dialog passes anything other than an EditViewDialogResult.
        /// </summary>
        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }
        /// <summary>
        /// Does nothing; this node opens no document view.
        /// </summary>
        public override void ShowDocumentView()
        {
        }
        /// <summary>
        /// Reports Succeeded without loading anything, matching the zero child count set on the
        /// node.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            try
            {
                return GetDataFromDatasourceResult.Succeeded;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Failed;
            }
        }
        public override Dratara.Application.Views.TreeView.Core.TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
        #endregion
        #region IAutomationPointControlCommandTreeNodeView
        /// <summary>
        /// Hides the base View with the typed interface; the getter's cast throws
        /// InvalidCastException if a different view type was assigned.
        /// </summary>
        public new IAutomationPointControlCommandTreeNodeView View
        {
            get { return (IAutomationPointControlCommandTreeNodeView)base.View; }
            set { base.View = value; }
        }
        /// <summary>
        /// Runs the current state's update from the datasource first, then returns NodeData as that
        /// update left it.
        /// </summary>
        public Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }
        #endregion
        #region ISystemObject
        /// <summary>
        /// Reports the automation point system object code, not the control command code used to
        /// pick the node image.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return (short)SystemObject.AutomationPoint; }
        }
        #endregion
    }
}
