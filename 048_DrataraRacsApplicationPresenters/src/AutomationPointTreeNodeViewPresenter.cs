/*
 * Presents one automation point as a leaf node in a tree view and routes the node's add, edit,
 * delete, open and remote-command actions to the automation point proxy service and to dialog
 * presenters. The base tree node presenter calls the overrides here. GetNodeDataFromDatasource
 * looks up the entity by the view's node id and caches it in AutomationPoint, which the access
 * check, the editable and deletable checks, editing and the remote command later read. The add,
 * edit and remote dialogs report back through callbacks that store the result in fields, and the
 * calling method reads that field after ShowDialog returns. Most failures are caught, kept in
 * LastException and turned into a result code instead of being rethrown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Application.Views.TreeView.Common;

using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    /// <summary>
    /// A leaf node: GetChildNodesDataFromDatasource reports success with no children, and every
    /// TreeNodeData built here sets ChildNodesCount to 0.
    /// </summary>
    public class AutomationPointTreeNodeViewPresenter :
        TreeNodeViewPresenter<IAutomationPointTreeNodeView>,
        IAutomationPointTreeNodeViewPresenter
    {
        /// <summary>
        /// Must match the Key of the image registered in the constructor, because node data refers
        /// to the image only through this key.
        /// </summary>
        protected const string AUTOMATION_POINT_IMAGE_KEY = "automation_point";
        /// <summary>
        /// Returned by SystemObjectCode, used to fetch the node's raster image and passed to the
        /// remote command dialog.
        /// </summary>
        private const short AUTOMATION_POINT_OBJECT_CODE = 1077;
        /// <summary>
        /// Looked up in the command manager in BindCommands.
        /// </summary>
        private const short REMOTE_COMMAND_CODE = 1154;
        
        /// <summary>
        /// Written by AddDialogResultCallback and read by ShowModalAddingView straight after
        /// ShowDialog.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Written by EditDialogResultCallback and read by ShowModalEditingView straight after
        /// ShowDialog.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;
        /// <summary>
        /// Filled once in the constructor with a single image; GetUsedNodeImages hands out an array
        /// copy of it.
        /// </summary>
        protected readonly IList<TreeNodeImage> UsedNodeImages;
        /// <summary>
        /// The entity from the last GetNodeDataFromDatasource; stays null if that lookup found
        /// nothing, and IsSelectedEditableNode and IsSelectedDeletableNode then return false.
        /// </summary>
        protected AutomationPoint AutomationPoint;
        /// <summary>
        /// Re-read from the service after a successful edit, so it reflects the saved values rather
        /// than the cached AutomationPoint.
        /// </summary>
        protected AutomationPoint LastUpdatedAutomationPoint;
        /// <summary>
        /// True when the edit moved the point to another group, with a missing group id counted as
        /// 0 on both sides.
        /// </summary>
        protected bool GroupChangedOnLastUpdated;

        /// <summary>
        /// Command states are set before the bindings, so a state query arriving right after
        /// binding already sees CANNOT_EXECUTE.
        /// </summary>
        public AutomationPointTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            this.InitCommandStates();
            this.BindCommands();

            List<TreeNodeImage> treeNodeImageList = new List<TreeNodeImage>();
            TreeNodeImage treeNodeImage;

            treeNodeImage = new TreeNodeImage();
            treeNodeImage.Image = (Image)this.GetSystemImageService().GetRasterSystemObjectImage(AUTOMATION_POINT_OBJECT_CODE, null);
            treeNodeImage.Key = AUTOMATION_POINT_IMAGE_KEY;
            treeNodeImageList.Add(treeNodeImage);

            this.UsedNodeImages = treeNodeImageList;
        }

        #region Commands and Command states :

        /// <summary>
        /// The remote command starts disabled; this class never sets RemoteCommandState again, but
        /// the property has a public setter.
        /// </summary>
        private void InitCommandStates()
        {
            this.RemoteCommandState = CommandState.CANNOT_EXECUTE;
        }

        private void BindCommands()
        {
            ICommand remoteComand = base.Services.GetService<ICommandManager>().GetCommand(REMOTE_COMMAND_CODE);

            // Registers the execute and state-query handlers for the command on this presenter,
            // then binds the same command to the command source adapter.
            this.CommandTargetBindings.AddBinding(remoteComand, RemoteCommandExecuteHandler, RemoteCommandStateQueryHandler);
            this.CommandSourceAdapter.AddBinding(remoteComand);
        }

        #region Event Handlers :

        /// <summary>
        /// Only marks the execute event handled.
        /// </summary>
        private void RemoteCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Reports whatever RemoteCommandState currently holds and marks the query handled.
        /// </summary>
        private void RemoteCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = this.RemoteCommandState;

            e.Handled = true;
        }

        #endregion

        #endregion
        #region Methods :

        /// <summary>
        /// Maps the lookup to Success, DoesNotExist when the service returns null, or ErrorOccurred
        /// with the exception kept in LastException.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IAutomationPointProxyService service = base.Services.GetService<IServerProxy>().GetService<IAutomationPointProxyService>();

            try
            {
                // The node id is cast to Int32 inside the try, so a value of another type ends as
                // ErrorOccurred rather than an exception.
                Int32 nodeID = (Int32)this.View.GetNodeId();

                this.AutomationPoint = service.GetById(nodeID);

                if (this.AutomationPoint != null)
                {
                    // The caption is the name prefixed with the ID through PrefixWith;
                    // ParentIdentity becomes 0 when AccessControllerID is null.
                    this.NodeData = new TreeNodeData
                    {
                        Caption = this.AutomationPoint.Name.PrefixWith(this.AutomationPoint.ID),
                        ChildNodesCount = 0,
                        Id = this.AutomationPoint.ID,
                        ImageKey = AUTOMATION_POINT_IMAGE_KEY,
                        ViewType = typeof(IAutomationPointTreeNodeView),
                        ParentIdentity = this.AutomationPoint.AccessControllerID.GetValueOrDefault()
                    };

                    return GetDataFromDatasourceResult.Success;

                }
                else
                {
                    return GetDataFromDatasourceResult.DoesNotExist;
                }
            }
            catch (Exception exc)
            {
                this.LastException = exc;

                return GetDataFromDatasourceResult.ErrorOccurred;
            }
        }
        /// <summary>
        /// Decides write access in three steps: no operator gives false, Root scope gives true, and
        /// any other scope asks the service with the operator's ScopeIdentity and the cached
        /// AutomationPoint's ID. The last step expects ScopeIdentity to have a value and
        /// AutomationPoint to be loaded.
        /// </summary>
        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            IAutomationPointProxyService service = base.Services.GetService<IServerProxy>().GetService<IAutomationPointProxyService>();

            if (this.CurrentOperator == null)
            {
                this.HasCurrentOperatorNodeReadWriteAccessLevel = false;

                return;
            }
            
            if (this.CurrentOperator.Scope == OperatorsScope.Root)
            {
                this.HasCurrentOperatorNodeReadWriteAccessLevel = true;

                return;
            }

            // The proxy service is cast to IAutomationPointsService to reach the access-level
            // check.
            this.HasCurrentOperatorNodeReadWriteAccessLevel = ((IAutomationPointsService)service).HasOrganizationSufficeintAccessLevel(this.CurrentOperator.ScopeIdentity.Value, this.AutomationPoint.ID);
        }

        public override Boolean IsSelectedEditableNode()
        {
            if (this.AutomationPoint == null)
            {
                return false;
            }
            return base.IsSelectedEditableNode();
        }
        public override Boolean IsSelectedDeletableNode()
        {
            if (this.AutomationPoint == null)
            {
                return false;
            }
            return base.IsSelectedDeletableNode();
        }
        /// <summary>
        /// Reloads the entity by node id instead of using the cached AutomationPoint, stamps the
        /// current operator as UpdatedBy and deletes with false as the third argument. A missing
        /// entity returns DelayedDelete. The specific catches come before the general one, so
        /// concurrency, transaction and unlink failures each get their own result code.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IAutomationPointProxyService service = base.Services.GetService<IServerProxy>().GetService<IAutomationPointProxyService>();

            try
            {
                int selectedRowId = (Int32)this.View.GetNodeId();
                AutomationPoint item = service.GetById(selectedRowId);

                if (item != null)
                {
                    item.ModificationInfo.UpdatedBy = this.CurrentOperator.ID;

                    service.Delete(item, base.DeleteWithAutoUnlink, false);

                    this.LastDeletedRowId = selectedRowId;

                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }
                else
                {
                    return DeleteSelectedRowDataFromDatasourceResult.DelayedDelete;
                }
            }
            catch (OptimisticConcurrencyException oce)
            {
                this.LastException = oce;

                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyViolation;

            }
            catch (DatabaseDeleteTransactionException deleteException)
            {
                this.LastException = deleteException;

                return DeleteSelectedRowDataFromDatasourceResult.DatabaseTransactionError;
            }
            catch (UnlinkRelatedObjectsException unlinkException)
            {
                this.LastException = unlinkException;

                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsError;

            }
            catch (Exception exc)
            {
                this.LastException = exc;

                return DeleteSelectedRowDataFromDatasourceResult.ErrorOccurred;
            }
        }

        /// <summary>
        /// Same steps as DeleteNodeDataFromDatasource but passes true as the third argument to
        /// Delete, and every exception maps to ErrorOccurred.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            IAutomationPointProxyService service = base.Services.GetService<IServerProxy>().GetService<IAutomationPointProxyService>();

            try
            {
                int selectedRowId = (Int32)this.View.GetNodeId();
                AutomationPoint item = service.GetById(selectedRowId);

                if (item != null)
                {
                    item.ModificationInfo.UpdatedBy = this.CurrentOperator.ID;

                    service.Delete(item, base.DeleteWithAutoUnlink, true);

                    this.LastDeletedRowId = selectedRowId;

                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
                }
                else
                {
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.DelayedDelete;
                }
            }
            catch (Exception exc)
            {
                this.LastException = exc;

                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.ErrorOccurred;
            }
        }

        /// <summary>
        /// Opens the add dialog with no run parameter; LastAddedRowId is updated only when the
        /// callback reported Success, so any other result leaves it unchanged.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            IAutomationPointAddViewPresenter presenter = base.Services.
                                               GetService<IViewPresenterManager>().
                                               CreatePresenterInstance<IAutomationPointAddViewPresenter>(null);

            presenter.ShowDialog(this.AddDialogResultCallback, null);

            if (this._modalAddingViewResult == AddViewDialogResult.Success)
            {
                this.LastAddedRowId = presenter.AddedRowId;
            }

            return this._modalAddingViewResult;
        }
        private void AddDialogResultCallback(object result)
        {
            this._modalAddingViewResult = (AddViewDialogResult)result;
        }
        /// <summary>
        /// Builds node data for the row stored in LastAddedRowId. Unlike GetNodeDataFromDatasource,
        /// the caption is the plain name with no ID prefix. If the lookup fails, the exception is
        /// kept and base.AddChildNodeAndSelectIt is not called.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IAutomationPointProxyService service = base.Services.GetService<IServerProxy>().GetService<IAutomationPointProxyService>();

            try
            {
                AutomationPoint ap = service.GetById(this.LastAddedRowId);

                this.NodeData = new TreeNodeData
                {
                    Caption = ap.Name,
                    ChildNodesCount = 0,
                    Id = ap.ID,
                    ImageKey = AUTOMATION_POINT_IMAGE_KEY,
                    ViewType = typeof(IAutomationPointTreeNodeView),
                    ParentIdentity = ap.AccessControllerID.GetValueOrDefault()
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exc)
            {
                this.LastException = exc;
            }
     
        }
        /// <summary>
        /// Maps the confirmation dialog's boolean answer to Yes or No.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            if(base.Services.GetService<IViewLoader>().QueryConfirmation(DeleteObjectConfirmMessagesLocalization.AutomationPointDeleteConfirmation, 
                                                                         StandardMessageBoxTitles.Confirmation))
            {
                return AcceptQueryMessageDialogResult.Yes;
            }
            else
            {
                return AcceptQueryMessageDialogResult.No;
            }
        }
        /// <summary>
        /// Opens the edit dialog keyed by the node id and, on Success, reloads the point to detect
        /// a group change. This method has no try block, so service errors reach the caller.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            IAutomationPointProxyService service = base.Services.GetService<IServerProxy>().GetService<IAutomationPointProxyService>();

            int selectedRowId = (Int32)this.View.GetNodeId();
            // The group is read from the cached AutomationPoint before the dialog runs, so it
            // still holds the pre-edit value when compared afterwards.
            int groupId = this.AutomationPoint.GroupID.GetValueOrDefault();

            IAutomationPointEditViewPresenter presenter = base.Services.
                                                         GetService<IViewPresenterManager>().
                                                         CreatePresenterInstance<IAutomationPointEditViewPresenter>(selectedRowId.ToString());

            presenter.ShowDialog(this.EditDialogResultCallback, new EditViewParameters { Id = selectedRowId });

            if (this._modalEditingViewResult == EditViewDialogResult.Success)
            {
                this.LastUpdatedRowId = selectedRowId;
                this.LastUpdatedAutomationPoint = service.GetById(this.LastUpdatedRowId);
                // Example: group 3 before and 5 after gives true; 3 and 3 gives false. A null
                // group and group 0 both count as 0, so a change between them gives false.
                this.GroupChangedOnLastUpdated = groupId != this.LastUpdatedAutomationPoint.GroupID.GetValueOrDefault();
            }

            return this._modalEditingViewResult;
        }
        private void EditDialogResultCallback(object result)
        {
            this._modalEditingViewResult = (EditViewDialogResult)result;
        }
        /// <summary>
        /// Reuses an open master-details presenter registered under the node id string, or creates
        /// one, then shows it as a document captioned with the freshly loaded name.
        /// </summary>
        public override void ShowDocumentView()
        {
            IViewPresenterManager viewPresenterManager = base.Services.GetService<IViewPresenterManager>();

            Int32 nodeID = (Int32)this.View.GetNodeId();
            IAutomationPointMasterDetailsViewPresenter presenter = viewPresenterManager.GetPresenterInstance<IAutomationPointMasterDetailsViewPresenter>(nodeID.ToString()) 
                                        ?? viewPresenterManager.CreatePresenterInstance<IAutomationPointMasterDetailsViewPresenter>(nodeID.ToString());

            IAutomationPointProxyService service = base.Services.GetService<IServerProxy>().GetService<IAutomationPointProxyService>();

            try
            {
                AutomationPoint ap = service.GetById(nodeID);

                // Any failure while loading or showing is kept in LastException.
                presenter.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.LoadById, Id = nodeID, Caption = ap.Name });
            }
            catch (Exception exc)
            {
                this.LastException = exc;
            } 
        }

        #region Overrides of TreeNodeViewPresenter<IAutomationPointTreeNodeView>

        /// <summary>
        /// Reports success with no children.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            return GetDataFromDatasourceResult.Success;
        }

        #endregion

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            // Returns a new array, so callers cannot change the stored list.
            return this.UsedNodeImages.ToArray();
        }

        #endregion

        /// <summary>
        /// Hides the base View with a typed version; the getter casts base.View.
        /// </summary>
        public new IAutomationPointTreeNodeView View
        {
            get
            {
                return (IAutomationPointTreeNodeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }

        #region IAutomationPointTreeNodeViewPresenter Members

        /// <summary>
        /// First asks the current state to refresh the view from the data source, which is expected
        /// to refill NodeData, and then returns NodeData. The cast expects CurrentState to
        /// implement IBaseTreeNodeViewState.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            ((IBaseTreeNodeViewState)(base.CurrentState)).UpdateViewFromDatasource();

            return this.NodeData;
        }

        #endregion

        #region Overrides of ViewPresenterCommandTarget<IAutomationPointTreeNodeView>

        /// <summary>
        /// The same code used for the node image and the remote command parameters.
        /// </summary>
        public override Int16 SystemObjectCode
        {
            get { return AUTOMATION_POINT_OBJECT_CODE; }
        }

        #endregion

        /// <summary>
        /// Set by RemoteCommandDialogResultCallback.
        /// </summary>
        private EditViewDialogResult _modalRemoteCommandViewResult;
        
        /// <summary>
        /// Opens the remote command dialog for this object code and the cached AutomationPoint's
        /// ID, so the point must have been loaded; nothing here reads the result afterwards.
        /// </summary>
        public void OnExecuteRemoteCommand()
        {
            IAccessControllerRemoteCommandViewPresenter presenter = 
                 base.Services.GetService<IViewPresenterManager>().
                                               CreatePresenterInstance<IAccessControllerRemoteCommandViewPresenter>(null);
            presenter.ShowDialog(this.RemoteCommandDialogResultCallback, new AccessControllerRemoteCommandViewParameters(this.SystemObjectCode, this.AutomationPoint.ID));
        }

        /// <summary>
        /// Casts the dialog result to EditViewDialogResult.
        /// </summary>
        private void RemoteCommandDialogResultCallback(object result)
        {
            this._modalRemoteCommandViewResult = (EditViewDialogResult)result;
        }
        /// <summary>
        /// Starts as CANNOT_EXECUTE and is what RemoteCommandStateQueryHandler reports.
        /// </summary>
        public CommandState RemoteCommandState { get; set; }
    }
}
