using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Communication.EventArguments;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.Code;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Logging;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Represents a tree node presenter for otis virtual controller objects
    /// </summary>
    public class OtisVirtualControllerTreeNodeViewPresenter : TreeNodeViewPresenter<IOtisVirtualControllerTreeNodeView>, IOtisVirtualControllerTreeNodeViewPresenter, IOtisVirtualControllerTreeNodeViewEvents
    {
        #region Private constants

        /// <summary>
        /// The image key of the otis virtual controller node image
        /// </summary>
        private const string OTIS_VIRTUAL_CONTROLLER_IMAGE_KEY = "otis_virtual_controller";

        /// <summary>
        /// The image key of the otis terminal node image
        /// </summary>
        private const string OTIS_TERMINAL_IMAGE_KEY = "elevator_lift";

        /// <summary>
        /// The image key of the floors node image
        /// </summary>
        private const string FLOORS_IMAGE_KEY = "elevator_floor";
        #endregion

        #region Private fields

        /// <summary>
        /// The node images that are used in this tree node view presenter
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        #endregion
        #region IOtisVirtualControllerTreeNodeViewPresenter Members


        /// <summary>
        /// Creates a new instance of the otis virtual controller tree node view presenter
        /// </summary>
        /// <param name="services">The application service provider</param>
        /// /// <param name="viewRunParameters">Additional view run parameters</param>
        public OtisVirtualControllerTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // collect used node images
            _usedNodeImages = new[] 
                                   {
                                       new TreeNodeImage
                                           {
                                               // Only the terminal image is registered; the
                                               // controller and floor keys used by the nodes are
                                               // not added here.
                                               Image = GetSystemImageService().GetRasterSystemObjectImage((short)CommandCodes.OtisVirtualTerminal),
                                               Key = OTIS_TERMINAL_IMAGE_KEY
                                           }
                                   };
        }

        /// <summary>
        /// Determines if the selected node is addable or not and can be child nodes
        /// </summary>
        /// <returns>Returns true if the selected node is addable</returns>
        public override bool IsSelectedAddAbleNode() { return true; }

        /// <summary>
        /// Get the otis virtual controller node data from the datasource of the model
        /// </summary>
        /// <returns>Returns one of the enumeration that represents the result of the get node data from datasource</returns>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // get the controller id from the view
            var controllerId = (int)View.GetNodeId();

            // assign the node data
            NodeData = new TreeNodeData
                           {
                               Caption = Services.GetService<IServerProxy>().GetService<IVirtualControllerProxyService>().GetById(controllerId)?.Name,
                               ChildNodesCount = 2,
                               Id = controllerId,  // assign the otis virtual controller id
                               ImageKey = OTIS_VIRTUAL_CONTROLLER_IMAGE_KEY, 
                               ViewType =  typeof(IOtisVirtualControllerTreeNodeView)
                           };

            // ChildNodesCount is fixed at two even though each folder depends on its own
            // permission check, so zero or one folder may actually be listed.
            return GetDataFromDatasourceResult.Succeeded;
        }

        /// <summary>
        /// Shows the otis virtual controller adding view as modal and gets its result
        /// </summary>
        /// <returns>One of the values of the enumeration</returns>
        public override AddViewDialogResult ShowModalAddingView()
        {
            // No adding view is shown; success lets the add workflow continue unchanged.
            return AddViewDialogResult.Succeeded;
        }

        /// <summary>
        /// Show an accept deleting message for the node row data and gets its result
        /// </summary>
        /// <returns>One of the values of the enumeration</returns>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            // The hire controller confirmation text is reused for this controller kind.
            var viewLoader = Services.GetService<IViewLoader>();
            // Only an explicit confirmation deletes the controller.
            return viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.VirtualControllerDeleteConfirmation, StandardMessageBoxTitles.Confirmation) ?
              AcceptQueryMessageDialogResult.Yes : AcceptQueryMessageDialogResult.No;
        }

        /// <summary>
        /// Shows the otis virtual controller editing view as modal and gets its result
        /// </summary>
        /// <returns>One of the values of the enumeration</returns>
        public override EditViewDialogResult ShowModalEditingView()
        {
            // Editing has no view here and is reported as succeeded.
            return EditViewDialogResult.Succeeded;
        }

        /// <summary>
        /// Show the optimistic concurrency adding view as modal and gets its result
        /// </summary>
        /// <returns>One of the values of the enumeration</returns>
        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            // Always No, so a concurrency conflict never leads to an overwrite.
            return OptimisticConcurrencyViewDialogResult.No;
        }

        /// <summary>
        /// Deletes the node row data from the datasource of the model.
        /// </summary>
        /// <returns>Returns one of the enumeration that represents the result of the delete node data from datasource</returns>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            // get the service provider
            var serverProxy = Services.GetService<IServerProxy>();
            // get the service to support deleting otis virtual controller in the database
            var otisVirtualControllerProxyService = serverProxy.GetService<IVirtualControllerProxyService>();

            // get the view loader
            var viewLoader = Services.GetService<IViewLoader>();

            // The wait dialog opens inside the try so the finally closes it on every path,
            // including NoDataToDelete.
            try
            {
                // show all wait view from the view loader
                viewLoader.ShowWaitDialog(null,
                                          StandardWaitDialogMessages.DeletingObjectText,
                                          StandardWaitDialogMessages.PleaseWaitTitle);

                // get the node id first
                var deletedId = (int)View.GetNodeId();

                // get the controller from the data source
                var controller = otisVirtualControllerProxyService.GetById(deletedId);

                // A controller no longer found is NoDataToDelete and LastDeletedRowId is left
                // untouched.
                if (controller == null)
                    return DeleteSelectedRowDataFromDatasourceResult.NoDataToDelete;

                // Stamps the deleting operator on the object before it is sent to Delete.
                controller.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                // delete the object from data source
                otisVirtualControllerProxyService.Delete(controller, DeleteWithAutoUnlink);

                // assign delete row id
                LastDeletedRowId = deletedId;

                return DeleteSelectedRowDataFromDatasourceResult.Succeeded;

            }
            catch (OptimisticConcurrencyException ex)
            {
                // Specific exceptions must stay ahead of the general catch, or every failure would
                // become Unsuccessful and the caller could not offer the concurrency or
                // related-object handling.
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrency;
            }

            catch (DatabaseDeleteTransactionException ex)
            {
                // The delete transaction failing means related objects still reference the
                // controller.
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.InvalidToDeleteDueToRelatedObjects;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                // Auto-unlink of related objects was blocked.
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.InvalidToUnlinkDueToObstacles;
            }
            
            catch (Exception ex)
            {
                // Any other error becomes Unsuccessful with the exception kept for display.
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Unsuccessful;
            }
            finally
            {
                // Runs after the result is chosen, so the dialog closes on every return.
                viewLoader.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Deletes the node row data from the datasource of the model without handling the concurrency exception.
        /// </summary>
        /// <returns>Returns one of the enumeration that represents the result of the delete node data from datasource</returns>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            // get the service provider
            var serverProxy = Services.GetService<IServerProxy>();
            // get the service to support deleting otis virtual controller in the database
            var otisVirtualControllerProxyService = serverProxy.GetService<IVirtualControllerProxyService>();

            // get the view loader
            var viewLoader = Services.GetService<IViewLoader>();

            // Like DeleteNodeDataFromDatasource but with true passed to Delete, and all failures,
            // concurrency included, reported as Unsuccessful.
            try
            {
                // show all wait view from the view loader
                viewLoader.ShowWaitDialog(null,
                                          StandardWaitDialogMessages.DeletingObjectText,
                                          StandardWaitDialogMessages.PleaseWaitTitle);

                // get the node id first
                var deletedId = (int)View.GetNodeId();

                // get the controller from the data source
                var controller = otisVirtualControllerProxyService.GetById(deletedId);

                // A missing controller returns NoDataToDelete without calling Delete.
                if (controller == null)
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.NoDataToDelete;

                // The operator stamp is set before the delete call.
                controller.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                // delete the object from data source
                otisVirtualControllerProxyService.Delete(controller, DeleteWithAutoUnlink, true);

                // assign delete row id
                LastDeletedRowId = deletedId;

                // LastDeletedRowId is set only on success.
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Succeeded;

            }

            catch (Exception ex)
            {
                // LastException is the only way the caller can tell failure kinds apart here.
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Unsuccessful;
            }
            finally
            {
                // Closed in finally so no exception leaves the wait dialog open.
                viewLoader.CloseWaitDialog();
            }
        }
        /// <summary>
        /// Create's a new otis virtual controller object in the datasource. It then
        /// adds the newly created otis virtual controller object as a child tree node
        /// and selects it
        /// </summary> 
        public override void AddChildNodeAndSelectIt() { }

        /// <summary>
        /// Shows the document view as modal
        /// </summary>
        public override void ShowDocumentView() { }

        /// <summary>
        /// Gets the child nodes data from the datasource of the model
        /// </summary>
        /// <returns>Returns one of the enumeration that represents the result of the get node data from datasource</returns>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // get the service provider
            var serverProxy = Services.GetService<IServerProxy>();
            // get the service to support otis virtual terminals in the database
            var otisVirtualTerminalProxyService = serverProxy.GetService<IOtisVirtualTerminalProxyService>();

            // get the service to support floors in the database
            var floorProxyService = serverProxy.GetService<IFloorProxyService>();


            // create a new list of tree node data
            var childNodeDataList = new List<TreeNodeData>();

            // get the controller id from the view
            var controllerId = (int)View.GetNodeId();

            // Each folder has its own permission check, so an operator may see terminals, floors,
            // both or neither; with neither the result is still Succeeded with an empty list.
            try
            {
                // vizualise "Otis terminal" folder only if command has view permission
                if (CommandPermissionCache.Instance.HasPermission((short) CommandCodes.OtisVirtualController,
                                                                  (short) CommandCodes.View) == CommandState.Enabled)
                {
                    // get the virtual terminals
                    var terminals = otisVirtualTerminalProxyService.GetByControllerId(controllerId);

                    //  tree node folder
                    childNodeDataList.Add
                        (new TreeNodeData
                             {
                                 Caption = SystemObjectNames.OtisVirtualTerminalPlural,
                                 ChildNodesCount = terminals.Count,
                                 Id = controllerId,
                                 ImageKey = OTIS_TERMINAL_IMAGE_KEY,
                                 ViewType = typeof (IRootOtisVirtualTerminalsTreeNodeView),
                                 ParentIdentity = 0
                             });
                }

                // vizualise "floor" folder only if command has view permission
                if (CommandPermissionCache.Instance.HasPermission((short) CommandCodes.OtisFloor,
                                                                  (short) CommandCodes.View) == CommandState.Enabled)
                {
                    // get the floors
                    var floors = floorProxyService.GetAllByVirtualControllerId(controllerId);

                    //  tree node folder
                    childNodeDataList.Add
                        (new TreeNodeData
                             {
                                 Caption = SystemObjectNames.ElevatorFloorPlural,
                                 ChildNodesCount = floors.Count,
                                 Id = controllerId,
                                 ImageKey = FLOORS_IMAGE_KEY,
                                 ViewType = typeof (IRootFloorTreeNodeView),
                                 ParentIdentity = 0
                             });
                }

                // assign the child node data
                ChildNodesData = childNodeDataList.ToArray();
                // Both folders carry the controller id as Id, so their presenters query by
                // controller.
                return GetDataFromDatasourceResult.Succeeded;
            }
            catch (Exception exception)
            {
                // A failing proxy call leaves ChildNodesData at its previous value.
                LastException = exception;
                return GetDataFromDatasourceResult.Unsuccessful;
            }
        }

        /// <summary>
        /// Gets the used node images
        /// </summary>
        /// <returns>An array of node images</returns>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            // The same constructor-built array is returned on every call.
            return _usedNodeImages;
        }

        #endregion

        #region IOtisVirtualControllerTreeNodeViewPresenter Members

        /// <summary>
        /// Gets or sets the otis virtual controller tree node view the presenter is for
        /// </summary>
        public new IOtisVirtualControllerTreeNodeView View
        {
            // Casts the base view; a view of another type would throw InvalidCastException here.
            get { return (IOtisVirtualControllerTreeNodeView) base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Gets the node data currently presented by the node presenter.
        /// It also makes sure the data from the view is refreshed from the datasource
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            // Reloads through the current state before returning NodeData.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Gets the node data currently presented by the node presenter 
        /// without updateing the view from the datasource
        /// </summary>
        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            // Rebuilds NodeData without going through the state, so the view is not refreshed.
            GetNodeDataFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Gets the system object code
        /// </summary>
        public override short SystemObjectCode => (short)CommandCodes.OtisVirtualController;

        #endregion
    }
}
