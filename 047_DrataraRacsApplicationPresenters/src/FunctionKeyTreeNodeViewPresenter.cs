/*
 * Shows one function key as a childless node in the navigation tree. It loads the key through the
 * access-controller proxy service into NodeData, opens an edit dialog or a master-details document
 * for it, and deletes it through its parent access controller. The base class calls these
 * overrides and receives enum results, while exceptions are kept in LastException instead of being
 * rethrown. The edit dialog returns its result through a callback into a field that is read right
 * after ShowDialog, so that callback must run before ShowDialog returns.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class FunctionKeyTreeNodeViewPresenter : TreeNodeViewPresenter<IFunctionKeyTreeNodeView>,
        IFunctionKeyTreeNodeViewPresenter, IFunctionKeyTreeNodeViewEvents
    {
        /// <summary>
        /// Links NodeData.ImageKey to the image registered in _usedNodeImages, so the two values
        /// must stay equal for the tree to find the icon.
        /// </summary>
        private const string FUNCTION_KEY_IMAGE_KEY = "function_key";
        /// <summary>
        /// Built once in the constructor; GetUsedNodeImages returns this same array on every call.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written only by EditDialogResultCallback and read by ShowModalEditingView. It is not
        /// reset between dialogs, so it holds the last result the callback stored.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;


        public FunctionKeyTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            _usedNodeImages = new[]
            {
                new TreeNodeImage()
                {
                    // The icon is looked up with the same number that SystemObjectCode returns.
                    Image = GetSystemImageService().GetRasterSystemObjectImage(1076),
                    Key = FUNCTION_KEY_IMAGE_KEY
                }
            };
        }

        #region override methods
        /// <summary>
        /// Reads the node id from the view, which is the function key's ID, and fetches that key. A
        /// null result gives RowWasNotFound; any exception is stored in LastException and gives
        /// UnknownError.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessControllerProxyService controllersService = serverProxy.GetService<IAccessControllerProxyService>();

            try
            {
                int accessControllerId = (int)View.GetNodeId();

                FunctionKey functionKey = controllersService.GetFunctionKeyById(accessControllerId);

                if (functionKey != null)
                {
                    // The caption is the name with the ID added by PrefixWith. A key without an
                    // AccessControllerID gets ParentIdentity 0. UseBackColor is true only when
                    // DeviceObjectID has no value, so only keys not tied to a device object are
                    // painted with the misc back color.
                    NodeData = new TreeNodeData()
                               {
                                   Caption = functionKey.Name.PrefixWith(functionKey.ID),
                                   ChildNodesCount = 0,
                                   Id = functionKey.ID,
                                   ImageKey = FUNCTION_KEY_IMAGE_KEY,
                                   ViewType = typeof(IFunctionKeyTreeNodeView),
                                   ParentIdentity = functionKey.AccessControllerID.GetValueOrDefault(),
                                   Entity = functionKey,
                                   UseBackColor = !functionKey.DeviceObjectID.HasValue,
                                   BackColor = RacsSystemColors.GetFor(MiscColors.MiscObjectBackColor)
                               };

                    return GetDataFromDatasourceResult.Success;
                }

                else

                {
                    return GetDataFromDatasourceResult.RowWasNotFound;
                }
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.UnknownError;
            }
        }

        /// <summary>
        /// Deletes through the parent: the node id is the function key id and the parent node id is
        /// the access controller id. If that controller is missing, nothing is deleted and
        /// RowWasNotFound is returned.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessControllerProxyService controllersService = serverProxy.GetService<IAccessControllerProxyService>();

            try
            {
                int functionKeyId = (int)View.GetNodeId();
                int accessControllerId = (int)View.GetParentNodeId();

                AccessController accessController = controllersService.GetById(accessControllerId);

                if (accessController != null)
                {
                    // Stamps the current operator on the controller before the delete call, so the
                    // change is recorded against that operator.
                    accessController.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                    // DeleteWithAutoUnlink comes from the base class and decides whether related
                    // objects may be unlinked automatically.
                    controllersService.DeleteFunctionKey(accessController, DeleteWithAutoUnlink, functionKeyId);

                    // Set only after the delete call returns without throwing, so the base sees a
                    // deleted id only on success.
                    LastDeletedRowId = functionKeyId;

                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }
                else
                {
                    return DeleteSelectedRowDataFromDatasourceResult.RowWasNotFound;
                }
            }
            catch (OptimisticConcurrencyException e)
            {
                // The specific exception types are caught before the general one; each maps to its
                // own result so the base can show a matching message.
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.RowModifiedByAnotherUser;
            }
            catch (DatabaseDeleteTransactionException e)
            {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.DeleteInterrupted;
            }
            catch (UnlinkRelatedObjectsException e)
            {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.RelatedInformationFound;
            }
            catch (Exception e)
            {
                // Any other failure is kept for reporting and mapped to UnknownError.
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.UnknownError;
            }
        }

        /// <summary>
        /// No work is done here; it always reports success.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
        }

        /// <summary>
        /// Returns OK without showing any dialog.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            return AddViewDialogResult.OK;
        }

        /// <summary>
        /// Builds NodeData for the row in LastAddedRowId and then lets the base insert and select
        /// it. A null lookup result fails on the caption and is caught like any other exception,
        /// and in that case the base method is not called. Unlike GetNodeDataFromDatasource, no
        /// back color is set here.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessControllerProxyService controllersService = serverProxy.GetService<IAccessControllerProxyService>();

            try
            {
                FunctionKey functionKey = controllersService.GetFunctionKeyById(LastAddedRowId);

                NodeData = new TreeNodeData()
                {
                    Caption = functionKey.Name.PrefixWith(functionKey.ID),
                    ChildNodesCount = 0,
                    Id = functionKey.ID,
                    ImageKey = FUNCTION_KEY_IMAGE_KEY,
                    ViewType = typeof(IFunctionKeyTreeNodeView),
                    ParentIdentity = functionKey.AccessControllerID.GetValueOrDefault(),
                    Entity = functionKey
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
            IViewLoader viewLoader = Services.GetService<IViewLoader>();

            // Yes is returned only when the user confirms; any other answer gives No.
            if (viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.FunctionKeyDeleteConfirmation,
                                    StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Yes;

            return AcceptQueryMessageDialogResult.No;
        }

        /// <summary>
        /// Opens the edit dialog for the selected key. The presenter is created with the id string
        /// as its key, and the id is also passed as a parameter. Only an OK result records
        /// LastUpdatedRowId, so the base refreshes the row only after a confirmed edit.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            int functionKeyId = (int)View.GetNodeId();

            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();

            IFunctionKeyEditViewPresenter presenter =
                viewPresenterManager.CreatePresenterInstance<
                    IFunctionKeyEditViewPresenter>(functionKeyId.ToString());
            presenter.ShowDialog(EditDialogResultCallback, new EditViewParameters()
                                                           {
                                                               Id = functionKeyId
                                                           });

            if (_modalEditingViewResult == EditViewDialogResult.OK)
            {
                LastUpdatedRowId = functionKeyId;
            }

            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        /// <summary>
        /// Opens the master-details document for the key in Load mode. If a presenter already
        /// exists under the same id string it is reused, so repeated calls do not open a second
        /// document. The caption is the plain Name, without the ID prefix.
        /// </summary>
        public override void ShowDocumentView()
        {
            int functionKeyId = (int)View.GetNodeId();

            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();

            IFunctionKeyMasterDetailsViewPresenter functionKeyMasterDetailsViewPresenter = viewPresenterManager.GetPresenterInstance<IFunctionKeyMasterDetailsViewPresenter>(functionKeyId.ToString()) ??
                viewPresenterManager.CreatePresenterInstance<IFunctionKeyMasterDetailsViewPresenter>(functionKeyId.ToString());

            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessControllerProxyService controllersService = serverProxy.GetService<IAccessControllerProxyService>();

            try
            {
                // The key is fetched only for its caption. If that fetch fails, the exception is
                // stored and the view is not shown.
                FunctionKey functionKey = controllersService.GetFunctionKeyById(functionKeyId);

                functionKeyMasterDetailsViewPresenter.ShowView(
                   ShowMode.Default,
                   new MasterDetailsViewParameters()
                   {
                       ParametersType = MasterDetailsViewParametersType.Load,
                       Id = functionKeyId,
                       Caption = functionKey.Name
                   });
            }
            catch (Exception e)
            {
                LastException = e;
            }
        }

        /// <summary>
        /// Function keys have no children, so this returns Success without loading anything.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            try
            {
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.UnknownError;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
        #endregion

        #region public properties
        /// <summary>
        /// Hides the base View with a typed cast. The setter writes back to base.View, so both
        /// properties read the same underlying value.
        /// </summary>
        public new IFunctionKeyTreeNodeView View
        {
            get { return (IFunctionKeyTreeNodeView)base.View; }
            set { base.View = value; }
        }
        #endregion

        #region IFunctionKeyTreeNodeViewPresenterActions interface
        /// <summary>
        /// Asks the current state to update from the datasource before returning NodeData, so
        /// callers get the node data as it stands after that update.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }
        #endregion

        /// <summary>
        /// The same number used for the node icon in the constructor.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return 1076; }
        }
    }
}
