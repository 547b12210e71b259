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
    /// Represents a tree node presenter for hire virtual controller objects
    /// </summary>
    public class HireVirtualControllerTreeNodeViewPresenter : TreeNodeViewPresenter<IHireVirtualControllerTreeNodeView>, IHireVirtualControllerTreeNodeViewPresenter, IHireVirtualControllerTreeNodeViewEvents
    {
        #region Private constants

        /// <summary>
        /// The image key of the hire virtual controller node image
        /// </summary>
        private const string HIRE_VIRTUAL_CONTROLLER_IMAGE_KEY = "hire_virtual_controller";

        /// <summary>
        /// The image key of the virtual terminal function key node image
        /// </summary>
        private const string VIRTUAL_TERMINAL_FUNCTION_KEY_IMAGE_KEY = "function_key";

        /// <summary>
        /// The image key of the hire terminal node image
        /// </summary>
        private const string HIRE_TERMINAL_IMAGE_KEY = "Asset_Terminal";

        /// <summary>
        /// The image key of the  Hire Virtual Controller devices node image (the green color set)
        /// </summary> 
        protected const string DEVICES_FOLDER_IMAGE_KEY = "hardware_resources";

        /// <summary>
        /// The image key of the virtual controller devices node image (the conflict color set)
        /// </summary>
        protected const string DEVICE_FOLDER_CONFLICT_IMAGE_KEY = "hardware_resources_conflict";

        #endregion

        #region Private fields

        /// <summary>
        /// The node images that are used in this tree node view presenter
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        #endregion
        #region IHireVirtualControllerTreeNodeViewPresenter Members

        /// <summary>
        /// Creates a new instance of the hire virtual controller tree node view presenter
        /// </summary>
        /// <param name="services">The application service provider</param>
        /// /// <param name="viewRunParameters">Additional view run parameters</param>
        public HireVirtualControllerTreeNodeViewPresenter( IServiceProvider services, string viewRunParameters)
            : base( services, viewRunParameters)
        {
            // collect used node images
            _usedNodeImages = new[] 
                                   { 
                                       new TreeNodeImage
                                           {
                                               // The controller and terminal keys both get the hire
                                               // virtual controller raster image, so the two nodes
                                               // look the same; the devices folder keys are not
                                               // registered here.
                                               Image = GetSystemImageService().GetRasterSystemObjectImage((short)CommandCodes.HireVirtualController),
                                               Key = HIRE_VIRTUAL_CONTROLLER_IMAGE_KEY 
                                           },
                                       new TreeNodeImage
                                           {
                                               Image = GetSystemImageService().GetRasterSystemObjectImage((short)CommandCodes.HireVirtualController),
                                               Key = HIRE_TERMINAL_IMAGE_KEY
                                           },
                                       new TreeNodeImage
                                           {
                                               Image = GetSystemImageService().GetRasterSystemObjectImage((short)CommandCodes.VirtualTerminalKey),
                                               Key = VIRTUAL_TERMINAL_FUNCTION_KEY_IMAGE_KEY
                                           }
                                   };
        }

       

        /// <summary>
        /// Get the hire virtual controller node data from the datasource of the model
        /// </summary>
        /// <returns>Returns one of the enumeration that represents the result of the get node data from datasource</returns>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // get the controller id from the view
            var controllerId = (int) View.GetNodeId();

            // assign the node data
            NodeData = new TreeNodeData
            {
                Caption = SystemObjectNames.HireVirtualController,
                ChildNodesCount = 2, // the node has hire virtual terminals and hardware resources
                Id = controllerId, // assign the hire virtual controller id
                ImageKey = HIRE_VIRTUAL_CONTROLLER_IMAGE_KEY, // assign hire virtual controller node image
                ViewType = typeof(IHireVirtualControllerTreeNodeView)
            };

            // The node always reports two children regardless of permission or data, so it shows
            // as expandable even when GetChildNodesDataFromDatasource returns none.
            return GetDataFromDatasourceResult.Succeeded;
        }

        /// <summary>
        /// Determines if the selected node is addable or not and can be child nodes
        /// </summary>
        /// <returns>Returns true if the selected node is addable</returns>
        public override bool IsSelectedAddAbleNode() { return true; }

        /// <summary>
        /// Shows the hire virtual controller adding view as modal and gets its result
        /// </summary>
        /// <returns>One of the values of the enumeration</returns>
        public override AddViewDialogResult ShowModalAddingView()
        {
            // Adding is not performed by this node; success is returned so the add workflow
            // proceeds without a dialog.
            return AddViewDialogResult.Succeeded;
        }

        /// <summary>
        /// Show an accept deleting message for the node row data and gets its result
        /// </summary>
        /// <returns>One of the values of the enumeration</returns>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();
            // Yes only when the operator confirms; closing the box counts as No.
            return viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.VirtualControllerDeleteConfirmation, StandardMessageBoxTitles.Confirmation) ?
              AcceptQueryMessageDialogResult.Yes : AcceptQueryMessageDialogResult.No;
        }

        /// <summary>
        /// Shows the virtual controller editing view as modal and gets its result
        /// </summary>
        /// <returns>One of the values of the enumeration</returns>
        public override EditViewDialogResult ShowModalEditingView()
        {
            // No editing view exists for this node, so editing is reported as succeeded
            // immediately.
            return EditViewDialogResult.Succeeded;
        }
        
        /// <summary>
        /// Show the optimistic concurrency adding view as modal and gets its result
        /// </summary>
        /// <returns>One of the values of the enumeration</returns>
        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            // Always No, so a concurrency conflict is never resolved by overwriting from this
            // node.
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
            // get the service to support deleting hire virtual controller in the database
            var hireVirtualControllerProxyService = serverProxy.GetService<IVirtualControllerProxyService>();

            // get the view loader
            var viewLoader = Services.GetService<IViewLoader>();

            // The wait dialog is shown inside the try so the finally closes it on every exit,
            // including the early NoDataToDelete return and every caught exception.
            try
            {
                // show all wait view from the view loader
                viewLoader.ShowWaitDialog(null,
                                          StandardWaitDialogMessages.DeletingObjectText,
                                          StandardWaitDialogMessages.PleaseWaitTitle);

                // get the node id first
                var deletedId = (int)View.GetNodeId();

                // get the controller from the data source
                var controller = hireVirtualControllerProxyService.GetById(deletedId);

                // A controller already removed by another operator is reported as NoDataToDelete
                // rather than as an error, and LastDeletedRowId is left unchanged.
                if (controller == null)
                    return DeleteSelectedRowDataFromDatasourceResult.NoDataToDelete;

                // The deleting operator is stamped on the loaded object before Delete, so the
                // server receives who removed it.
                controller.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                // delete the object from data source
                hireVirtualControllerProxyService.Delete(controller, DeleteWithAutoUnlink);

                // assign delete row id
                LastDeletedRowId = deletedId;

                return DeleteSelectedRowDataFromDatasourceResult.Succeeded;
                
            }
            catch (OptimisticConcurrencyException ex)
            {
                // Each specific exception is kept in LastException and mapped to its own result,
                // so the caller can offer a concurrency dialog or list the related objects; the
                // catch order matters because the final Exception catch would otherwise swallow
                // them.
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrency;
            }

            catch (DatabaseDeleteTransactionException ex)
            {
                // A failed delete transaction is read as the controller still being referenced by
                // related objects.
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.InvalidToDeleteDueToRelatedObjects;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                // Raised when DeleteWithAutoUnlink is set but the related objects cannot be
                // unlinked.
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.InvalidToUnlinkDueToObstacles;
            }
            catch (Exception ex)
            {
                // Any other failure is reported as Unsuccessful; no exception leaves this method.
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Unsuccessful;
            }
            finally
            {
                // Runs after the return value is computed, so the dialog never stays open whatever
                // path is taken.
                viewLoader.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Deletes the node row data from the datasource of the model without handling the concurrency exception.
        /// </summary>
        /// <returns></returns>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            // get the service provider
            var serverProxy = Services.GetService<IServerProxy>();
            // get the service to support deleting hire virtual controller in the database
            var hireVirtualControllerProxyService = serverProxy.GetService<IVirtualControllerProxyService>();

            // get the view loader
            var viewLoader = Services.GetService<IViewLoader>();

            // Same flow as DeleteNodeDataFromDatasource, but Delete gets a third argument true and
            // every exception, concurrency included, collapses into Unsuccessful.
            try
            {
                // show all wait view from the view loader
                viewLoader.ShowWaitDialog(null,
                                          StandardWaitDialogMessages.DeletingObjectText,
                                          StandardWaitDialogMessages.PleaseWaitTitle);

                // get the node id first
                var deletedId = (int)View.GetNodeId();

                // get the controller from the data source
                var controller = hireVirtualControllerProxyService.GetById(deletedId);

                // A missing controller still returns NoDataToDelete without calling Delete.
                if (controller == null)
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.NoDataToDelete;

                // The operator stamp is set before Delete, as in the concurrency-handling path.
                controller.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                // delete the object from data source
                hireVirtualControllerProxyService.Delete(controller, DeleteWithAutoUnlink, true);

                // assign delete row id
                LastDeletedRowId = deletedId;

                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Succeeded;

            }
            
            catch (Exception ex)
            {
                // Only LastException tells the caller which kind of failure happened here.
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Unsuccessful;
            }
            finally
            {
                // Closed in finally so a throw from GetById or Delete cannot leave the wait dialog
                // showing.
                viewLoader.CloseWaitDialog();
            }
        }
        /// <summary>
        /// Create's a new hire virtual controller object in the datasource. It then
        /// adds the newly created hire virtual controller object as a child tree node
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

            // create a new list of tree node data
            var childNodeDataList = new List<TreeNodeData>();

            // get the controller id from the view
            var controllerId = (int) View.GetNodeId();

            // The folder list starts empty, so an operator without view permission gets Succeeded
            // with no child folders rather than an error.
            try
            {
                
                    // visualize virtual terminal folder only if command has view permission
                if (CommandPermissionCache.Instance.HasPermission((short) CommandCodes.HireVirtualController,
                                                                  (short) CommandCodes.View) == CommandState.Enabled)
                {
                    // get the service to support hire virtual terminals in the database
                    var virtualTerminalProxyService = serverProxy.GetService<IHireVirtualTerminalProxyService>();

                    // get the virtual terminals
                    var virtualTerminals = virtualTerminalProxyService.GetByControllerId(controllerId).ToList();

                    //  tree node folder
                    childNodeDataList.Add
                        (new TreeNodeData
                             {
                                 Caption = SystemObjectNames.HireVirtualTerminalPlural,
                                 ChildNodesCount = virtualTerminals.Count,
                                 Id = controllerId,
                                 ImageKey = HIRE_TERMINAL_IMAGE_KEY,
                                 ViewType = typeof (IRootHireVirtualTerminalsTreeNodeView),
                                 ParentIdentity = 0
                             });


                    // Physical resources

                    var deviceProxyService = serverProxy.GetService<IDeviceService>();

                    // determines if all child resources are synchronized with the hardware
                    var areResourcesSynchronized = deviceProxyService.AreVirtualControllerPhysicalResourcesSynchronized(controllerId);

                    // get all devices
                    var resources = deviceProxyService.GetByVirtualControllerId(controllerId);


                    // add new device tree node data and specify its tree node view type
                    childNodeDataList.Add(new TreeNodeData
                    {
                        Caption = AccessConfigurationTreeViewLocalization.TreeNodeResourcesText,
                        ChildNodesCount = resources.Count,
                        Id = controllerId,
                        ImageKey = areResourcesSynchronized ? DEVICES_FOLDER_IMAGE_KEY : DEVICE_FOLDER_CONFLICT_IMAGE_KEY,
                        ViewType = typeof(IRootVirtualControllerRacsNetDevicesTreeNodeView),
                        ParentIdentity = 0
                    });
                }

                // assign the child node data
                ChildNodesData = childNodeDataList.ToArray();
                // Both folders carry the controller id as their Id, so the child presenters load
                // terminals and resources by controller rather than by their own id.
                return GetDataFromDatasourceResult.Succeeded;
            }
            catch (Exception exception)
            {
                // Failures from any proxy call are kept in LastException and ChildNodesData keeps
                // its previous value.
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
            // The same array instance built in the constructor is returned on every call.
            return _usedNodeImages;
        }

        #endregion

        #region IHireVirtualControllerTreeNodeViewPresenter Members

        /// <summary>
        /// Gets or sets the hire virtual controller tree node view the presenter is for
        /// </summary>
        public new IHireVirtualControllerTreeNodeView View
        {
            // The cast hides the base View; assigning a view of another type through the base
            // would make this getter throw InvalidCastException.
            get { return (IHireVirtualControllerTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Gets the node data currently presented by the node presenter.
        /// It also makes sure the data from the view is refreshed from the datasource
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            // Refreshes through the current state, which is expected to reload NodeData before it
            // is returned.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Gets the node data currently presented by the node presenter 
        /// without updateing the view from the datasource
        /// </summary>
        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            // Rebuilds NodeData directly, bypassing the state object, so the view itself is not
            // updated.
            GetNodeDataFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Gets the system object code
        /// </summary>
        public override short SystemObjectCode => (short)CommandCodes.HireVirtualController;

        #endregion
    }
}
