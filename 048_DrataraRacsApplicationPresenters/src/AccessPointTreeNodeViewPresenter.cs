/*
 * Presents one access point as a leaf node in a tree view. It loads the access point and its
 * controller through server proxy services, builds the node's caption, icon and parent link, and
 * answers the tree's add, edit, delete, open and remote-command requests. The loaded access point
 * is kept in a field that the access check, the editable and deletable checks and the remote
 * command all read, so GetNodeDataFromDatasource must run before them. Modal dialogs report their
 * outcome through callbacks that write result fields, which the calling method reads after
 * ShowDialog returns. Most server calls are wrapped so that failures are stored in LastException
 * and turned into result values instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    /// <summary>
    /// Danh mục cửa.
    /// </summary>
    public partial interface IAccessPointTreeNodeViewPresenter : ITreeNodeViewPresenter,
                                                         IAccessPointTreeNodeViewPresenterActions,
                                                         IAccessPointTreeNodeViewPresenterCommandStates,
                                                         IAccessPointTreeNodeViewPresenterFSM,
                                                         IAccessPointTreeNodeViewEvents
    {
    }

    /// <summary>
    /// Định nghĩa các phương thức, thuộc tính đặc trưng cho đối tượng Danh mục cửa.
    /// </summary>
    public interface IAccessPointTreeNodeViewPresenterActions : ITreeNodeViewPresenterActions
    {
    }

    /// <summary>
    /// Các command tương đối đặc trưng cho module, có thể sử dụng hoặc không.
    /// </summary>
    public interface IAccessPointTreeNodeViewPresenterCommandStates : ITreeNodeViewPresenterCommandStates
    {
        #region .. Command state properties ..

        /// <summary>
        /// Queried through the presenter's state handler for the remote command; the class sets it
        /// to Enabled at construction.
        /// </summary>
        CommandState RemoteCommandState { get; set; }

        #endregion
    }

    /// <summary>
    /// Một số trạng thái FSM đặc trưng.
    /// </summary>
    public partial interface IAccessPointTreeNodeViewPresenterFSM : ITreeNodeViewPresenterFSM
    {
    }

    /// <summary>
    /// Leaf tree node presenter for one access point; every node it builds records
    /// IAccessPointTreeNodeView as its ViewType, matching the view type parameter.
    /// </summary>
    public class AccessPointTreeNodeViewPresenter :
        TreeNodeViewPresenter<IAccessPointTreeNodeView>, IAccessPointTreeNodeViewPresenter
    {
        /// <summary>
        /// Keys that link a node's ImageKey to an entry in UsedNodeImages; they must match the keys
        /// registered in the constructor.
        /// </summary>
        protected const string
            ACCESS_POINT_IMAGE_KEY = "access_point",
            ELEVATOR_ACCESS_POINT_IMAGE_KEY = "elevator_access_point";
        /// <summary>
        /// Written by AddDialogResultCallback while the add dialog is open and read after
        /// ShowDialog returns; it is not reset between calls, so a dialog that never calls back
        /// leaves the previous outcome in place.
        /// </summary>
        protected AddViewDialogResult
            _modalAddingViewResult;
        /// <summary>
        /// Edit and remote-command outcomes, each written only by its own callback.
        /// </summary>
        private EditViewDialogResult
            _modalEditingViewResult,
            _modalRemoteCommandViewResult;
        /// <summary>
        /// Built once in the constructor and handed out as array copies by GetUsedNodeImages.
        /// </summary>
        protected readonly IList<TreeNodeImage>
            UsedNodeImages;
        /// <summary>
        /// Access point loaded by GetNodeDataFromDatasource; null until then or when the record no
        /// longer exists, and read by the access check, the editable and deletable checks and the
        /// remote command.
        /// </summary>
        protected AccessPoint
            AccessPoint;
        /// <summary>
        /// Starts as an unknown type and is replaced only when the controller lookup finds a
        /// controller, so a lookup that returns null keeps the earlier value when the icon is
        /// chosen.
        /// </summary>
        protected IAccessControllerType
            AccessControllerType = new UnknownAccessControllerType();
        #region .. Create and destroy ..
        /// <summary>
        /// Command states are set before the command is bound, so the first state query after
        /// binding already sees Enabled.
        /// </summary>
        public AccessPointTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : base(services,
            viewRunParameters
        )
        {
            InitCommandStates();
            BindCommands();
            // Two icons, one per image key; the tree picks between them by the ImageKey of each
            // node.
            UsedNodeImages = new List<TreeNodeImage>
                             {
                                 new TreeNodeImage
                                 {
                                     Image =
                                         (System.Drawing.Image)
                                         GetSystemImageService().GetRasterSystemObjectImage(1031),
                                     Key = ACCESS_POINT_IMAGE_KEY
                                 },
                                 new TreeNodeImage
                                 {
                                     Image =
                                         (System.Drawing.Image)
                                         GetSystemImageService().GetRasterSystemObjectImage(1090),
                                     Key = ELEVATOR_ACCESS_POINT_IMAGE_KEY
                                 }
                             };
        }

        private void InitCommandStates()
        {
            RemoteCommandState = CommandState.Enabled;
        }

        private void BindCommands()
        {
            // The remote command is taken from the shared command manager by its numeric id and
            // bound twice: to this presenter's execute and state handlers, and to the command
            // source adapter.
            var remoteCommand = Services.GetService<ICommandManager>().GetCommand(1154);
            CommandTargetBindings.AddBinding(remoteCommand, RemoteCommandExecuteHandler, RemoteCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(remoteCommand);
        }

        private void RemoteCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            // Marks the command handled without further work here; the remote dialog itself is
            // opened by OnExecuteRemoteCommand.
            e.Handled = true;
        }

        private void RemoteCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Reports the stored state, so the UI enables or disables the command from
            // RemoteCommandState.
            e.CommandState = RemoteCommandState;
            e.Handled = true;
        }
        #endregion
        #region .. Implementation of ITreeNodeViewPresenter ..

        /// <summary>
        /// Reads the id from the view, loads the access point and its controller, and fills
        /// NodeData; returns RecordNotExisted when the access point is not found, and GetDataFailed
        /// with the exception in LastException on any exception.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessPointProxyService = serverProxy.GetService<IAccessPointProxyService>();
            var accessControllerProxyService = serverProxy.GetService<IAccessControllerProxyService>();
            try
            {
                var stopwatch = new Stopwatch();
                stopwatch.Start();

                var id = (int) View.GetNodeId();
                AccessPoint = accessPointProxyService.GetById(id);
                if (null != AccessPoint)
                {
                    // Looks up the controller through the access point's controller id; the
                    // controller's type decides the icon below.
                    var accessController = accessControllerProxyService.GetById(AccessPoint.AccessControllerID.Value);
                    if (null != accessController)
                    {
                        AccessControllerType = accessController.ControllerType;
                    }
                    // ChildNodesCount is 0 because the node never has children; a standard
                    // controller gives the access_point icon and any other type the elevator icon,
                    // and ParentIdentity falls back to 0 through GetValueOrDefault when there is
                    // no controller id.
                    NodeData = new TreeNodeData
                               {
                                   Caption = AccessPoint.Name.PrefixWith(AccessPoint.ID),
                                   ChildNodesCount = 0,
                                   Id = AccessPoint.ID,
                                   ImageKey = AccessControllerType.IsStandardController()
                                                  ? ACCESS_POINT_IMAGE_KEY
                                                  : ELEVATOR_ACCESS_POINT_IMAGE_KEY,
                                   ViewType = typeof (IAccessPointTreeNodeView),
                                   ParentIdentity = AccessPoint.AccessControllerID.GetValueOrDefault()
                               };

                    stopwatch.Stop();

                    return GetDataFromDatasourceResult.GetDataAccepted;
                }
                return GetDataFromDatasourceResult.RecordNotExisted;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.GetDataFailed;
            }
        }

        /// <summary>
        /// Decides whether the current operator may change this node: no operator gives false,
        /// scope 0 gives true without a server call, and any other scope asks the server whether
        /// the operator's scope organization has enough access to the loaded access point.
        /// </summary>
        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            var accessPointsService =
                Services.GetService<IServerProxy>().GetService<IAccessPointProxyService>();
            if (null == CurrentOperator)
            {
                HasCurrentOperatorNodeReadWriteAccessLevel = false;
                return;
            }
            if (CurrentOperator.Scope == 0)
            {
                HasCurrentOperatorNodeReadWriteAccessLevel = true;
                return;
            }
            // Needs AccessPoint loaded and ScopeIdentity set, since both values are read directly.
            HasCurrentOperatorNodeReadWriteAccessLevel = accessPointsService.HasOrganizationSufficeintAccessLevel(
                CurrentOperator.ScopeIdentity.Value,
                AccessPoint.ID
                );
        }

        /// <summary>
        /// A node whose access point did not load is never editable; the null check runs first, so
        /// the base check is skipped in that case.
        /// </summary>
        public override bool IsSelectedEditableNode()
        {
            return null != AccessPoint && base.IsSelectedEditableNode();
        }

        /// <summary>
        /// Same rule as the editable check: no loaded access point means not deletable, without
        /// consulting the base rules.
        /// </summary>
        public override bool IsSelectedDeletableNode()
        {
            return null != AccessPoint && base.IsSelectedDeletableNode();
        }

        /// <summary>
        /// Re-reads the access point by the view's node id rather than using the cached field,
        /// stamps the current operator as the updater, and deletes it with the auto-unlink setting
        /// and false as the last argument. Each known failure type maps to its own result; anything
        /// else becomes DeleteFailed.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var accessPointsService =
                Services.GetService<IServerProxy>().GetService<IAccessPointProxyService>();
            try
            {
                var id = (int) View.GetNodeId();
                var accessPoint = accessPointsService.GetById(id);
                if (null != accessPoint)
                {
                    accessPoint.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    accessPointsService.Delete(accessPoint, DeleteWithAutoUnlink, false);
                    // Set only after Delete returns, so a failed delete leaves the previous
                    // deleted id in place.
                    LastDeletedRowId = id;
                    return DeleteSelectedRowDataFromDatasourceResult.DeleteAccepted;
                }
                return DeleteSelectedRowDataFromDatasourceResult.RecordNotExisted;
            }
            catch (OptimisticConcurrencyException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyException;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Rollback;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsError;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.DeleteFailed;
            }
        }

        /// <summary>
        /// Same steps as DeleteNodeDataFromDatasource but passes true as the last Delete argument
        /// and reports every exception as DeleteFailed, with no separate concurrency, rollback or
        /// unlink results.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            var accessPointsService =
                Services.GetService<IServerProxy>().GetService<IAccessPointProxyService>();
            try
            {
                var id = (int) View.GetNodeId();
                var accessPoint = accessPointsService.GetById(id);
                if (null != accessPoint)
                {
                    accessPoint.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    accessPointsService.Delete(accessPoint, DeleteWithAutoUnlink, true);
                    LastDeletedRowId = id;
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.DeleteAccepted;
                }
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.RecordNotExisted;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.DeleteFailed;
            }
        }

        /// <summary>
        /// Opens the add dialog and reads the outcome the callback stored; only an OK outcome
        /// records the new row id, which AddChildNodeAndSelectIt then reads to build the child
        /// node.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var addViewPresenter = Services.GetService<IViewPresenterManager>()
                                           .CreatePresenterInstance<IAccessPointAddViewPresenter>();
            addViewPresenter.ShowDialog(AddDialogResultCallback);
            if (_modalAddingViewResult == AddViewDialogResult.OKResult)
            {
                LastAddedRowId = addViewPresenter.AddedRowId;
            }
            return _modalAddingViewResult;
        }

        /// <summary> Delegate xử lý tham số trả về từ add view (là một enum giá trị). Enum này thường được trả
        /// về từ value của DialogResult của form popup. </summary>
        /// <param name="result"></param>
        protected void AddDialogResultCallback(object result)
        {
            // The dialog result object must be an AddViewDialogResult, or the cast throws.
            _modalAddingViewResult = (AddViewDialogResult) result;
        }

        /// <summary>
        /// Loads the newly added access point by LastAddedRowId and builds its node data before the
        /// base method inserts and selects it; any exception, including one from the load, is kept
        /// in LastException and the base call is skipped. Here the caption is the plain name and
        /// the icon is always the access_point key.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var accessPointsService =
                Services.GetService<IServerProxy>().GetService<IAccessPointProxyService>();
            try
            {
                var accessPoint = accessPointsService.GetById(LastAddedRowId);
                NodeData = new TreeNodeData
                           {
                               Caption = accessPoint.Name,
                               ChildNodesCount = 0,
                               Id = accessPoint.ID,
                               ImageKey = ACCESS_POINT_IMAGE_KEY,
                               ViewType = typeof (IAccessPointTreeNodeView),
                               ParentIdentity = (int) accessPoint.AccessControllerID
                           };
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Returns OKResult only when the user confirms the localized delete question; any other
        /// answer gives CancelResult.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            if (Services.GetService<IViewLoader>().QueryConfirmation(
                DeleteObjectConfirmMessagesLocalization.AccessPointDeleteConfirmation,
                StandardMessageBoxTitles.Confirmation))
            {
                return AcceptQueryMessageDialogResult.OKResult;
            }
            return AcceptQueryMessageDialogResult.CancelResult;
        }

        /// <summary>
        /// Opens the edit dialog for the node's id and records LastUpdatedRowId only when the
        /// stored outcome is OK.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            var id = (int) View.GetNodeId();
            GetEditViewPresenter(id).ShowDialog(EditDialogResultCallback, new EditViewParameters
                                                                          {
                                                                              Id = id
                                                                          });
            if (_modalEditingViewResult == EditViewDialogResult.OKResult)
            {
                LastUpdatedRowId = id;
            }
            return _modalEditingViewResult;
        }

        /// <summary>
        /// Virtual so a derived presenter can supply its own edit presenter; the id is passed as a
        /// string run parameter.
        /// </summary>
        protected virtual IAccessPointEditViewPresenter GetEditViewPresenter(int accessPointId)
        {
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IAccessPointEditViewPresenter>(
                accessPointId.ToString()
                );
        }

        /// <summary> Delegate xử lý tham số trả về từ edit view (là một enum giá trị). Enum này thường được trả
        /// về từ value của DialogResult của form popup. </summary>
        /// <param name="result"></param>
        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult) result;
        }

        /// <summary>
        /// Opens the access point's master-details view as a dialog, captioned with the access
        /// point name; if the load fails or returns null, reading the name throws and the exception
        /// is kept in LastException instead of propagating.
        /// </summary>
        public override void ShowDocumentView()
        {
            var id = (int) View.GetNodeId();
            var accessPointsService =
                Services.GetService<IServerProxy>().GetService<IAccessPointProxyService>();
            try
            {
                var accessPoint = accessPointsService.GetById(id);
                var masterDetailsViewPresenter = GetMasterDetailsViewPresenter(id);
                masterDetailsViewPresenter.ShowView(ShowMode.Dialog, new MasterDetailsViewParameters
                                                                     {
                                                                         ParametersType =
                                                                             MasterDetailsViewParametersType.WithMasters,
                                                                             Id = id,
                                                                             Caption = accessPoint.Name
                                                                     });
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Tries the presenter already registered under the id string first and creates one only
        /// when that lookup returns null.
        /// </summary>
        protected virtual IAccessPointMasterDetailsViewPresenter GetMasterDetailsViewPresenter(int accessPointId)
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            return viewPresenterManager.GetPresenterInstance<IAccessPointMasterDetailsViewPresenter>(
                accessPointId.ToString()
                ) ??
                   viewPresenterManager.CreatePresenterInstance<IAccessPointMasterDetailsViewPresenter>(
                       accessPointId.ToString()
                       );
        }

        /// <summary>
        /// Access point nodes are leaves, so there is nothing to load and the call always reports
        /// success.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            return GetDataFromDatasourceResult.GetDataAccepted;
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            // Returns a new array on each call, so callers cannot change the stored list through
            // it.
            return UsedNodeImages.ToArray();
        }

        #endregion
        #region .. Implementation of IAccessPointTreeNodeViewPresenter ..

        /// <summary>
        /// Hides the base View with a typed version; the getter casts, so a base view of another
        /// type throws InvalidCastException.
        /// </summary>
        public new IAccessPointTreeNodeView View
        {
            get { return (IAccessPointTreeNodeView) base.View; }
            set { base.View = value; }
        }

        public TreeNodeData GetNodeData()
        {
            // Runs the current state's refresh first, then returns whatever NodeData that refresh
            // left.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Opens the controller remote-command dialog for this access point, passing
        /// SystemObjectCode and the loaded AccessPoint's id, so AccessPoint must already be loaded.
        /// </summary>
        public void OnExecuteRemoteCommand()
        {
            var accessControllerViewPresenter = Services.GetService<IViewPresenterManager>()
                                                        .CreatePresenterInstance<IAccessControllerRemoteCommandViewPresenter
                                                        >();
            accessControllerViewPresenter.ShowDialog(RemoteCommandDialogResultCallback,
                new AccessControllerRemoteCommandViewParameters(
                    SystemObjectCode,
                    AccessPoint.ID
                ));
        }

        /// <summary> Delegate xử lý tham số trả về từ remote command window. </summary>
        /// <param name="result"></param>
        private void RemoteCommandDialogResultCallback(object result)
        {
            // The remote dialog's result is cast to EditViewDialogResult, so it must be of that
            // type.
            _modalRemoteCommandViewResult = (EditViewDialogResult) result;
        }

        #endregion

        /// <summary>
        /// Fixed code for this object kind; OnExecuteRemoteCommand passes it to the remote-command
        /// dialog.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return 1031; }
        }
        #region .. Command states ..

        /// <summary>
        /// Backs the command state interface; set to Enabled by InitCommandStates and read by
        /// RemoteCommandStateQueryHandler.
        /// </summary>
        public CommandState RemoteCommandState { get; set; }
        #endregion
    }
}
