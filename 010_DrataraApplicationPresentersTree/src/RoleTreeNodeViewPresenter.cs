/*
 * Presents a single role as a leaf node in the tree view and carries out the node's commands. Each
 * data method resolves IRoleProxyService through IServerProxy on every call and loads the role by
 * the id the view reports. It builds TreeNodeData, deletes with or without concurrency handling,
 * and opens add, edit and master-details views through IViewPresenterManager. Failures are stored
 * in LastException and reported as result codes rather than thrown. GetNodeDataFromDatasource
 * stores the loaded role in _role, and the edit and delete checks read it, so the node must be
 * loaded before those checks run.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.TreeView.Common
{
    public class RoleTreeNodeViewPresenter :
        TreeNodeViewPresenter<IRoleTreeNodeView>, IRoleTreeNodeViewPresenter, IRoleTreeNodeViewEvents
    {
        #region Private constants declarations
        /// <summary>
        /// Key that ties NodeData.ImageKey to the matching entry in _usedNodeImages.
        /// </summary>
        private const string ROLE_IMAGE_KEY = "Role";
        #endregion

        #region Private fields declarations
        private readonly TreeNodeImage[] _usedNodeImages;
        #endregion

        #region Private fields declarations
        /// <summary>
        /// Set by the dialog callbacks while ShowDialog runs, and read as soon as ShowDialog
        /// returns.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        private EditViewDialogResult _modalEditingViewResult;
        /// <summary>
        /// Role last loaded by GetNodeDataFromDatasource; it stays null when the id was not found.
        /// </summary>
        private Role _role;
        #endregion

        #region Constructors
        public RoleTreeNodeViewPresenter(
            IServiceProvider services,
            string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The only image a role node uses, registered under ROLE_IMAGE_KEY.
            _usedNodeImages = new[]
                          {
                              new TreeNodeImage
                                  {
                                      Image = Properties.Resources.role_16x16,
                                      Key = ROLE_IMAGE_KEY
                                  },
                          };
        }
        #endregion

        #region Overridden operations
        public override bool IsSelectedDeletableNode()
        {
            // Deletion also requires the role's IsInBuild flag to be false, checked on the role
            // held in _role.
            return base.IsSelectedDeletableNode()
                   && !_role.IsInBuild;
        }

        public override bool IsSelectedEditableNode()
        {
            // Same IsInBuild rule as deletion, applied to editing.
            return base.IsSelectedEditableNode()
                   && !_role.IsInBuild;
        }

        /// <summary>
        /// Loads the list form of the role for the view's node id. It returns Success with NodeData
        /// filled, NodeDataNotExistsInDatasource when the proxy returns null, or Error with the
        /// exception kept in LastException.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            var roleProxyService = serverProxy.GetService<IRoleProxyService>();

            try
            {
                // The id from the view is cast to int inside the try, so a failed cast is reported
                // as Error.
                int roleId = (int) View.GetNodeId();
                _role = roleProxyService.GetListItemById(roleId);
                if (_role != null)
                {
                    // ChildNodesCount is 0 because role nodes have no children (see
                    // GetChildNodesDataFromDatasource). Unlike the caption built in
                    // AddChildNodeAndSelectIt, this caption passes the ID through PrefixWith.
                    NodeData = new TreeNodeData
                                   {
                                       Caption = _role.DisplayName.PrefixWith(_role.ID),
                                       ChildNodesCount = 0,
                                       Id = _role.ID,
                                       ImageKey = ROLE_IMAGE_KEY,
                                       ViewType = typeof(IRoleTreeNodeView)
                                   };

                    return GetDataFromDatasourceResult.Success;
                }

                return GetDataFromDatasourceResult.NodeDataNotExistsInDatasource;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Deletes the role with concurrency handling. It loads the full entity with GetById,
        /// stamps it and calls Delete with false as the last argument. Known exceptions are mapped
        /// to their own result codes before the general catch, so that catch only takes the rest. A
        /// missing role gives WithoutAffectedRows and nothing is deleted.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            var roleProxyService = serverProxy.GetService<IRoleProxyService>();

            try
            {
                int roleId = (int) View.GetNodeId();
                Role role = roleProxyService.GetById(roleId);
                if (role != null)
                {
                    // The entity passed to Delete carries the current operator's ID as UpdatedBy.
                    role.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                    // DeleteWithAutoUnlink comes from the base presenter. The last argument is
                    // false here and true in the variant below, which is the only difference in
                    // the calls.
                    roleProxyService.Delete(role, DeleteWithAutoUnlink, false);

                    // LastDeletedRowId changes only when a role was found and deleted.
                    LastDeletedRowId = roleId;
                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }

                return DeleteSelectedRowDataFromDatasourceResult.WithoutAffectedRows;
            }
            catch (OptimisticConcurrencyException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrency;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseConstraint;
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
        /// Same steps as DeleteNodeDataFromDatasource, but Delete gets true as the last argument
        /// and every exception collapses to Error.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            var roleProxyService = serverProxy.GetService<IRoleProxyService>();

            try
            {
                int roleId = (int) View.GetNodeId();
                Role role = roleProxyService.GetById(roleId);
                if (role != null)
                {
                    role.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                    roleProxyService.Delete(role, DeleteWithAutoUnlink, true);

                    LastDeletedRowId = roleId;
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
                }

                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.WithoutAffectedRows;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error;
            }
        }

        /// <summary>
        /// Opens a new role add dialog with no run parameters. When the result is Accepted,
        /// AddedRowId is copied to LastAddedRowId, which AddChildNodeAndSelectIt then reads.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var viewPresenterManager =
                Services.GetService<IViewPresenterManager>();

            var addViewPresenter =
                viewPresenterManager.CreatePresenterInstance<IRoleAddViewPresenter>(null);

            addViewPresenter.ShowDialog(
                AddDialogResultCallback, null, null);

            if (_modalAddingViewResult == AddViewDialogResult.Accepted)
                LastAddedRowId = addViewPresenter.AddedRowId;

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            // Unboxing cast: the callback must receive a boxed AddViewDialogResult, or an
            // InvalidCastException is thrown.
            _modalAddingViewResult = (AddViewDialogResult) result;
        }

        /// <summary>
        /// Builds NodeData for the role with id LastAddedRowId, then lets the base class add and
        /// select it. If the lookup throws or returns null, reading DisplayName fails, the
        /// exception lands in LastException, and the base call is skipped.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            var roleProxyService = serverProxy.GetService<IRoleProxyService>();

            try
            {
                Role role = roleProxyService.GetListItemById(LastAddedRowId);

                NodeData = new TreeNodeData
                               {
                                   Caption = role.DisplayName,
                                   ChildNodesCount = 0,
                                   Id = role.ID,
                                   ImageKey = ROLE_IMAGE_KEY,
                                   ViewType = typeof(IRoleTreeNodeView)
                               };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Yes is returned only when the confirmation dialog returns true; any other answer gives
        /// No.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();
            if (viewLoader.QueryConfirmation(
                RoleCommonElementsLocalization.RoleDeleteConfirmationMessage,
                StandardMessageBoxTitles.Confirmation))
            {
                return AcceptQueryMessageDialogResult.Yes;
            }
            return AcceptQueryMessageDialogResult.No;
        }

        public override EditViewDialogResult ShowModalEditingView()
        {
            // Unlike the data methods, this cast is outside any try, so a failure propagates to
            // the caller.
            int roleId = (int) View.GetNodeId();

            var viewPresenterManager =
                Services.GetService<IViewPresenterManager>();

            // The role id, as a string, is both the presenter's run parameter and the Id in
            // EditViewParameters.
            var editViewPresenter =
                viewPresenterManager.CreatePresenterInstance<IRoleEditViewPresenter>(
                    roleId.ToString());

            editViewPresenter.ShowDialog(
                EditDialogResultCallback,
                new EditViewParameters
                    {
                        Id = roleId
                    },
                null);

            // LastUpdatedRowId is set only for an Accepted result; other results leave it
            // unchanged.
            if (_modalEditingViewResult == EditViewDialogResult.Accepted)
                LastUpdatedRowId = roleId;

            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult) result;
        }
        #endregion

        #region Command's operations
        /// <summary>
        /// Opens the role's master-details view as an MDI child. If a presenter is already
        /// registered under this role id it is reused; otherwise a new one is created.
        /// </summary>
        public override void ShowDocumentView()
        {
            int roleId = (int) View.GetNodeId();

            var viewPresenterManager =
                Services.GetService<IViewPresenterManager>();

            IRoleMasterDetailsViewPresenter masterDetailsViewPresenter = viewPresenterManager.GetPresenterInstance<IRoleMasterDetailsViewPresenter>(
                    roleId.ToString()) ??
                viewPresenterManager.CreatePresenterInstance<IRoleMasterDetailsViewPresenter>(
                    roleId.ToString());

            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            var roleProxyService = serverProxy.GetService<IRoleProxyService>();

            try
            {
                // The role is loaded only to supply the window caption. A failed or null lookup
                // stores the exception in LastException, and the view is not shown.
                Role role = roleProxyService.GetListItemById(roleId);
                masterDetailsViewPresenter.ShowView(
                    ShowMode.MdiChild,
                    new MasterDetailsViewParameters
                        {
                            ParametersType = MasterDetailsViewParametersType.Id,
                            Id = roleId,
                            Caption = role.DisplayName
                        },
                    null);
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }
        #endregion

        #region ITreeNodeViewPresenter Members
        /// <summary>
        /// Role nodes have no children, so this reports Success without touching ChildNodesData.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            return GetDataFromDatasourceResult.Success;
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
        #endregion

        /// <summary>
        /// Hides the base View with the typed interface; both accessors go through base.View, so
        /// they share one stored value.
        /// </summary>
        public new IRoleTreeNodeView View
        {
            get { return (IRoleTreeNodeView) base.View; }
            set { base.View = value; }
        }

        #region IRoleTreeNodeViewPresenter members
        public TreeNodeData GetNodeData()
        {
            // The current state refreshes from the data source first, so NodeData holds whatever
            // that refresh stored.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }
        #endregion

        public override short SystemObjectCode
        {
            get { return 5; }
        }
    }
}
