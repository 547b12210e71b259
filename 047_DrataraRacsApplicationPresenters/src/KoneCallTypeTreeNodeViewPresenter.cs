/*
 * Shows one KoneCallType record as a leaf node in the navigation tree. It reads the record through
 * IKoneCallTypeProxyService using the node id the view supplies, turns it into TreeNodeData, and
 * handles delete, edit and open-document requests for that node. GetNodeDataFromDatasource caches
 * the loaded record in _koneCallType, and IsSelectedEditableNode and IsSelectedDeletableNode read
 * that cache, so both return false until a load succeeds. The delete, add and document methods
 * fetch the record again by id rather than using the cache. The load, delete, add and document
 * methods catch exceptions, store them in LastException and, where they return a value, report the
 * failure through it.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.RegEx.Core;
using System.Drawing;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    // 'KoneCallType' node view presenter
    public class KoneCallTypeTreeNodeViewPresenter : TreeNodeViewPresenter<IKoneCallTypeTreeNodeView>, IKoneCallTypeTreeNodeViewPresenter, IKoneCallTypeTreeNodeViewEvents
    {
        /// <summary>
        /// Shared key between the image registered in _usedNodeImages and the ImageKey of every
        /// TreeNodeData built here; both places use this one constant, so changing it keeps them in
        /// step.
        /// </summary>
        private const string KONE_CALL_TYPE_IMAGE_KEY = "kone_call_type";

        /// <summary>
        /// Built once in the constructor; GetUsedNodeImages returns this same array reference on
        /// every call.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        private AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Filled by EditDialogResultCallback and read by ShowModalEditingView after the dialog
        /// call returns.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;
        /// <summary>
        /// Last record loaded by GetNodeDataFromDatasource; null before the first load or when the
        /// id was not found. An exception during loading leaves the previous value in place.
        /// </summary>
        private KoneCallType _koneCallType;

        /*ctor*/
        public KoneCallTypeTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            // The icon is fetched with the same SystemObjectRegEx.KoneCallType code that
            // SystemObjectCode returns.
            _usedNodeImages = new[]
                                  {
                                      new TreeNodeImage
                                          {
                                              // Get current KoneCallType image.
                                              Image = GetSystemImageService().GetRasterSystemObjectImage((short) SystemObjectRegEx.KoneCallType),
                                              Key = KONE_CALL_TYPE_IMAGE_KEY
                                          }
                                  };
        }

        /// <summary>
        /// Loads the record for the view's node id, caches it and builds NodeData. Returns NotFound
        /// when the proxy gives null, Ok after NodeData is set, and Exception for anything thrown,
        /// including from GetNodeId, keeping the exception in LastException.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var koneCallTypeProxyService = serverProxy.GetService<IKoneCallTypeProxyService>();

            try
            {
                var id = (int)View.GetNodeId();

                _koneCallType = koneCallTypeProxyService.GetById(id);

                // On NotFound the cache is now null, so the edit and delete checks return false,
                // while NodeData keeps whatever it held before.
                if (_koneCallType == null) return GetDataFromDatasourceResult.NotFound;

                // Leaf node, so ChildNodesCount is 0. ForeColor is always Gray, but UseFontStyle
                // and UseForeColor follow Missed. A missed record gets strikeout plus underline in
                // gray; any other record carries Regular style with both flags false.
                NodeData = new TreeNodeData
                               {
                                   Caption = _koneCallType.Name.PrefixWith(_koneCallType.ID),
                                   ChildNodesCount = 0,
                                   Id = _koneCallType.ID,
                                   ImageKey  = KONE_CALL_TYPE_IMAGE_KEY,
                                   UseFontStyle = _koneCallType.Missed,
                                   FontStyle = _koneCallType.Missed ? FontStyle.Strikeout | FontStyle.Underline : FontStyle.Regular,
                                   UseForeColor = _koneCallType.Missed,
                                   ForeColor = Color.Gray,
                                   ViewType = typeof (IKoneCallTypeTreeNodeView)
                               };

                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception exception)
            {
                LastException = exception;

                return GetDataFromDatasourceResult.Exception;
            }
        }

        public override bool IsSelectedEditableNode()
        {
            // Short-circuits on an empty cache, so the base rules are consulted only after a
            // record has loaded.
            return _koneCallType != null && base.IsSelectedEditableNode();
        }

        public override bool IsSelectedDeletableNode()
        {
            if (_koneCallType == null) return false;

            // All three conditions must hold: the record is Missed, CurrentOperator is set, and
            // that operator has read-write access. For example, a record that is not Missed is
            // never deletable, whatever the access level.
            return _koneCallType.Missed && CurrentOperator != null && HasCurrentOperatorNodeReadWriteAccessLevel;
        }

        /// <summary>
        /// Re-reads the record by node id instead of using the cache, stamps the current operator
        /// as UpdatedBy, and deletes it, passing DeleteWithAutoUnlink through to the proxy.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {

            var serverProxy = Services.GetService<IServerProxy>();
            var koneCallTypeProxyService = serverProxy.GetService<IKoneCallTypeProxyService>();

            try
            {
                var id = (int)View.GetNodeId();

                var koneCallType = koneCallTypeProxyService.GetById(id);

                // A record that no longer exists on the server yields NotSelected rather than an
                // error.
                if (koneCallType == null) return DeleteSelectedRowDataFromDatasourceResult.NotSelected;

                // Set before Delete so the delete call carries the operator id. A null
                // CurrentOperator throws here and ends in the generic Exception result.
                koneCallType.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                koneCallTypeProxyService.Delete(koneCallType, DeleteWithAutoUnlink);

                // Recorded only after Delete returns, so a failed delete leaves LastDeletedRowId
                // unchanged.
                LastDeletedRowId = id;

                return DeleteSelectedRowDataFromDatasourceResult.Ok;
            }
            catch (OptimisticConcurrencyException exception)
            {
                LastException = exception;

                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyException;
            }
            catch (DatabaseDeleteTransactionException exception)
            {
                LastException = exception;

                return DeleteSelectedRowDataFromDatasourceResult.DatabaseDeleteException;
            }
            catch (UnlinkRelatedObjectsException exception)
            {
                LastException = exception;

                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsException;
            }
            catch (Exception exception)
            {
                LastException = exception;

                return DeleteSelectedRowDataFromDatasourceResult.Exception;
            }
        }

        /// <summary>
        /// Same flow as DeleteNodeDataFromDatasource, except that it passes true as the third
        /// Delete argument and collapses every failure into the single Exception result.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var koneCallTypeProxyService = serverProxy.GetService<IKoneCallTypeProxyService>();

            try
            {
                var id = (int)View.GetNodeId();

                var koneCallType = koneCallTypeProxyService.GetById(id);

                if (koneCallType == null) return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.NotSelected;

                koneCallType.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                koneCallTypeProxyService.Delete(koneCallType, DeleteWithAutoUnlink, true);

                LastDeletedRowId = id;

                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Ok;
            }
            catch (Exception exception)
            {
                LastException = exception;

                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Exception;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            return AddViewDialogResult.NotSet; // Add generic type does not exist.
        }

        /// <summary>
        /// Builds NodeData for the record whose id is in LastAddedRowId, which must be set before
        /// this call, then hands over to the base implementation.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var koneCallTypeProxyService = serverProxy.GetService<IKoneCallTypeProxyService>();

            try
            {
                var newKoneCallType = koneCallTypeProxyService.GetById(LastAddedRowId);

                // Unlike GetNodeDataFromDatasource, no Missed styling is applied here. If GetById
                // returns null, reading Name throws, the catch records it, and the base call is
                // skipped.
                NodeData = new TreeNodeData
                               {
                                   Caption = newKoneCallType.Name.PrefixWith(newKoneCallType.ID),
                                   ChildNodesCount = 0,
                                   Id = newKoneCallType.ID,
                                   ImageKey = KONE_CALL_TYPE_IMAGE_KEY,
                                   ViewType = typeof (IKoneCallTypeTreeNodeView)
                               };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();

            // Blocks on the confirmation prompt. True maps to Yes and false to No; there is no
            // Cancel outcome.
            var isConfirmed = viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.KoneCallTypeDeleteConfirmation,
                                                           StandardMessageBoxTitles.Confirmation);

            return isConfirmed ? AcceptQueryMessageDialogResult.Yes : AcceptQueryMessageDialogResult.No;
        }

        /// <summary>
        /// Creates a fresh edit presenter keyed by the id string, and sets LastUpdatedRowId only
        /// when the dialog reports Changed.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            var id = (int)View.GetNodeId();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            var editViewPresenter = viewPresenterManager.CreatePresenterInstance<IKoneCallTypeEditViewPresenter>(id.ToString());

            editViewPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = id});

            // Reads the value the callback stored, so ShowDialog must invoke the callback before
            // returning. If it does not, the result of an earlier edit or the enum default is
            // returned.
            if (_modalEditingViewResult == EditViewDialogResult.Changed)
            {
                LastUpdatedRowId = id;
            }

            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            // Unboxes the dialog result; a value of any other type throws InvalidCastException
            // here.
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            throw new NotImplementedException();
        }

        public override void ShowDocumentView()
        {
            var id = (int)View.GetNodeId();

            var serverProxy = Services.GetService<IServerProxy>();
            var koneCallTypeProxyService = serverProxy.GetService<IKoneCallTypeProxyService>();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            // Reuses a master-details presenter already registered for this id string and creates
            // one only when none exists, so reopening the same record does not build a second
            // presenter.
            var masterDetailsPresenter = viewPresenterManager.GetPresenterInstance<IKoneCallTypeMasterDetailsViewPresenter>(id.ToString()) ??
                                         viewPresenterManager.CreatePresenterInstance<IKoneCallTypeMasterDetailsViewPresenter>(id.ToString());

            try
            {
                // The presenter lookup above runs outside the try, so its exceptions reach the
                // caller. Failures from here on, including a null record when Name is read, go to
                // LastException and no view is shown.
                var koneCallType = koneCallTypeProxyService.GetById(id);

                var viewParameters = new MasterDetailsViewParameters
                {
                    Id = id,
                    Caption = koneCallType.Name,
                    ParametersType = MasterDetailsViewParametersType.None
                };

                masterDetailsPresenter.ShowView(ShowMode.Standard, viewParameters);
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // Nothing to load, since this node never has children.
            return GetDataFromDatasourceResult.Ok;
        }

        public IKoneCallTypeTreeNodeView View
        {
            // Hides the base View with a typed version; a base view of any other type makes the
            // cast throw.
            get { return (IKoneCallTypeTreeNodeView) base.View; }
            set { base.View = value; }
        }

        public TreeNodeData GetNodeData()
        {
            // Refreshes through the current state first, so the returned NodeData reflects the
            // datasource rather than an older load.
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }

        public override short SystemObjectCode
        {
            // Same code used to fetch the node icon in the constructor.
            get { return (short) SystemObjectRegEx.KoneCallType; }
        }

        protected override bool SortChildsByCaption
        {
            get
            {
                // Queries the server parameters on every read; nothing is cached, so a changed
                // setting takes effect on the next read.
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();

                SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();

                return sortByField == SortByField.Alphabetically;
            }
        }
    }
}
