/*
 * Two presenters for tree nodes, one for KoneTimeZone entities and one for KonePersonCategory
 * entities, built on the same pattern. Each loads its entity through a proxy service obtained from
 * IServerProxy, turns it into a leaf TreeNodeData, and answers the tree's questions about editing
 * and deleting. The entity cached by GetNodeDataFromDatasource is what IsSelectedEditableNode and
 * IsSelectedDeletableNode test, so those answers depend on an earlier load. Deleting, editing and
 * opening the document view each read the node id from the view again and fetch the entity fresh
 * instead of using the cache. Most failures are caught, stored in LastException and reported as a
 * result value rather than thrown.
 */
using System;
using System.Drawing;
using System.Diagnostics.Contracts;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Domain.Core;
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Presenter for one time-zone node. The node is always a leaf: NodeData sets ChildNodesCount
    /// to 0, and GetChildNodesDataFromDatasource loads nothing.
    /// </summary>
    public class KoneTimeZoneTreeNodeViewPresenter
        : TreeNodeViewPresenter<IKoneTimeZoneTreeNodeView>
        , IKoneTimeZoneTreeNodeViewPresenter
        , IKoneTimeZoneTreeNodeViewPresenterActions
        , IKoneTimeZoneTreeNodeViewPresenterCommandStates
        , IKoneTimeZoneTreeNodeViewPresenterFSM, IKoneTimeZoneTreeNodeViewEvents
    {
        #region Constructor

        /// <summary>
        /// The services and run parameters go to the base presenter first, so GetSystemImageService
        /// is usable here.
        /// </summary>
        public KoneTimeZoneTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Built once and returned by GetUsedNodeImages. Its single Key equals the ImageKey set
            // in every NodeData below, which is how the tree matches this image to the node.
            _usedNodeImages = new TreeNodeImage[]
				{
					new TreeNodeImage { Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(KONE_TIME_ZONE_SYSTEM_OBJECT_CODE), Key = KONE_TIME_ZONE_IMAGE_KEY },
				};
        }

        #endregion

        #region ITreeNodeViewPresenter Members

        /// <summary>
        /// Reloads the node's entity by the id the view reports and rebuilds NodeData from it. It
        /// returns Success, Fail_DataSourceObjectNotFound when the proxy returns null, or Fail with
        /// the exception kept in LastException.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IKoneTimeZoneProxyService ikonetimezoneProxyService = serverProxy.GetService<IKoneTimeZoneProxyService>();
            try
            {
                // The id read and its cast happen inside the try, so a failure here ends as Fail
                // rather than escaping.
                Int32 nodeId = (Int32)View.GetNodeId();
                // The result is cached in _koneTimeZone for the editable and deletable checks. A
                // not-found result stores null, so both checks then answer false.
                _koneTimeZone = ikonetimezoneProxyService.GetById(nodeId);
                if (_koneTimeZone == null) //deleted from datasource (possibly by another user)
                    return GetDataFromDatasourceResult.Fail_DataSourceObjectNotFound;

                // Styling depends only on Missed. With Missed true the caption is italic and
                // struck out, and the gray ForeColor is applied. With false the style is Regular,
                // and UseFontStyle and UseForeColor are false, so the gray is set but not used.
                NodeData = new TreeNodeData
                {
                    Caption = _koneTimeZone.Name.PrefixWith(_koneTimeZone.ID),
                    ChildNodesCount = 0,
                    Id = _koneTimeZone.ID,
                    ImageKey = KONE_TIME_ZONE_IMAGE_KEY,
                    UseFontStyle = _koneTimeZone.Missed,
                    FontStyle = _koneTimeZone.Missed ? FontStyle.Italic | FontStyle.Strikeout : FontStyle.Regular,
                    UseForeColor = _koneTimeZone.Missed,
                    ForeColor = Color.Gray,
                    ViewType = typeof(IKoneTimeZoneTreeNodeView),
                };
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Fail;
            }

        }

        /// <summary>
        /// Requires a loaded entity: before a successful GetNodeDataFromDatasource, or after a
        /// not-found result, this is false whatever the base says.
        /// </summary>
        public override Boolean IsSelectedEditableNode()
        {
            return _koneTimeZone != null &&
                   base.IsSelectedEditableNode();
        }

        /// <summary>
        /// Only an entity whose Missed flag is set may be deleted. It also needs a current operator
        /// with read-write access to the node.
        /// </summary>
        public override Boolean IsSelectedDeletableNode()
        {
            if (_koneTimeZone == null
                || !_koneTimeZone.Missed)
                return false;
            return CurrentOperator != null &&
                   HasCurrentOperatorNodeReadWriteAccessLevel;
        }

        /// <summary>
        /// Deletes the selected entity and maps each known failure type to its own result value.
        /// LastDeletedRowId is set only after Delete returns without throwing.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IKoneTimeZoneProxyService ikonetimezoneProxyService = serverProxy.GetService<IKoneTimeZoneProxyService>();
            try
            {
                Int32 nodeId = (Int32)View.GetNodeId();
                // Fetched again rather than taken from _koneTimeZone, so the delete acts on the
                // current server copy.
                KoneTimeZone ikonetimezone = ikonetimezoneProxyService.GetById(nodeId);
                if (ikonetimezone == null) //deleted from datasource (possibly by another user)
                    return DeleteSelectedRowDataFromDatasourceResult.Fail_DataSourceObjectNotFound;
                // The current operator is recorded as the modifier before the delete call. If
                // CurrentOperator is null, the exception is caught below as plain Fail.
                ikonetimezone.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                // The third argument is false here; the method below passes true and is otherwise
                // the same up to its error handling.
                ikonetimezoneProxyService.Delete(ikonetimezone, DeleteWithAutoUnlink, false);
                LastDeletedRowId = nodeId;
                return DeleteSelectedRowDataFromDatasourceResult.Success;
            }
            catch (OptimisticConcurrencyException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Fail_OptimisticConcurrency;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Fail_DeleteViolation;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Fail_UnlinkViolation;
            }
            catch (Exception ex)
            {
                // Catch clauses run from specific to general, so this one receives only what the
                // three typed clauses above did not match.
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Fail;
            }
        }

        /// <summary>
        /// Same steps as DeleteNodeDataFromDatasource but with true as the last Delete argument.
        /// Every exception is collapsed into a single Fail result.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IKoneTimeZoneProxyService ikonetimezoneProxyService = serverProxy.GetService<IKoneTimeZoneProxyService>();
            try
            {
                Int32 nodeId = (Int32)View.GetNodeId();
                KoneTimeZone ikonetimezone = ikonetimezoneProxyService.GetById(nodeId);
                if (ikonetimezone == null) //deleted from datasource (possibly by another user)
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Fail_DataSourceObjectNotFound;
                ikonetimezone.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                ikonetimezoneProxyService.Delete(ikonetimezone, DeleteWithAutoUnlink, true);
                LastDeletedRowId = nodeId;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Fail;
            }
        }

        /// <summary>
        /// Returns the array built in the constructor, not a copy, so callers share the same
        /// instance.
        /// </summary>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// No adding dialog is shown; OK is returned immediately.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            return AddViewDialogResult.OK;
        }

        public override void AddChildNodeAndSelectIt()
        {
#pragma warning disable 618
            // Warning 618 concerns use of a member marked Obsolete; it is disabled only around
            // this method body.
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IKoneTimeZoneProxyService ikonetimezoneProxyService = serverProxy.GetService<IKoneTimeZoneProxyService>();
            try
            {
                // Uses LastAddedRowId, not the view's node id. If GetById returns null, reading
                // Name throws, the exception goes to LastException, and the base call is skipped.
                KoneTimeZone ikonetimezone = ikonetimezoneProxyService.GetById(LastAddedRowId);
                // Unlike GetNodeDataFromDatasource, this NodeData sets no Missed-based font or
                // color, so the new node starts with default styling.
                NodeData = new TreeNodeData
                {
                    Caption = ikonetimezone.Name.PrefixWith(ikonetimezone.ID),
                    ChildNodesCount = 0,
                    Id = ikonetimezone.ID,
                    ImageKey = KONE_TIME_ZONE_IMAGE_KEY,
                    ViewType = typeof(IKoneTimeZoneTreeNodeView),
                };
                // Runs only after NodeData holds the new entity, so the base adds the node built
                // just above.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
#pragma warning restore 618
        }


        /// <summary>
        /// Maps the confirmation answer to Yes when true and No otherwise. No exception handling
        /// here, unlike the data methods.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();
            return viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.KoneTimeZoneDeleteConfirmation, StandardMessageBoxTitles.Confirmation) ? AcceptQueryMessageDialogResult.Yes : AcceptQueryMessageDialogResult.No;
        }

        /// <summary>
        /// Opens the edit dialog for the node and returns the result the dialog's callback stored.
        /// The id read is outside any try, so failures here propagate to the caller.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            Int32 nodeId = (Int32)View.GetNodeId();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IKoneTimeZoneEditViewPresenter ikonetimezoneEditViewPresenter = viewPresenterManager.CreatePresenterInstance<IKoneTimeZoneEditViewPresenter>(nodeId.ToString());
            // The callback writes _modalEditingViewResult. The value checked next is whatever the
            // callback stored last; if it has not run, the field keeps its earlier value, which is
            // the enum default on first use.
            ikonetimezoneEditViewPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = nodeId }, null);
            if (_modalEditingViewResult == EditViewDialogResult.Success)
            {
                // LastUpdatedRowId is set only on Success, so a cancelled or failed edit leaves it
                // unchanged.
                this.LastUpdatedRowId = nodeId;
            }

            return _modalEditingViewResult;
        }

        /// <summary>
        /// Unboxes the dialog result. A value that is not an EditViewDialogResult would throw
        /// InvalidCastException here.
        /// </summary>
        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        /// <summary>
        /// Opens the master-details view for the node. The presenter lookup is outside the try;
        /// only the fetch and ShowView failures are caught.
        /// </summary>
        public override void ShowDocumentView()
        {
            Int32 nodeId = (Int32)View.GetNodeId();
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IKoneTimeZoneProxyService ikonetimezoneProxyService = serverProxy.GetService<IKoneTimeZoneProxyService>();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // Presenters are keyed by the node id as a string. An existing instance for this id is
            // reused, so opening the same node twice does not create a second presenter.
            IKoneTimeZoneMasterDetailsViewPresenter ikonetimezoneMasterDetailsViewPresenter =
                viewPresenterManager.GetPresenterInstance<IKoneTimeZoneMasterDetailsViewPresenter>(nodeId.ToString()) ??
                viewPresenterManager.CreatePresenterInstance<IKoneTimeZoneMasterDetailsViewPresenter>(nodeId.ToString());

            try
            {
                // A null result makes the Name read throw, and the exception is kept in
                // LastException without showing the view.
                var ikonetimezone = ikonetimezoneProxyService.GetById(nodeId);
                var masterDetailsViewParameters = new MasterDetailsViewParameters
                {
                    ParametersType = default(MasterDetailsViewParametersType),
                    Id = nodeId,
                    Caption = ikonetimezone.Name,
                };
                ikonetimezoneMasterDetailsViewPresenter.ShowView(ShowMode.Default, masterDetailsViewParameters, null);
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Leaf node: reports Success without loading anything.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            return GetDataFromDatasourceResult.Success;
        }

        #endregion

        #region IBaseTreeNodeViewPresenter Members

        /// <summary>
        /// Hides the base View with the typed interface; the getter casts, so a base view of
        /// another type throws InvalidCastException.
        /// </summary>
        public new IKoneTimeZoneTreeNodeView View
        {
            get { return (IKoneTimeZoneTreeNodeView)base.View; }
            set { base.View = value; }
        }

        #endregion

        #region ISubmittableTreeNodeViewPresenter Members

        /// <summary>
        /// NodeData is returned after the current state's refresh has run, so it holds whatever
        /// that refresh last stored.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }
        #endregion

        #region ISystemObject Members

        /// <summary>
        /// Returns the same code the constructor uses to fetch this node's image.
        /// </summary>
        public override Int16 SystemObjectCode
        {
            get
            {
                return KONE_TIME_ZONE_SYSTEM_OBJECT_CODE;
            }
        }

        #endregion

        #region Privat Members

        /// <summary>
        /// Asks the server on every read, with no caching. True only when the configured field is
        /// Name; any other field gives false.
        /// </summary>
        protected override Boolean SortChildsByCaption
        {
            get
            {
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();
                SortByField sortBy = systemParametersService.GetNavigationTreeSortByField();
                return sortBy == SortByField.Name;
            }
        }

        #endregion

        #region Fields

        /// <summary>
        /// Shared by the constructor's image entry and by each NodeData, tying the node to its
        /// image.
        /// </summary>
        private const String KONE_TIME_ZONE_IMAGE_KEY = "kone_time_zone";
        /// <summary>
        /// Used both for SystemObjectCode and for the raster image lookup in the constructor.
        /// </summary>
        private const Int16 KONE_TIME_ZONE_SYSTEM_OBJECT_CODE = 2146;
        private readonly TreeNodeImage[] _usedNodeImages;
        private AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Written only by EditDialogResultCallback and read by ShowModalEditingView. It persists
        /// between dialogs, so an earlier result can remain if a later callback does not fire.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;
        /// <summary>
        /// Set only by GetNodeDataFromDatasource and null until a load succeeds.
        /// </summary>
        private KoneTimeZone _koneTimeZone;
        #endregion
    }

    /// <summary>
    /// Presenter for one person-category node. It follows the same steps as the time-zone presenter
    /// above, with its own proxy service, image key, code and confirmation message.
    /// </summary>
    public class KonePersonCategoryTreeNodeViewPresenter
        : TreeNodeViewPresenter<IKonePersonCategoryTreeNodeView>
        , IKonePersonCategoryTreeNodeViewPresenter
        , IKonePersonCategoryTreeNodeViewPresenterActions
        , IKonePersonCategoryTreeNodeViewPresenterCommandStates
        , IKonePersonCategoryTreeNodeViewPresenterFSM, IKonePersonCategoryTreeNodeViewEvents
    {
        #region Constructor

        public KonePersonCategoryTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Holds one entry, keyed by the same constant this class writes into
            // NodeData.ImageKey.
            _usedNodeImages = new TreeNodeImage[]
				{
					new TreeNodeImage { Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(KONE_PERSON_CATEGORY_SYSTEM_OBJECT_CODE), Key = KONE_PERSON_CATEGORY_IMAGE_KEY },
				};
        }

        #endregion

        #region ITreeNodeViewPresenter Members

        /// <summary>
        /// Fetches the category by the view's id, caches it in _konePersonCategory, and fills
        /// NodeData. It reports Fail_DataSourceObjectNotFound for null and Fail for any caught
        /// exception.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IKonePersonCategoryProxyService ikonepersoncategoryProxyService = serverProxy.GetService<IKonePersonCategoryProxyService>();
            try
            {
                Int32 nodeId = (Int32)View.GetNodeId();
                // A null result is stored before returning, which clears any entity cached by an
                // earlier load.
                _konePersonCategory = ikonepersoncategoryProxyService.GetById(nodeId);
                if (_konePersonCategory == null) //deleted from datasource (possibly by another user)
                    return GetDataFromDatasourceResult.Fail_DataSourceObjectNotFound;

                // With Missed true, for example, the caption is drawn italic, struck out and gray;
                // with Missed false, Regular style and no color override.
                NodeData = new TreeNodeData
                {
                    Caption = _konePersonCategory.Name.PrefixWith(_konePersonCategory.ID),
                    ChildNodesCount = 0,
                    Id = _konePersonCategory.ID,
                    ImageKey = KONE_PERSON_CATEGORY_IMAGE_KEY,
                    UseFontStyle = _konePersonCategory.Missed,
                    FontStyle = _konePersonCategory.Missed ? FontStyle.Italic | FontStyle.Strikeout : FontStyle.Regular,
                    UseForeColor = _konePersonCategory.Missed,
                    ForeColor = Color.Gray,
                    ViewType = typeof(IKonePersonCategoryTreeNodeView),
                };
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Fail;
            }

        }

        /// <summary>
        /// False until a category has been loaded, regardless of the base check.
        /// </summary>
        public override Boolean IsSelectedEditableNode()
        {
            return _konePersonCategory != null &&
                   base.IsSelectedEditableNode();
        }

        /// <summary>
        /// A category is deletable only when Missed is true and a current operator has read-write
        /// access to the node.
        /// </summary>
        public override Boolean IsSelectedDeletableNode()
        {
            if (_konePersonCategory == null
                || !_konePersonCategory.Missed)
                return false;
            return CurrentOperator != null &&
                   HasCurrentOperatorNodeReadWriteAccessLevel;
        }

        /// <summary>
        /// Result mapping: a concurrency exception gives Fail_OptimisticConcurrency, a delete
        /// transaction failure Fail_DeleteViolation, an unlink failure Fail_UnlinkViolation, and
        /// anything else Fail.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IKonePersonCategoryProxyService ikonepersoncategoryProxyService = serverProxy.GetService<IKonePersonCategoryProxyService>();
            try
            {
                Int32 nodeId = (Int32)View.GetNodeId();
                KonePersonCategory ikonepersoncategory = ikonepersoncategoryProxyService.GetById(nodeId);
                if (ikonepersoncategory == null) //deleted from datasource (possibly by another user)
                    return DeleteSelectedRowDataFromDatasourceResult.Fail_DataSourceObjectNotFound;
                // Attributes the change to the current operator before deleting. A null operator
                // ends in the generic Fail branch.
                ikonepersoncategory.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                // Passes false as the final argument; the variant below passes true.
                ikonepersoncategoryProxyService.Delete(ikonepersoncategory, DeleteWithAutoUnlink, false);
                LastDeletedRowId = nodeId;
                return DeleteSelectedRowDataFromDatasourceResult.Success;
            }
            catch (OptimisticConcurrencyException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Fail_OptimisticConcurrency;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Fail_DeleteViolation;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Fail_UnlinkViolation;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Fail;
            }
        }

        /// <summary>
        /// Differs from the method above only in the true final Delete argument and a single
        /// catch-all result.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IKonePersonCategoryProxyService ikonepersoncategoryProxyService = serverProxy.GetService<IKonePersonCategoryProxyService>();
            try
            {
                Int32 nodeId = (Int32)View.GetNodeId();
                KonePersonCategory ikonepersoncategory = ikonepersoncategoryProxyService.GetById(nodeId);
                if (ikonepersoncategory == null) //deleted from datasource (possibly by another user)
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Fail_DataSourceObjectNotFound;
                ikonepersoncategory.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                ikonepersoncategoryProxyService.Delete(ikonepersoncategory, DeleteWithAutoUnlink, true);
                // Recorded only when Delete returned normally.
                LastDeletedRowId = nodeId;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Fail;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Nothing is shown; the add is reported as OK at once.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            return AddViewDialogResult.OK;
        }

        /// <summary>
        /// Builds NodeData for the row named by LastAddedRowId and hands it to the base to add and
        /// select. Any exception, including one from a null fetch, is stored and the base call is
        /// skipped.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
#pragma warning disable 618
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IKonePersonCategoryProxyService ikonepersoncategoryProxyService = serverProxy.GetService<IKonePersonCategoryProxyService>();
            try
            {
                KonePersonCategory ikonepersoncategory = ikonepersoncategoryProxyService.GetById(LastAddedRowId);
                // No Missed styling is applied here, so the added node is drawn with defaults
                // until the next full load.
                NodeData = new TreeNodeData
                {
                    Caption = ikonepersoncategory.Name.PrefixWith(ikonepersoncategory.ID),
                    ChildNodesCount = 0,
                    Id = ikonepersoncategory.ID,
                    ImageKey = KONE_PERSON_CATEGORY_IMAGE_KEY,
                    ViewType = typeof(IKonePersonCategoryTreeNodeView),
                };
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
#pragma warning restore 618
        }


        /// <summary>
        /// Returns Yes only when the confirmation query returns true.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();
            return viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.KonePersonCategoryDeleteConfirmation, StandardMessageBoxTitles.Confirmation) ? AcceptQueryMessageDialogResult.Yes : AcceptQueryMessageDialogResult.No;
        }

        /// <summary>
        /// Shows the category edit dialog keyed by the node id and marks the row as updated only
        /// when the stored result is Success.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            Int32 nodeId = (Int32)View.GetNodeId();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IKonePersonCategoryEditViewPresenter ikonepersoncategoryEditViewPresenter = viewPresenterManager.CreatePresenterInstance<IKonePersonCategoryEditViewPresenter>(nodeId.ToString());
            // The result arrives through EditDialogResultCallback, which fills
            // _modalEditingViewResult before the check below can see it.
            ikonepersoncategoryEditViewPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = nodeId }, null);
            if (_modalEditingViewResult == EditViewDialogResult.Success)
            {
                this.LastUpdatedRowId = nodeId;
            }

            return _modalEditingViewResult;
        }

        /// <summary>
        /// Stores the boxed dialog result for ShowModalEditingView to read.
        /// </summary>
        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        /// <summary>
        /// Opens the category's master-details view, reusing a presenter already registered for
        /// this id when one exists.
        /// </summary>
        public override void ShowDocumentView()
        {
            Int32 nodeId = (Int32)View.GetNodeId();
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IKonePersonCategoryProxyService ikonepersoncategoryProxyService = serverProxy.GetService<IKonePersonCategoryProxyService>();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IKonePersonCategoryMasterDetailsViewPresenter ikonepersoncategoryMasterDetailsViewPresenter =
                viewPresenterManager.GetPresenterInstance<IKonePersonCategoryMasterDetailsViewPresenter>(nodeId.ToString()) ??
                viewPresenterManager.CreatePresenterInstance<IKonePersonCategoryMasterDetailsViewPresenter>(nodeId.ToString());

            try
            {
                // Fetched only for its Name, used as the caption. A null entity throws, and the
                // exception is caught below.
                var ikonepersoncategory = ikonepersoncategoryProxyService.GetById(nodeId);
                var masterDetailsViewParameters = new MasterDetailsViewParameters
                {
                    ParametersType = default(MasterDetailsViewParametersType),
                    Id = nodeId,
                    Caption = ikonepersoncategory.Name,
                };
                ikonepersoncategoryMasterDetailsViewPresenter.ShowView(ShowMode.Default, masterDetailsViewParameters, null);
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// No children to load; this always reports Success.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            return GetDataFromDatasourceResult.Success;
        }

        #endregion

        #region IBaseTreeNodeViewPresenter Members

        /// <summary>
        /// Typed view over base.View. Assigning passes straight to the base, and reading casts
        /// back.
        /// </summary>
        public new IKonePersonCategoryTreeNodeView View
        {
            get { return (IKonePersonCategoryTreeNodeView)base.View; }
            set { base.View = value; }
        }

        #endregion

        #region ISubmittableTreeNodeViewPresenter Members

        /// <summary>
        /// Triggers the current state's refresh first, so the returned NodeData reflects that
        /// refresh.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }
        #endregion

        #region ISystemObject Members

        /// <summary>
        /// Same constant used to look up this node's raster image.
        /// </summary>
        public override Int16 SystemObjectCode
        {
            get
            {
                return KONE_PERSON_CATEGORY_SYSTEM_OBJECT_CODE;
            }
        }

        #endregion

        #region Privat Members

        /// <summary>
        /// Read fresh from the server on each access. True when the sort field is Name, false for
        /// any other value.
        /// </summary>
        protected override Boolean SortChildsByCaption
        {
            get
            {
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();
                SortByField sortBy = systemParametersService.GetNavigationTreeSortByField();
                return sortBy == SortByField.Name;
            }
        }

        #endregion

        #region Fields

        /// <summary>
        /// Must match the Key in _usedNodeImages for the node's image to be found.
        /// </summary>
        private const String KONE_PERSON_CATEGORY_IMAGE_KEY = "kone_person_category";
        private const Int16 KONE_PERSON_CATEGORY_SYSTEM_OBJECT_CODE = 2143;
        private readonly TreeNodeImage[] _usedNodeImages;
        private AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Carries the last edit dialog result across calls. Only the callback assigns it.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;
        /// <summary>
        /// Cache filled by GetNodeDataFromDatasource and read by the editable and deletable checks.
        /// </summary>
        private KonePersonCategory _konePersonCategory;
        #endregion
    }
}
