/*
 * Shows one KoneHomeFloor record as a leaf node in the navigation tree. It fetches the record
 * through IKoneHomeFloorProxyService by the node id taken from the view, converts it into
 * TreeNodeData, and serves delete, edit and open-document requests for that node. The record
 * loaded by GetNodeDataFromDatasource is cached in _koneHomeFloor, and the editable and deletable
 * checks depend on that cache, so both answer false until a load succeeds. Deleting, adding and
 * opening the document each re-read the record by id instead of using the cache. The load, delete,
 * add and document methods catch exceptions, keep them in LastException and, where they return a
 * value, signal the failure through it.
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
    // 'KoneHomeFloor' node view presenter
    public class KoneHomeFloorTreeNodeViewPresenter : TreeNodeViewPresenter<IKoneHomeFloorTreeNodeView>, IKoneHomeFloorTreeNodeViewPresenter, IKoneHomeFloorTreeNodeViewEvents
    {
        /// <summary>
        /// One constant feeds both the image registered in _usedNodeImages and the ImageKey set on
        /// every TreeNodeData here, keeping the two equal.
        /// </summary>
        private const string KONE_HOME_FLOOR_IMAGE_KEY = "kone_home_floor";

        /// <summary>
        /// Created once in the constructor; GetUsedNodeImages hands back this same array reference
        /// each time.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        private AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Written by EditDialogResultCallback and read by ShowModalEditingView once the dialog
        /// call has returned.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;
        /// <summary>
        /// Record from the most recent GetNodeDataFromDatasource; null before any load or when the
        /// id was not found. If loading throws, the earlier value stays.
        /// </summary>
        private KoneHomeFloor _koneHomeFloor;

        /*ctor*/
        public KoneHomeFloorTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            // The icon comes from the system image service using the
            // SystemObjectRegEx.KoneHomeFloor code, the same code that SystemObjectCode reports.
            _usedNodeImages = new[]
                                  {
                                      new TreeNodeImage
                                          {
                                              // Get current KoneHomeFloor image.
                                              Image = GetSystemImageService().GetRasterSystemObjectImage((short) SystemObjectRegEx.KoneHomeFloor),
                                              Key = KONE_HOME_FLOOR_IMAGE_KEY
                                          }
                                  };
        }

        /// <summary>
        /// Fetches the record for the view's node id, caches it and builds NodeData. The result is
        /// NotFound when the proxy returns null, Ok once NodeData is assigned, and Exception for
        /// anything thrown, including from GetNodeId, with the exception saved in LastException.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var koneHomeFloorProxyService = serverProxy.GetService<IKoneHomeFloorProxyService>();

            try
            {
                var id = (int)View.GetNodeId();

                _koneHomeFloor = koneHomeFloorProxyService.GetById(id);

                // The cache is null at this point, so the node becomes neither editable nor
                // deletable, while NodeData is left as it was.
                if (_koneHomeFloor == null) return GetDataFromDatasourceResult.NotFound;

                // ChildNodesCount is fixed at 0 because the node is a leaf. ForeColor is Gray in
                // every case, but UseFontStyle and UseForeColor copy Missed. A missed floor is
                // drawn gray with strikeout and underline; any other floor has Regular style and
                // both flags false.
                NodeData = new TreeNodeData
                               {
                                   Caption = _koneHomeFloor.Name.PrefixWith(_koneHomeFloor.ID),
                                   ChildNodesCount = 0,
                                   Id = _koneHomeFloor.ID,
                                   ImageKey  = KONE_HOME_FLOOR_IMAGE_KEY,
                                   UseFontStyle = _koneHomeFloor.Missed,
                                   FontStyle = _koneHomeFloor.Missed ? FontStyle.Strikeout | FontStyle.Underline : FontStyle.Regular,
                                   UseForeColor = _koneHomeFloor.Missed,
                                   ForeColor = Color.Gray,
                                   ViewType = typeof (IKoneHomeFloorTreeNodeView)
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
            // Returns false without asking the base class while no record is cached.
            return _koneHomeFloor != null && base.IsSelectedEditableNode();
        }

        public override bool IsSelectedDeletableNode()
        {
            if (_koneHomeFloor == null) return false;

            // Requires a Missed record, a non-null CurrentOperator and read-write access for that
            // operator. For example, a floor that is not Missed cannot be deleted even with full
            // access.
            return _koneHomeFloor.Missed && CurrentOperator != null && HasCurrentOperatorNodeReadWriteAccessLevel;
        }

        /// <summary>
        /// Fetches the record again by node id, records the current operator in UpdatedBy, and
        /// deletes it, forwarding DeleteWithAutoUnlink to the proxy.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {

            var serverProxy = Services.GetService<IServerProxy>();
            var koneHomeFloorProxyService = serverProxy.GetService<IKoneHomeFloorProxyService>();

            try
            {
                var id = (int)View.GetNodeId();

                var koneHomeFloor = koneHomeFloorProxyService.GetById(id);

                // A floor already removed on the server gives NotSelected, not a failure code.
                if (koneHomeFloor == null) return DeleteSelectedRowDataFromDatasourceResult.NotSelected;

                // Must run before Delete so the operator id travels with the delete. A null
                // CurrentOperator throws here and falls through to the generic Exception result.
                koneHomeFloor.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                koneHomeFloorProxyService.Delete(koneHomeFloor, DeleteWithAutoUnlink);

                // Only reached when Delete returned normally, so LastDeletedRowId is untouched on
                // failure.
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
        /// Mirrors DeleteNodeDataFromDatasource, but passes true as the third Delete argument and
        /// reports every failure as the single Exception result.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var koneHomeFloorProxyService = serverProxy.GetService<IKoneHomeFloorProxyService>();

            try
            {
                var id = (int)View.GetNodeId();

                var koneHomeFloor = koneHomeFloorProxyService.GetById(id);

                if (koneHomeFloor == null) return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.NotSelected;

                koneHomeFloor.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                koneHomeFloorProxyService.Delete(koneHomeFloor, DeleteWithAutoUnlink, true);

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
        /// Builds NodeData for the floor identified by LastAddedRowId, which must be set before
        /// this call, and then defers to the base implementation.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var koneHomeFloorProxyService = serverProxy.GetService<IKoneHomeFloorProxyService>();

            try
            {
                var newKoneHomeFloor = koneHomeFloorProxyService.GetById(LastAddedRowId);

                // No Missed styling is applied here, unlike the load method. A null result from
                // GetById makes the Name access throw; the catch stores the exception and the base
                // call does not run.
                NodeData = new TreeNodeData
                               {
                                   Caption = newKoneHomeFloor.Name.PrefixWith(newKoneHomeFloor.ID),
                                   ChildNodesCount = 0,
                                   Id = newKoneHomeFloor.ID,
                                   ImageKey = KONE_HOME_FLOOR_IMAGE_KEY,
                                   ViewType = typeof (IKoneHomeFloorTreeNodeView)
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

            // Waits for the user's answer; true becomes Yes and false becomes No, with no third
            // outcome.
            var isConfirmed = viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.KoneHomeFloorDeleteConfirmation,
                                                           StandardMessageBoxTitles.Confirmation);

            return isConfirmed ? AcceptQueryMessageDialogResult.Yes : AcceptQueryMessageDialogResult.No;
        }

        /// <summary>
        /// Creates a new edit presenter keyed by the id string, and updates LastUpdatedRowId only
        /// when the dialog result is Changed.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            var id = (int)View.GetNodeId();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            var editViewPresenter = viewPresenterManager.CreatePresenterInstance<IKoneHomeFloorEditViewPresenter>(id.ToString());

            editViewPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = id});

            // Depends on ShowDialog calling the callback before it returns. Otherwise the value
            // left by a previous edit, or the enum default, is what gets returned.
            if (_modalEditingViewResult == EditViewDialogResult.Changed)
            {
                LastUpdatedRowId = id;
            }

            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            // Unboxes the result object; anything other than an EditViewDialogResult throws
            // InvalidCastException.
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
            var koneHomeFloorProxyService = serverProxy.GetService<IKoneHomeFloorProxyService>();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            // An existing master-details presenter for this id string is reused, and a new one is
            // created only when the lookup returns null, so the same floor never gets two
            // presenters.
            var masterDetailsPresenter = viewPresenterManager.GetPresenterInstance<IKoneHomeFloorMasterDetailsViewPresenter>(id.ToString()) ??
                                         viewPresenterManager.CreatePresenterInstance<IKoneHomeFloorMasterDetailsViewPresenter>(id.ToString());

            try
            {
                // Errors from the presenter lookup above are not caught here and reach the caller.
                // From this point, failures, including a null floor when Name is read, end up in
                // LastException and the view is not shown.
                var koneHomeFloor = koneHomeFloorProxyService.GetById(id);

                var viewParameters = new MasterDetailsViewParameters
                {
                    Id = id,
                    Caption = koneHomeFloor.Name,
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
            // No children to fetch; the node is always a leaf.
            return GetDataFromDatasourceResult.Ok;
        }

        public IKoneHomeFloorTreeNodeView View
        {
            // Replaces the base View with a typed accessor; the cast throws if the base view is of
            // another type.
            get { return (IKoneHomeFloorTreeNodeView) base.View; }
            set { base.View = value; }
        }

        public TreeNodeData GetNodeData()
        {
            // Updates from the datasource through the current state before returning, so callers
            // get fresh NodeData.
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }

        public override short SystemObjectCode
        {
            // Matches the code used for the node icon in the constructor.
            get { return (short) SystemObjectRegEx.KoneHomeFloor; }
        }

        protected override bool SortChildsByCaption
        {
            get
            {
                // Asks the server for the sort setting on every access; nothing is cached, so a
                // changed setting applies at the next read.
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();

                SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();

                return sortByField == SortByField.Alphabetically;
            }
        }
    }
}
