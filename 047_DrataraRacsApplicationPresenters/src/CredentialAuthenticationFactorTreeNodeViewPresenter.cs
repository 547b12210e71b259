/*
 * Shows one credential authentication factor as a leaf node in a tree view, loading it through the
 * server proxy's access credential service and turning it into TreeNodeData.
 * GetNodeDataFromDatasource caches the factor in _credentialAuthenticationFactor, and the
 * access-level read, the editable and deletable checks and the factor-kind queries all read that
 * cache, so a load must come first. Adding and editing open modal presenters whose callbacks store
 * the dialog result in a field, which is read as soon as ShowDialog returns. Deleting is handed to
 * a separate deleting state; this class supplies it with a confirmation dialog, a move-to-card-box
 * call and the delete itself. Most data calls store failures in LastException and report them as
 * result values.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class CredentialAuthenticationFactorTreeNodeViewPresenter : 
        TreeNodeViewPresenter<ICredentialAuthenticationFactorTreeNodeView>, ICredentialAuthenticationFactorTreeNodeViewPresenter, ICredentialAuthenticationFactorTreeNodeViewEvents
    {
        /// <summary>
        /// Links the image registered in _usedNodeImages to the ImageKey on every TreeNodeData
        /// built here.
        /// </summary>
        private const string CREDENTIAL_AUTHENTICATION_FACTOR_IMAGE_KEY = "authentication_factor";
        /// <summary>
        /// Built once in the constructor and returned as-is by GetUsedNodeImages.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written only by AddDialogResultCallback and returned by ShowModalAddingView.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Written only by EditDialogResultCallback and returned by ShowModalEditingView.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;
        /// <summary>
        /// Set by GetNodeDataFromDatasource, and set to null when the lookup finds no factor; the
        /// null guards in IsSelectedEditableNode and IsSelectedDeletableNode depend on this.
        /// </summary>
        private CredentialAuthenticationFactor _credentialAuthenticationFactor;

        public CredentialAuthenticationFactorTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            _usedNodeImages = new[] {new TreeNodeImage
                {
                    // Uses the same numeric code that SystemObjectCode returns.
                    Image = GetSystemImageService().GetRasterSystemObjectImage(1044),
                    Key = CREDENTIAL_AUTHENTICATION_FACTOR_IMAGE_KEY
                }};
        }

        protected override ITreeNodeViewState CreateTreeNodeViewDeletingState()
        {
            // This presenter fills all three constructor arguments of the deleting state.
            return new CredentialAuthenticationFactorTreeNodeViewDeletingState(this, this, this);
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessCredentialService = serverProxy.GetService<IAccessCredentialProxyService>();

            try
            {
                // The cast sits inside the try, so an id that cannot be cast ends as Error instead
                // of escaping.
                var credentialFactorId = (int)View.GetNodeId();

                _credentialAuthenticationFactor = accessCredentialService.GetCredentialAuthenticationFactorById(credentialFactorId);
                // A missing row means another operator deleted it; NodeData is left unchanged in
                // that case.
                if (_credentialAuthenticationFactor == null) return GetDataFromDatasourceResult.RowJustDeletedByOtherOperator;

                // A factor without an AccessCredentialID makes .Value throw, which is caught and
                // reported as Error. When the credential is not found, IsCardBox keeps its earlier
                // value.
                var accessCredential = accessCredentialService.GetById(_credentialAuthenticationFactor.AccessCredentialID.Value);
                if (accessCredential != null)
                    IsCardBox = accessCredential.IsTemplate;

                // The node is a leaf with zero children; ParentIdentity ties it to its owning
                // access credential, and the caption puts the ID in front of the name through
                // PrefixWith.
                NodeData = new TreeNodeData
                {
                    Caption = _credentialAuthenticationFactor.Name.PrefixWith(_credentialAuthenticationFactor.ID),
                    ChildNodesCount = 0,
                    Id = _credentialAuthenticationFactor.ID,
                    ImageKey = CREDENTIAL_AUTHENTICATION_FACTOR_IMAGE_KEY,
                    ViewType = typeof(ICredentialAuthenticationFactorTreeNodeView),
                    ParentIdentity = _credentialAuthenticationFactor.AccessCredentialID
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Chooses how write access is checked. If the factor's credential is a card box and the
        /// operator lacks system administrator scope, the organization's access is checked against
        /// the factor id; otherwise it is checked against the owning credential id. In both
        /// branches a null operator gets no access and a System-scope operator gets full access.
        /// Any exception leaves the flag unchanged and is stored in LastException.
        /// </summary>
        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            try
            {
                if (_credentialAuthenticationFactor.AccessCredential.IsCardBox() &&
                 !CurrentOperator.HasSystemAdministratorScope)
                {
                    var serverProxy = Services.GetService<IServerProxy>();
                    var accessCredentialService = serverProxy.GetService<IAccessCredentialProxyService>();

                    if (CurrentOperator == null)
                        HasCurrentOperatorNodeReadWriteAccessLevel = false;
                    else if(CurrentOperator.Scope == OperatorScope.System)
                        HasCurrentOperatorNodeReadWriteAccessLevel = true;
                    else
                        HasCurrentOperatorNodeReadWriteAccessLevel = accessCredentialService
                           .AuthenticationFactorHasOrganizationSufficientAccessLevel(
                                CurrentOperator.ScopeIdentity.Value, _credentialAuthenticationFactor.ID);
                }
                else
                {

                    var serverProxy = Services.GetService<IServerProxy>();
                    var accessCredentialService = serverProxy.GetService<IAccessCredentialProxyService>();

                    if (CurrentOperator == null)
                        HasCurrentOperatorNodeReadWriteAccessLevel = false;
                    else if (CurrentOperator.Scope == OperatorScope.System)
                        HasCurrentOperatorNodeReadWriteAccessLevel = true;
                    else
                        HasCurrentOperatorNodeReadWriteAccessLevel =
                            accessCredentialService.HasOrganizationSufficeintAccessLevel(
                                CurrentOperator.ScopeIdentity.Value, _credentialAuthenticationFactor.AccessCredentialID.Value);
                }
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Without a loaded factor the node is never editable, whatever the base class would
        /// decide.
        /// </summary>
        public override bool IsSelectedEditableNode()
        {
            if (_credentialAuthenticationFactor == null)
                return false;

            return base.IsSelectedEditableNode();
        }

        /// <summary>
        /// Without a loaded factor the node is never deletable.
        /// </summary>
        public override bool IsSelectedDeletableNode()
        {
            if (_credentialAuthenticationFactor == null)
                return false;

            return base.IsSelectedDeletableNode();
        }

        /// <summary>
        /// Maps each server exception to a result, for example UnlinkRelatedObjectsException to
        /// IsInUse and DatabaseDeleteTransactionException to ObjectNotFound. The catch for
        /// Exception comes last, so the specific types are matched first. DeleteWithAutoUnlink is
        /// passed to the server unchanged.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessCredentialService = serverProxy.GetService<IAccessCredentialProxyService>();

            try
            {
                var credentialFactorId = (int)View.GetNodeId();
                accessCredentialService.DeleteAuthenticationFactor(credentialFactorId, DeleteWithAutoUnlink);
                // Recorded only after the server call returns, so a failed delete leaves
                // LastDeletedRowId unchanged.
                LastDeletedRowId = credentialFactorId;
                return DeleteSelectedRowDataFromDatasourceResult.Success;
            }
            catch (OptimisticConcurrencyException e)
            {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrency;
            }
            catch (DatabaseDeleteTransactionException e)
            {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.ObjectNotFound;
            }
            catch (UnlinkRelatedObjectsException e)
            {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.IsInUse;
            }

            catch (Exception e)
            {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.Error;
            }
        }

        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult
            DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error;
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var viewPresenter = viewPresenterManager
                .CreatePresenterInstance<ICredentialAuthenticationFactorAddViewPresenter>(null);
            // ShowDialog is modal, and the callback sets _modalAddingViewResult before the check
            // below reads it.
            viewPresenter.ShowDialog(AddDialogResultCallback);

            if (_modalAddingViewResult == AddViewDialogResult.Done)
            {
                // AddChildNodeAndSelectIt later reloads the new factor by this id.
                LastAddedRowId = viewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult) result;
        }

        /// <summary>
        /// Reloads the factor just added, by LastAddedRowId, to build its node, and only then lets
        /// the base class insert and select it. This NodeData has no ParentIdentity. If the reload
        /// throws, the base call is skipped and the error is kept in LastException.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessCredentialService = serverProxy.GetService<IAccessCredentialProxyService>();

            try
            {
                var credentialFactor = accessCredentialService.
                    GetCredentialAuthenticationFactorById(LastAddedRowId);
                NodeData = new TreeNodeData
                {
                    Caption = credentialFactor.Name.PrefixWith(credentialFactor.ID),
                    ChildNodesCount = 0,
                    Id = credentialFactor.ID,
                    ImageKey = CREDENTIAL_AUTHENTICATION_FACTOR_IMAGE_KEY,
                    ViewType = typeof(ICredentialAuthenticationFactorTreeNodeView)
                };
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception e)
            {
                LastException = e;
            }
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();
            // Confirming returns OK; closing the question any other way returns Cancel.
            if (viewLoader.QueryConfirmation(
                        DeleteObjectConfirmMessagesLocalization.CredentialAuthenticationFactorDeleteConfirmation,
                        StandardMessageBoxTitles.Confirmation))
                        return AcceptQueryMessageDialogResult.OK;

            return AcceptQueryMessageDialogResult.Cancel;
        }

        public override EditViewDialogResult ShowModalEditingView()
        {
            // The node id is passed twice: as the presenter's creation parameter string and as the
            // Id in EditViewParameters.
            var editingViewId = (int)View.GetNodeId();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var viewPresenter = viewPresenterManager
                .CreatePresenterInstance<ICredentialAuthenticationFactorEditViewPresenter>(editingViewId.ToString());
            viewPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = editingViewId });

            if (_modalEditingViewResult == EditViewDialogResult.Done)
            {
                // Marks the row as updated only when the dialog ends with Done.
                LastUpdatedRowId = editingViewId;
            }

            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            throw new NotImplementedException();
        }

        public override void ShowDocumentView()
        {
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            return GetDataFromDatasourceResult.Success;
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #region ICredentialAuthenticationFactorTreeNodeViewPresenter

        /// <summary>
        /// View interface.
        /// </summary>
        public new ICredentialAuthenticationFactorTreeNodeView View
        {
            get => (ICredentialAuthenticationFactorTreeNodeView)base.View;
            set => base.View = value;
        }

        public TreeNodeData GetNodeData()
        {
            ((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Copied from the owning credential's IsTemplate during GetNodeDataFromDatasource.
        /// </summary>
        public bool IsCardBox { get; private set; }

        /// <summary>
        /// Asks for delete confirmation and also shows a checkbox whose text offers to move the
        /// factor to the card box instead.
        /// </summary>
        public ConfirmationCheckableDialogResult ShowDeleteQuestionDialog()
        {
            var viewLoader = GetViewLoader();
            return viewLoader.QueryConfirmationCheckable(
                DeleteObjectConfirmMessagesLocalization.AuthenticationFactorDeleteConfirmation,
                StandardMessageBoxTitles.Confirmation,
                DeleteObjectConfirmMessagesLocalization.AuthenticationFactorMoveToCardBoxCheckboxText, false);
        }

        /// <summary>
        /// Uses the same result type as deleting. Unlike DeleteNodeDataFromDatasource, it does not
        /// set LastDeletedRowId and maps only concurrency failures to a specific value.
        /// </summary>
        public DeleteSelectedRowDataFromDatasourceResult MoveToCardBox()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessCredentialService = serverProxy.GetService<IAccessCredentialProxyService>();
            try
            {
                var credentialFactorId = (int)View.GetNodeId();
                accessCredentialService.MoveAuthenticationFactorToCardBox(credentialFactorId);
                return DeleteSelectedRowDataFromDatasourceResult.Success;
            }
            catch (OptimisticConcurrencyException e)
            {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrency;
            }
            catch (Exception e)
            {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Needs a factor already loaded by GetNodeDataFromDatasource.
        /// </summary>
        public bool IsSelectedFactorCardNumber()
        {
            return _credentialAuthenticationFactor.IsCardNumber();
        }

        public bool IsFacilitySelectedCodeFactor()
        {
            return _credentialAuthenticationFactor.IsFacilityCodeFactor;
        }

        private IViewLoader GetViewLoader()
        {
            return Services.GetService<IViewLoader>();
        }

        public override short SystemObjectCode => 1044;
    }

    #endregion
}
