/*
 * Presents one output assigned to an access zone as a leaf node in the navigation tree. Node data
 * is loaded by the node id through the access zone proxy service, and its caption, image key and
 * parent identity come from the loaded AccessZoneOutput entity. Deletion removes the assignment
 * from the parent access zone, and editing opens a modal edit presenter whose callback stores the
 * outcome in a field. Server failures are stored in LastException and turned into result codes
 * rather than thrown.
 */
using System;
using System.Drawing;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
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
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessZoneOutputTreeNodeViewPresenter : TreeNodeViewPresenter<IAccessZoneOutputTreeNodeView>,
        IAccessZoneOutputTreeNodeViewPresenter, IAccessZoneOutputTreeNodeViewEvents
    {
        /// <summary>
        /// Key shared by the image registered in the constructor and by the ImageKey of each node
        /// built here, which links a node to its icon.
        /// </summary>
        protected const string OUTPUT_IMAGE_KEY = "output";

        /// <summary>
        /// Built once per presenter instance; GetUsedNodeImages returns this same array on each
        /// call.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Written by EditDialogResultCallback while the edit dialog runs and read by
        /// ShowModalEditingView right after ShowDialog returns; it keeps its last value between
        /// calls.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;

        public AccessZoneOutputTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    Image = (Image) GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.OUTPUT_CODE),
                    Key = OUTPUT_IMAGE_KEY
                }
            };
        }

        #region ITreeNodeViewPresenter Members

        /// <summary>
        /// The edit action for this node is bound to the assign-output command code.
        /// </summary>
        protected override ICommand GetEditCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand(CommandCodes.ASSIGN_OUTPUT_CODE);
        }

        protected override ICommand GetDeleteCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand(CommandCodes.DELETE_CODE);
        }

        #endregion

        #region IBaseTreeViewPresenter Members

        /// <summary>
        /// Reads the node id from the view, loads the matching AccessZoneOutput and fills NodeData.
        /// A null result gives NoDataFound and leaves NodeData unchanged, while any exception,
        /// including a failed cast of the node id, is stored and reported as Failed.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy proxy = Services.GetService<IServerProxy>();
            var accessZonesProxyService = proxy.GetService<IAccessZoneProxyService>();
            try
            {
                int id = (int) View.GetNodeId();
                AccessZoneOutput accessZoneOutput = accessZonesProxyService.GetAccessZoneOutputById(id);
                if (accessZoneOutput != null)
                {
                    // A leaf node: the child count is fixed at 0, the parent identity is the
                    // owning access zone id, and Entity holds the Output rather than the
                    // assignment record.
                    NodeData = new TreeNodeData
                    {
                        Caption = GetNodeCaption(accessZoneOutput),
                        ChildNodesCount = 0,
                        Id = accessZoneOutput.ID,
                        ImageKey = OUTPUT_IMAGE_KEY,
                        ViewType = typeof(IAccessZoneOutputTreeNodeView),
                        ParentIdentity = accessZoneOutput.AccessZoneID,
                        Entity = accessZoneOutput.Output
                    };
                    return GetDataFromDatasourceResult.Succeeded;
                }

                return GetDataFromDatasourceResult.NoDataFound;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Failed;
            }
        }

        /// <summary>
        /// Virtual so derived presenters can change the caption; here the Output name is passed
        /// through PrefixWith together with the OutputID.
        /// </summary>
        protected virtual string GetNodeCaption(AccessZoneOutput accessZoneOutput)
        {
            return accessZoneOutput.Output.Name.PrefixWith(accessZoneOutput.OutputID);
        }

        /// <summary>
        /// Loads the parent access zone from the parent node id and asks the service to drop the
        /// output given by this node's id. Nothing is removed when the zone is not found.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy proxy = Services.GetService<IServerProxy>();
            var accessZonesProxyService =
                proxy.GetService<IAccessZoneProxyService>();
            try
            {
                int outputId = (int) View.GetNodeId();
                int accessZoneId = (int) View.GetParentNodeId();
                var accessZoneToUpdate = accessZonesProxyService.GetById(accessZoneId);
                if (accessZoneToUpdate != null)
                {
                    // The current operator is stamped on the zone before the removal call, so the
                    // update carries who made it.
                    accessZoneToUpdate.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    accessZonesProxyService.RemoveAssignedAccessZoneOutput(accessZoneToUpdate, outputId);
                    // Set only after the service call returns without an exception.
                    LastDeletedRowId = outputId;
                    return DeleteSelectedRowDataFromDatasourceResult.Succeeded;
                }

                return DeleteSelectedRowDataFromDatasourceResult.NoDataFound;
            }
            catch (OptimisticConcurrencyException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyFailed;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.LocalizedFailed;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsFailed;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Failed;
            }
        }

        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Succeeded;
        }

        /// <summary>
        /// No adding dialog is shown for a leaf; the method returns Confirmed directly.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            return AddViewDialogResult.Confirmed;
        }

        /// <summary>
        /// Rebuilds NodeData from LastAddedRowId, which must already hold the id of the new
        /// assignment, then lets the base class insert and select the node. On an exception the
        /// base call is skipped and the error is only stored.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy proxy = Services.GetService<IServerProxy>();
            var accessZonesProxyService = proxy.GetService<IAccessZoneProxyService>();
            try
            {
                AccessZoneOutput accessZoneOutput =
                    accessZonesProxyService.GetAccessZoneOutputById(LastAddedRowId);
                NodeData = new TreeNodeData
                {
                    Caption = GetNodeCaption(accessZoneOutput),
                    ChildNodesCount = 0,
                    Id = accessZoneOutput.ID,
                    ImageKey = OUTPUT_IMAGE_KEY,
                    ViewType = typeof(IAccessZoneOutputTreeNodeView),
                    ParentIdentity = accessZoneOutput.AccessZoneID,
                    Entity = accessZoneOutput.Output
                };
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Shows the localized remove-assignment confirmation; any answer other than confirmation
        /// counts as Cancelled.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();
            if (viewLoader.QueryConfirmation(
                RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedAccessZoneOutputConfirmation,
                StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Accepted;
            return AcceptQueryMessageDialogResult.Cancelled;
        }

        /// <summary>
        /// Opens the edit presenter for this node's id. The callback must have run by the time
        /// ShowDialog returns for the field to hold this dialog's result, and LastUpdatedRowId is
        /// set only when that result is Confirmed.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            int id = (int) View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAccessZoneOutputEditViewPresenter presenter =
                viewPresenterManager.CreatePresenterInstance<IAccessZoneOutputEditViewPresenter>(id.ToString());
            presenter.ShowDialog(
                result => EditDialogResultCallback(result),
                new EditViewParameters {Id = id});
            if (_modalEditingViewResult == EditViewDialogResult.Confirmed)
            {
                LastUpdatedRowId = id;
            }

            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult) result;
        }

        public override void ShowDocumentView()
        {
        }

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

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region IAccessZoneTreeNodeViewPresenter Members

        public IAccessZoneOutputTreeNodeView View
        {
            get { return (IAccessZoneOutputTreeNodeView) base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Refreshes through the current state before returning NodeData, so the returned object is
        /// whatever that refresh left in NodeData.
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
            get { return SystemObjectCodes.ACCESS_ZONE_OUTPUT_CODE; }
        }

        #endregion
    }
}
