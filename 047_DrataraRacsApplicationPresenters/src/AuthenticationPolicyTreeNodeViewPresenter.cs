/*
 * Presents one authentication policy as a leaf node in a tree view and loads it through
 * IAuthenticationPolicyProxyService by the id the view reports. GetNodeDataFromDatasource fills
 * NodeData and caches the entity in _authenticationPolicy. The edit and delete checks read that
 * cache, so they return false until a load has succeeded. Add and edit open modal presenters whose
 * results come back through callbacks into fields, and the method reads those fields once
 * ShowDialog returns. Data-source failures are stored in LastException and turned into result enum
 * values instead of being thrown.
 */
using System;
using System.Drawing;

using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public partial interface IAuthenticationPolicyTreeNodeViewPresenter : ITreeNodeViewPresenter, IAuthenticationPolicyTreeNodeViewEvents, IAuthenticationPolicyTreeNodeViewPresenterActions, IAuthenticationPolicyTreeNodeViewPresenterCommandStates
    {
    }

    public class AuthenticationPolicyTreeNodeViewPresenter : TreeNodeViewPresenter<IAuthenticationPolicyTreeNodeView>, IAuthenticationPolicyTreeNodeViewPresenter
    {
        /// <summary>
        /// The same key names the node image in _usedNodeImages and goes into NodeData.ImageKey, so
        /// the two must match for the node to show its image.
        /// </summary>
        private const string AUTHENTICATION_POLICY_IMAGE_KEY = "authentication_policy";
        /// <summary>
        /// This code is used both to fetch the node's raster image and as the SystemObjectCode
        /// override.
        /// </summary>
        private const short AUTHENTICATION_POLICY_SYSTEM_OBJECT_CODE = 1032;

        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// The dialog callbacks set these fields. If a callback has not run by the time ShowDialog
        /// returns, the value left from an earlier dialog, or the enum default, is what gets
        /// returned.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        private EditViewDialogResult _modalEditingViewResult;

        /// <summary>
        /// This holds the last policy loaded by GetNodeDataFromDatasource, and it is null until a
        /// load finds one.
        /// </summary>
        private AuthenticationPolicy _authenticationPolicy;

        public AuthenticationPolicyTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
        : base(services, viewRunParameters)
        {
            // The presenter uses exactly one image, and it is built once in the constructor from
            // the system image service.
            _usedNodeImages = new[] { new TreeNodeImage()
                {Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(AUTHENTICATION_POLICY_SYSTEM_OBJECT_CODE),
                Key = AUTHENTICATION_POLICY_IMAGE_KEY} };
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var authenticationPolicyProxyService = serverProxy.GetService<IAuthenticationPolicyProxyService>();

            try
            {
                var nodeId = (int)View.GetNodeId();
                _authenticationPolicy = authenticationPolicyProxyService.GetById(nodeId);
                if (_authenticationPolicy != null)
                {
                    // The caption is the display name combined with the entity ID through
                    // PrefixWith. ChildNodesCount is 0 because the node has no children.
                    NodeData = new TreeNodeData()
                    {
                        Caption = _authenticationPolicy.DisplayName.PrefixWith(_authenticationPolicy.ID),
                        ChildNodesCount = 0,
                        Id = _authenticationPolicy.ID,
                        ImageKey = AUTHENTICATION_POLICY_IMAGE_KEY,
                        ViewType = typeof(IAuthenticationPolicyTreeNodeView)
                    };

                    return GetDataFromDatasourceResult.Ok;
                }
                else
                {
                    // If no policy has this id, the result is NotFound and _authenticationPolicy
                    // becomes null, so the node then counts as neither editable nor deletable.
                    return GetDataFromDatasourceResult.NotFound;
                }
            }
            catch (Exception ex)
            {
                // If the call throws, _authenticationPolicy keeps its earlier value and the caller
                // only gets CommError, with the exception kept in LastException.
                LastException = ex;
                return GetDataFromDatasourceResult.CommError;
            }
        }

        public override bool IsSelectedEditableNode()
        {
            // A node that has never loaded is refused before the base check. A loaded policy with
            // IsInBuild set is refused as well.
            if (_authenticationPolicy == null) return false;

            return base.IsSelectedEditableNode() && !_authenticationPolicy.IsInBuild;
        }

        public override bool IsSelectedDeletableNode()
        {
            if (_authenticationPolicy == null) return false;

            return base.IsSelectedDeletableNode() && !_authenticationPolicy.IsInBuild;
        }

        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var authenticationPolicyProxyService = serverProxy.GetService<IAuthenticationPolicyProxyService>();
            try
            {
                // The entity is fetched again here instead of using _authenticationPolicy, and
                // UpdatedBy is set to the current operator before Delete is called.
                int nodeId = (int)View.GetNodeId();
                var entity = authenticationPolicyProxyService.GetById(nodeId);
                if (entity != null)
                {
                    entity.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    authenticationPolicyProxyService.Delete(entity, DeleteWithAutoUnlink, false);

                    LastDeletedRowId = nodeId;
                    return DeleteSelectedRowDataFromDatasourceResult.Ok;
                }
                else
                {
                    return DeleteSelectedRowDataFromDatasourceResult.ErrorNotFound;
                }
            }
            catch (OptimisticConcurrencyException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.ConcurrencyError;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.ErrorOnDelete;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.ErrorOnUnlink;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.CommError;
            }
        }

        /// <summary>
        /// This does the same as DeleteNodeDataFromDatasource but passes true as the last Delete
        /// argument. Every exception, concurrency included, is reported as CommError.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult
            DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var authenticationPolicyProxyService = serverProxy.GetService<IAuthenticationPolicyProxyService>();

            try
            {
                int nodeId = (int)View.GetNodeId();
                var entity = authenticationPolicyProxyService.GetById(nodeId);
                if (entity != null)
                {
                    entity.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    authenticationPolicyProxyService.Delete(entity, DeleteWithAutoUnlink, true);

                    LastDeletedRowId = nodeId;
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Ok;
                }
                else
                {
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.ErrorNotFound;
                }
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.CommError;
            }
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            // The add presenter is created with a null parameter. LastAddedRowId is updated only
            // when the dialog reports Ok.
            var presenter = viewPresenterManager.CreatePresenterInstance<IAuthenticationPolicyAddViewPresenter>(null);
            presenter.ShowDialog(AddDialogResultCallback);

            if (_modalAddingViewResult == AddViewDialogResult.Ok)
            {
                LastAddedRowId = presenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var authenticationPolicyProxyService = serverProxy.GetService<IAuthenticationPolicyProxyService>();

            try
            {
                // This loads the policy by LastAddedRowId. Here the caption is the plain
                // DisplayName, without the ID prefix that GetNodeDataFromDatasource adds.
                var entity = authenticationPolicyProxyService.GetById(LastAddedRowId);
                NodeData = new TreeNodeData()
                {
                    Caption = entity.DisplayName,
                    ChildNodesCount = 0,
                    Id = entity.ID,
                    ImageKey = AUTHENTICATION_POLICY_IMAGE_KEY,
                    ViewType = typeof(IAuthenticationPolicyTreeNodeView)
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                // After any failure the base AddChildNodeAndSelectIt is skipped, so no node is
                // added, and the error is only stored in LastException.
                LastException = ex;
            }
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();

            // A confirmed query returns Ok. Any other answer returns Cancel.
            if(viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.AuthenticationPolicyDeleteConfirmation, StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Ok;
            else
                return AcceptQueryMessageDialogResult.Cancel;
        }

        public override EditViewDialogResult ShowModalEditingView()
        {
            var nodeId = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            // The node id goes both as the presenter's string key and in EditViewParameters.
            // LastUpdatedRowId is set only on an Ok result.
            var presenter = viewPresenterManager.CreatePresenterInstance<IAuthenticationPolicyEditViewPresenter>(nodeId.ToString());
            presenter.ShowDialog(EditDialogResultCallback, new EditViewParameters() { Id = nodeId });

            if (_modalEditingViewResult == EditViewDialogResult.Ok)
            {
                LastUpdatedRowId = nodeId;
            }

            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        public override void ShowDocumentView()
        {
            var nodeId = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            // An existing master-details presenter for this node id is reused, and a new one is
            // created only when none exists.
            var presenter = viewPresenterManager.GetPresenterInstance<IAuthenticationPolicyMasterDetailsViewPresenter>(nodeId.ToString())
                ?? viewPresenterManager.CreatePresenterInstance<IAuthenticationPolicyMasterDetailsViewPresenter>(nodeId.ToString());

            var serverProxy = Services.GetService<IServerProxy>();
            var authenticationPolicyProxyService = serverProxy.GetService<IAuthenticationPolicyProxyService>();
            try
            {
                // The entity is fetched only for the view caption. If that fetch throws, the view
                // is not shown and the exception goes to LastException.
                var entity = authenticationPolicyProxyService.GetById(nodeId);

                presenter.ShowView(ShowMode.FloatingForm, new MasterDetailsViewParameters() { ParametersType = MasterDetailsViewParametersType.Get, Id = nodeId, Caption = entity.DisplayName });
            }
            catch (Exception ex)
            {
                LastException = ex;
            }

        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // The node never has children, so there is nothing to load and the result is always
            // Ok.
            return GetDataFromDatasourceResult.Ok;
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #region IAuthenticationPolicyTreeNodeViewPresenter Members

        public IAuthenticationPolicyTreeNodeView View
        {
            get { return (IAuthenticationPolicyTreeNodeView)base.View; }
            set { base.View = value; }
        }

        public TreeNodeData GetNodeData()
        {
            // The current state refreshes the data from the source first, and NodeData is then
            // returned as that refresh left it. If the load failed, that is the earlier value.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion

        public override short SystemObjectCode
        {
            get { return AUTHENTICATION_POLICY_SYSTEM_OBJECT_CODE; }
        }
    }
}
