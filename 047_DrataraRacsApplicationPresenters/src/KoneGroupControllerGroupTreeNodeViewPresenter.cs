/*
 * Presents one group-controller-group record as a leaf in a navigation tree. It loads the record
 * through the server proxy by the view's node id and turns it into TreeNodeData, then handles
 * deletion, editing, delete confirmation and opening the master-details view. The record cached by
 * the load call is shared state: until a load succeeds it is null, and both the editable and
 * deletable checks then answer false. Failures are not rethrown. Each method stores the exception
 * in LastException and reports a result value to the base presenter, or simply returns for the
 * void methods.
 */
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.Core.Permissions;
using Dratara.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Views.Core;
using Dratara.Domain.Common.Common;
using Dratara.Domain.Common.Core.Permissions;
using Dratara.Domain.Communication.Communication;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using System;
using System.Drawing;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

// #auto_generated_manual_update#

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// A leaf node: both data builders set ChildNodesCount to 0, and loading children reports
    /// success without fetching anything.
    /// </summary>
    public class KoneGroupControllerGroupTreeNodeViewPresenter : TreeNodeViewPresenter<IKoneGroupControllerGroupTreeNodeView>,
                                                            IKoneGroupControllerGroupTreeNodeViewPresenter, IKoneGroupControllerGroupTreeNodeViewEvents
    {
        private AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Written by EditDialogResultCallback and read by ShowModalEditingView right after
        /// ShowDialog returns, so the callback must have run by then.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;
        private UpdateViewDialogResult _modalUpdatingViewResult;

        /// <summary>
        /// The record from the last successful GetById in GetNodeDataFromDatasource. It is null
        /// before the first load and after a lookup finds nothing. If a load throws, the previous
        /// value stays.
        /// </summary>
        private KoneGroupControllerGroup _koneGroupControllerGroups;

        #region Supported States (Node Transitions)

        public ITreeNodeViewState StateUpdating { get; }

        #endregion Supported States (Node Transitions)

        /// <summary>
        /// Must match between NodeData.ImageKey and the key registered in _usedNodeImages, or the
        /// node would not find its icon.
        /// </summary>
        private const String KONE_GROUP_IMAGE_KEY = "kone_group_controller_group";

        /// <summary>
        /// Built once per presenter and handed out unchanged by GetUsedNodeImages.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        public KoneGroupControllerGroupTreeNodeViewPresenter(IServiceProvider services, String viewRunParameters)
            : base(services, viewRunParameters)
        {
            // #user_code#

            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    // The image is looked up by the overridden SystemObjectCode, so the icon
                    // follows that code rather than anything in the record.
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCode, null),
                    Key = KONE_GROUP_IMAGE_KEY
                }
            };
        }

        /// <summary>
        /// Refreshes NodeData from the datasource and maps the outcome to DataLoaded, RowDeleted
        /// (record not found) or Failed (any exception).
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy proxyService = Services.GetService<IServerProxy>();
            IKoneGroupControllerGroupProxyService koneGroupControllerGroupDataProxyService = proxyService.GetService<IKoneGroupControllerGroupProxyService>();

            try
            {
                // Unboxing to Int32 throws if the node id is boxed as another type; the catch
                // below turns that into Failed.
                Int32 id = (Int32)View.GetNodeId();

                _koneGroupControllerGroups = koneGroupControllerGroupDataProxyService.GetById(id);

                // A missing record leaves the cached field null, which also disables editing and
                // deleting for this node.
                if (_koneGroupControllerGroups == null)
                    return GetDataFromDatasourceResult.RowDeleted;

                // The caption joins the record's name with its ID through PrefixWith. Gray text
                // distinguishes nodes loaded here from those built in AddChildNodeAndSelectIt,
                // which set no ForeColor.
                NodeData = new TreeNodeData
                {
                    Caption = _koneGroupControllerGroups.Name.PrefixWith(_koneGroupControllerGroups.ID),
                    ChildNodesCount = 0,
                    Id = _koneGroupControllerGroups.ID,
                    ImageKey = KONE_GROUP_IMAGE_KEY,
                    ForeColor = Color.Gray,
                    ViewType = typeof(IKoneGroupControllerGroupTreeNodeView)
                };

                return GetDataFromDatasourceResult.DataLoaded;
            }
            catch (Exception ex)
            {
                // Kept so the caller can report the cause after seeing Failed.
                LastException = ex;
                return GetDataFromDatasourceResult.Failed;
            }
        }

        /// <summary>
        /// The base check only counts once this presenter has a loaded record.
        /// </summary>
        public override bool IsSelectedEditableNode()
        {
            return _koneGroupControllerGroups != null && base.IsSelectedEditableNode();
        }

        /// <summary>
        /// Unlike the edit check, this does not consult the base class. It needs a loaded record, a
        /// logged-in operator and read-write access to the node.
        /// </summary>
        public override bool IsSelectedDeletableNode()
        {
            if (_koneGroupControllerGroups == null)
                return false;

            if (CurrentOperator == null)
                return false;

            return HasCurrentOperatorNodeReadWriteAccessLevel;
        }

        #region datasource

        /// <summary>
        /// Fetches the row again instead of using the cached record, so a row removed since the
        /// node loaded is reported as RowAlreadyDeleted rather than failing.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy proxyService = Services.GetService<IServerProxy>();
            IKoneGroupControllerGroupProxyService koneGroupControllerGroupDataProxyService = proxyService.GetService<IKoneGroupControllerGroupProxyService>();

            try
            {
                Int32 id = (Int32)View.GetNodeId();

                KoneGroupControllerGroup koneGroupControllerGroup = koneGroupControllerGroupDataProxyService.GetById(id);
                if(koneGroupControllerGroup == null)
                    return DeleteSelectedRowDataFromDatasourceResult.RowAlreadyDeleted;

                // Records who deleted the row. With no current operator this throws a
                // NullReferenceException, which ends up as Failed.
                koneGroupControllerGroup.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                // Passes false as the third argument, whereas the variant without concurrency
                // handling passes true.
                koneGroupControllerGroupDataProxyService.Delete(koneGroupControllerGroup, DeleteWithAutoUnlink, false);

                // Set only after Delete returns, so a failed delete leaves the previous value.
                LastDeletedRowId = id;

                return DeleteSelectedRowDataFromDatasourceResult.RowDeleted;
            }
            catch (OptimisticConcurrencyException ex)
            {
                // The specific exception types must be caught before Exception, otherwise C#
                // rejects them as unreachable. This order is what lets each one map to its own
                // result.
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.ConcurrencyException;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseDeleteTransactionException;

            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsException;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Failed;
            }
        }

        /// <summary>
        /// Same steps as DeleteNodeDataFromDatasource, but it passes true to Delete and folds every
        /// exception into a single Failed result.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            IServerProxy proxyService = Services.GetService<IServerProxy>();
            IKoneGroupControllerGroupProxyService koneGroupControllerGroupDataProxyService = proxyService.GetService<IKoneGroupControllerGroupProxyService>();

            try
            {
                Int32 id = (Int32)View.GetNodeId();

                KoneGroupControllerGroup koneGroupControllerGroup = koneGroupControllerGroupDataProxyService.GetById(id);
                if (koneGroupControllerGroup == null)
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.RowAlreadyDeleted;

                koneGroupControllerGroup.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                koneGroupControllerGroupDataProxyService.Delete(koneGroupControllerGroup, DeleteWithAutoUnlink, true);

                LastDeletedRowId = id;

                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.RowDeleted;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Failed;
            }
        }

        #endregion datasource

        /// <summary>
        /// Returns the same array instance on every call.
        /// </summary>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Adding through this node never creates a row; the add dialog is not shown.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            return AddViewDialogResult.NewRowNotCreated;
        }

        /// <summary>
        /// Builds NodeData for the row identified by LastAddedRowId, then lets the base class
        /// insert and select it.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy proxyService = Services.GetService<IServerProxy>();
            IKoneGroupControllerGroupProxyService koneGroupControllerGroupDataProxyService = proxyService.GetService<IKoneGroupControllerGroupProxyService>();

            try
            {
                // If the row no longer exists this returns null, and reading Name throws. The base
                // call is then skipped and only LastException is set.
                KoneGroupControllerGroup newKoneGroupControllerGroup = koneGroupControllerGroupDataProxyService.GetById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = newKoneGroupControllerGroup.Name.PrefixWith(newKoneGroupControllerGroup.ID),
                    ChildNodesCount = 0,
                    Id = newKoneGroupControllerGroup.ID,
                    ImageKey = KONE_GROUP_IMAGE_KEY,
                    ViewType = typeof(IKoneGroupControllerGroupTreeNodeView)
                };

                // Must come after NodeData is filled, since NodeData is what describes the new
                // node.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();

            // QueryConfirmation returns a Boolean, which is mapped onto the dialog result enum
            // below.
            Boolean confirmed = viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.KoneGroupControllerGroupDeleteConfirmation, StandardMessageBoxTitles.Confirmation);
            
            return confirmed ? AcceptQueryMessageDialogResult.Accepted : AcceptQueryMessageDialogResult.NotAccepted;
        }

        /// <summary>
        /// Opens the edit presenter for this node's id as a modal dialog and returns whatever
        /// result the callback delivered.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            Int32 EditingRowId = (Int32)View.GetNodeId();

            IViewPresenterManager manager = Services.GetService<IViewPresenterManager>();

            // A new presenter instance is created on every call, keyed by the id string.
            IKoneGroupControllerGroupEditViewPresenter viewPresenter = manager.CreatePresenterInstance<IKoneGroupControllerGroupEditViewPresenter>(EditingRowId.ToString());
            EditViewParameters viewParameters = new EditViewParameters
            {
                Id = EditingRowId
            };
            viewPresenter.ShowDialog(EditDialogResultCallback, viewParameters, null);

            // LastUpdatedRowId changes only when the dialog reports DataUpdated.
            if (_modalEditingViewResult == EditViewDialogResult.DataUpdated)
                LastUpdatedRowId = EditingRowId;

            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(Object result)
        {
            // Unboxing throws InvalidCastException if the dialog passes anything other than an
            // EditViewDialogResult.
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        /// <summary>
        /// Reuses an open master-details presenter for this id, or creates one, then shows it with
        /// the record's name as caption.
        /// </summary>
        public override void ShowDocumentView()
        {
            Int32 selectedRowId = (Int32)View.GetNodeId();

            IServerProxy proxyService = Services.GetService<IServerProxy>();
            IKoneGroupControllerGroupProxyService koneGroupControllerGroupDataProxyService = proxyService.GetService<IKoneGroupControllerGroupProxyService>();
            IViewPresenterManager manager = Services.GetService<IViewPresenterManager>();
            // The lookup and creation happen before the try block, so their exceptions are not
            // caught here.
            IKoneGroupControllerGroupMasterDetailsViewPresenter masterDetailsViewPresenter = manager.GetPresenterInstance<IKoneGroupControllerGroupMasterDetailsViewPresenter>(selectedRowId.ToString())
                ?? manager.CreatePresenterInstance<IKoneGroupControllerGroupMasterDetailsViewPresenter>(selectedRowId.ToString());

            try
            {
                // A missing record makes the Caption read throw. The exception is stored and no
                // view is shown.
                KoneGroupControllerGroup koneGroupControllerGroup = koneGroupControllerGroupDataProxyService.GetById(selectedRowId);

                MasterDetailsViewParameters viewParameters = new MasterDetailsViewParameters()
                {
                    Id = selectedRowId,
                    Caption = koneGroupControllerGroup.Name,
                    ParametersType = MasterDetailsViewParametersType.Filtered
                };

                // RestoreAndActivateIfClosed passes a mode telling the view how to be brought up
                // again after being closed.
                masterDetailsViewPresenter.ShowView(ShowMode.RestoreAndActivateIfClosed, viewParameters, null);
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }


        /// <summary>
        /// There are no children to fetch, so success is reported immediately.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            return GetDataFromDatasourceResult.DataLoaded;
        }

        #region ITreeNodeViewPresenterStateUpdating Members

        /// <summary>
        /// Hides the base View with the node-specific interface. The getter casts base.View, so it
        /// throws if a different view type was assigned.
        /// </summary>
        public new IKoneGroupControllerGroupTreeNodeView View
        {
            get { return (IKoneGroupControllerGroupTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Asks the current state to refresh from the datasource before returning NodeData. If that
        /// refresh fails, the previously built NodeData is returned.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }

        public override Int16 SystemObjectCode
        {
            // The same code selects the node image in the constructor.
            get { return 2151; }
        }

        protected override Boolean SortChildsByCaption
        {
            // Queries the system parameters service on every read, so a change to the setting
            // applies without recreating the presenter.
            get
            {
                IServerProxy proxyService = Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersDataProxyService = proxyService.GetService<ISystemParametersService>();
                SortByField sortByField = systemParametersDataProxyService.GetNavigationTreeSortByField();

                // True only for CaptionChildernNode; every other sort field gives false.
                return (sortByField == SortByField.CaptionChildernNode);
            }
        }

        #endregion ITreeNodeViewPresenterStateUpdating Members

        // #user_code#
    }
}
