/*
 * Presents one credential authentication factor type as a leaf tree node. The node's data is
 * loaded through the server proxy service, and the same node drives the add, edit,
 * delete-confirmation and document windows. The generic tree node presenter and its states call
 * these overrides. Their outcomes are left in NodeData, LastAddedRowId, LastUpdatedRowId,
 * LastDeletedRowId and LastException, and the methods return result codes instead of throwing. The
 * entity cached by GetNodeDataFromDatasource decides editability and deletability, so both are
 * false until a load succeeds. Dialog outcomes arrive through callbacks that set fields, which are
 * read once ShowDialog returns.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Core;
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
    public class CredentialAuthenticationFactorTypeTreeNodeViewPresenter :
        TreeNodeViewPresenter<ICredentialAuthenticationFactorTypeTreeNodeView>,
        ICredentialAuthenticationFactorTypeTreeNodeViewPresenter,
        ICredentialAuthenticationFactorTypeTreeNodeViewPresenterActions,
        ICredentialAuthenticationFactorTypeTreeNodeViewPresenterCommandStates, ICredentialAuthenticationFactorTypeTreeNodeViewEvents
    {
        #region Variables

        /// <summary>
        /// Every TreeNodeData built here sets its ImageKey to this value, and _usedNodeImages
        /// registers the icon under the same key.
        /// </summary>
        private const string CREDENTIAL_AUTHENTICATION_FACTOR_TYPE_IMAGE_KEY = "authentication_factor_type";

        /// <summary>
        /// Built once in the constructor and handed out unchanged by GetUsedNodeImages.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Each holds the result reported by the most recent dialog callback. The code reads it
        /// right after ShowDialog returns, so it relies on the callback having run by then.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        private EditViewDialogResult _modalEditingViewResult;

        /// <summary>
        /// The entity loaded by the last GetNodeDataFromDatasource call. It is null before any load
        /// and after a lookup of an unknown id, and while null the node counts as neither editable
        /// nor deletable.
        /// </summary>
        private CredentialAuthenticationFactorType _authenticationFactorType;
        
        #endregion

        #region Constructors

        /// <summary>
        /// Class constructor.
        /// </summary>
        public CredentialAuthenticationFactorTypeTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            _usedNodeImages = new TreeNodeImage[]
            {
                new()
                {
                    // Uses the same SystemObjectType code that SystemObjectCode returns, so the
                    // icon and the command target name one object type.
                    Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage(
                                    (short)Dratara.Racs.Domain.MainModule.Entities.SystemObjectType.CredentialAuthenticationFactorType),
                    Key = CREDENTIAL_AUTHENTICATION_FACTOR_TYPE_IMAGE_KEY
                }
            };
        }

        #endregion

        #region Methods        

        #region Methods Base Presenter

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            ICredentialAuthenticationFactorTypeProxyService proxyService =
                serverProxy.GetService<ICredentialAuthenticationFactorTypeProxyService>();

            try
            {
                // The node id is cast to int for the proxy lookup. Any failure in the cast or the
                // call is caught below and reported as Error.
                int id = (int)View.GetNodeId();
                _authenticationFactorType = proxyService.GetById(id);
                // A null entity means no row has this id. That is reported as InvalidId, and
                // NodeData is left untouched.
                if (_authenticationFactorType is not null)
                {
                    // Leaf node: ChildNodesCount is 0, which matches
                    // GetChildNodesDataFromDatasource returning Success without loading anything.
                    NodeData = new TreeNodeData
                    {
                        Caption = _authenticationFactorType.DisplayName.PrefixWith(_authenticationFactorType.ID),
                        ChildNodesCount = 0,
                        Id = _authenticationFactorType.ID,
                        ImageKey = CREDENTIAL_AUTHENTICATION_FACTOR_TYPE_IMAGE_KEY,
                        ViewType = typeof(ICredentialAuthenticationFactorTypeTreeNodeView)
                    };

                    return GetDataFromDatasourceResult.Success;
                }

                return GetDataFromDatasourceResult.InvalidId;
            }
            catch (Exception ex)
            {
                // The exception is kept for the caller instead of being rethrown.
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// True only when an entity is loaded, the base rules allow editing, and IsInBuild is
        /// false. For example, a loaded type with IsInBuild set gives false even when the base
        /// returns true.
        /// </summary>
        public override bool IsSelectedEditableNode()
        {
            if (_authenticationFactorType == null)
                return false;
            return base.IsSelectedEditableNode() && !_authenticationFactorType.IsInBuild;
        }

        /// <summary>
        /// Applies the same three conditions as editability, here to deletion.
        /// </summary>
        public override bool IsSelectedDeletableNode()
        {
            if (_authenticationFactorType == null)
                return false;
            return base.IsSelectedDeletableNode() && !_authenticationFactorType.IsInBuild;
        }

        /// <summary>
        /// Refetches the entity by id instead of using the cached one, stamps it with the current
        /// operator and deletes it with false as the second argument. Each known exception type
        /// maps to its own result code.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            ICredentialAuthenticationFactorTypeProxyService proxyService =
                serverProxy.GetService<ICredentialAuthenticationFactorTypeProxyService>();
            try
            {
                int id = (int)View.GetNodeId();
                CredentialAuthenticationFactorType authenticationFactor = proxyService.GetById(id);
                if (authenticationFactor is not null)
                {
                    // Set before Delete so the entity passed in carries the current operator's id.
                    authenticationFactor.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                    proxyService.Delete(authenticationFactor, false);

                    // LastDeletedRowId changes only on a successful delete.
                    LastDeletedRowId = id;
                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }
                else
                {
                    // A missing row is reported as NoRowSelected rather than as an error.
                    return DeleteSelectedRowDataFromDatasourceResult.NoRowSelected;
                }
            }
            catch (OptimisticConcurrencyException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyFailure;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.RelatedRowReferenceFailure;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsFailure;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Follows the same steps as DeleteNodeDataFromDatasource, but passes true to Delete and
        /// turns every failure into Error.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            ICredentialAuthenticationFactorTypeProxyService proxyService =
                serverProxy.GetService<ICredentialAuthenticationFactorTypeProxyService>();
            try
            {
                int id = (int)View.GetNodeId();
                CredentialAuthenticationFactorType authenticationFactor = proxyService.GetById(id);
                if (authenticationFactor is not null)
                {
                    authenticationFactor.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    proxyService.Delete(authenticationFactor, true);

                    LastDeletedRowId = id;
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
                }
                else
                {
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.NoRowSelected;
                }
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error;
            }
        }
        /// <summary>
        /// Creates a new add presenter on each call and shows it with a callback that stores the
        /// outcome in _modalAddingViewResult.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            ICredentialAuthenticationFactorTypeAddViewPresenter addingViewPresenter =
                viewPresenterManager.CreatePresenterInstance<ICredentialAuthenticationFactorTypeAddViewPresenter>();

            addingViewPresenter.ShowDialog(AddDialogResultCallback);

            if (_modalAddingViewResult == AddViewDialogResult.Success)
            {
                // LastAddedRowId is set only on success. AddChildNodeAndSelectIt later loads the
                // new entity by this id.
                LastAddedRowId = addingViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result) 
        { 
            // The boxed result is unboxed here, so a value of another type throws
            // InvalidCastException.
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Loads the row for LastAddedRowId, builds NodeData for it and lets the base add and
        /// select the node. If loading fails, the error goes to LastException and the base call is
        /// skipped.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            ICredentialAuthenticationFactorTypeProxyService proxyService =
                serverProxy.GetService<ICredentialAuthenticationFactorTypeProxyService>();

            try
            {
                CredentialAuthenticationFactorType authenticationFactor = proxyService.GetById(LastAddedRowId);

                // A null entity throws on DisplayName and ends in the catch. Unlike
                // GetNodeDataFromDatasource, the caption here is the display name alone, without
                // the id.
                NodeData = new TreeNodeData
                {
                    Caption = authenticationFactor.DisplayName,
                    ChildNodesCount = 0,
                    Id = authenticationFactor.ID,
                    ImageKey = CREDENTIAL_AUTHENTICATION_FACTOR_TYPE_IMAGE_KEY,
                    ViewType = typeof(ICredentialAuthenticationFactorTypeTreeNodeView)
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Asks for confirmation with the localized delete message. A true answer maps to Yes and
        /// anything else to No.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader views = Services.GetService<IViewLoader>();
            if (views.QueryConfirmation(
                    DeleteObjectConfirmMessagesLocalization.CredentialAuthenticationFactorTypeDeleteConfirmation,
                    StandardMessageBoxTitles.Confirmation)) return AcceptQueryMessageDialogResult.Yes;
            return AcceptQueryMessageDialogResult.No;
        }

        /// <summary>
        /// The edit presenter is created with the id as a string (node 7 gives "7") and also
        /// receives the id in EditViewParameters. LastUpdatedRowId is set only when the callback
        /// reports Success.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            int id = (int)View.GetNodeId();

            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            ICredentialAuthenticationFactorTypeEditViewPresenter editingViewPresenter =
                viewPresenterManager.CreatePresenterInstance<ICredentialAuthenticationFactorTypeEditViewPresenter>(
                    id.ToString());

            EditViewParameters editParameters = new()
            {
                Id = id
            };
                
            editingViewPresenter.ShowDialog(EditDialogResultCallback, editParameters);

            if (_modalEditingViewResult == EditViewDialogResult.Success) {
                 LastUpdatedRowId = id;
            }
               
            return _modalEditingViewResult;
        }
    
        private void EditDialogResultCallback(object result) 
        { 
            // The unboxing here follows the same rule as the add callback: a result of another
            // type throws.
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        public override void ShowDocumentView()
        {
            int id = (int)View.GetNodeId();

            IViewPresenterManager viewPresenterManager = 
                Services.GetService<IViewPresenterManager>();

            // GetPresenterInstance is tried first, and a new presenter is created only when it
            // returns null. Repeated opens of the same id therefore reuse one master-details
            // presenter.
            ICredentialAuthenticationFactorTypeMasterDetailsViewPresenter presenter =
                viewPresenterManager.GetPresenterInstance<ICredentialAuthenticationFactorTypeMasterDetailsViewPresenter>(
                    id.ToString()) ??
                (viewPresenterManager.
                    CreatePresenterInstance<ICredentialAuthenticationFactorTypeMasterDetailsViewPresenter>(
                        id.ToString()));

            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            ICredentialAuthenticationFactorTypeProxyService credentialAuthenticationFactorTypeProxyService =
                serverProxy.GetService<ICredentialAuthenticationFactorTypeProxyService>();

            try
            {
                // The entity is fetched only for the window caption. A failed lookup, including a
                // null entity throwing on DisplayName, is stored in LastException and no window is
                // shown.
                CredentialAuthenticationFactorType authenticationFactor = credentialAuthenticationFactorTypeProxyService.GetById(id);
                presenter.ShowView(ShowMode.Window,
                    new MasterDetailsViewParameters
                    {
                        ParametersType = MasterDetailsViewParametersType.ForId,
                        Id = id,
                        Caption = authenticationFactor.DisplayName
                    });
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // Leaf node: reports success without loading any children.
            return GetDataFromDatasourceResult.Success;
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            // Returns the constructor's array itself, so callers share that one instance.
            return _usedNodeImages;
        }
        

        #endregion

        #region Methods ICredentialAuthenticationFactorTypeTreeNodeViewPresenter

        public ICredentialAuthenticationFactorTypeTreeNodeView View
        {
            // The getter casts the base View, so a view of another type throws
            // InvalidCastException.
            get { return (ICredentialAuthenticationFactorTypeTreeNodeView)base.View; }
            set { base.View = value; }
        }

        public TreeNodeData GetNodeData()
        {
            // Lets the current state refresh from the data source first, then returns whatever
            // NodeData holds afterwards.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion

        #region Methods ICommandTarget

        public override short SystemObjectCode
        {
            // The same code is used to fetch the node icon in the constructor.
            get { return (short)Domain.MainModule.Entities.SystemObjectType.CredentialAuthenticationFactorType; }
        }

        #endregion

        #endregion
    }
}
