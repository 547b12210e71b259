/*
 * Presents one alarm-zone input assignment as a leaf in a navigation tree: it loads the node's
 * caption, image key and parent link through IAlarmZoneProxyService, and deletes the node by
 * removing the assignment from its alarm zone. Each data call resolves IServerProxy and then the
 * alarm-zone proxy service from Services, and reads the ids from the typed View. Outcomes go into
 * inherited state (NodeData, LastDeletedRowId, LastUpdatedRowId, LastException), and failures come
 * back as result enum values rather than exceptions. Editing opens a modal edit presenter, whose
 * callback stores the dialog result in a field that ShowModalEditingView reads once the dialog
 * returns.
 */
using System;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AlarmZoneInputTreeNodeViewPresenter : TreeNodeViewPresenter<IAlarmZoneInputTreeNodeView>, IAlarmZoneInputTreeNodeViewPresenter, IAlarmZoneInputTreeNodeViewEvents
    {
        #region Constants
        /// <summary>
        /// Key under which the constructor registers the input image; every TreeNodeData built here
        /// uses this key, so the node is matched to that image.
        /// </summary>
        protected const string INPUT_IMAGE_KEY = "input";
        #endregion

        #region Fields
        /// <summary>
        /// Built once in the constructor; GetUsedNodeImages hands out this same array on every
        /// call.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written only by EditDialogResultCallback and read by ShowModalEditingView; it keeps its
        /// last value from one edit to the next.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;
        #endregion

        #region Constructors

        public AlarmZoneInputTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage(1049, null),
                    Key = INPUT_IMAGE_KEY
                }
            };
        }
        #endregion

        #region Command manager, commands and states
        /// <summary>
        /// Resolves the command manager on each call instead of caching it.
        /// </summary>
        protected override ICommand GetEditCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand(1039);
        }

        protected override ICommand GetDeleteCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand(1059);
        }
        #endregion

        #region IBaseTreeNode implementation

        /// <summary>
        /// Loads the assignment whose id is this node's id and rebuilds NodeData from it. A null
        /// from the proxy gives LoadedDataIsInvalid and leaves NodeData as it was. Any thrown
        /// exception, including a failed cast of Input to NamedEntityBase, is stored in
        /// LastException and reported as UnknownError.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var firstLevelServerProxy = Services.GetService<IServerProxy>();
            var alarmZoneProxyService = firstLevelServerProxy.GetService<IAlarmZoneProxyService>();
            try
            {
                int alarmZoneInputId = (int)View.GetNodeId();
                var alarmZoneInput = alarmZoneProxyService.GetAlarmZoneInputById(alarmZoneInputId);
                if (alarmZoneInput != null)
                {
                    // ChildNodesCount is 0 because an input is a leaf; ParentIdentity is the
                    // owning alarm zone's id, which is also the Id that the inputs grouping
                    // presenter gives its own node.
                    NodeData = new TreeNodeData
                    {
                        Caption = GetNodeCaption(alarmZoneInput),
                        ChildNodesCount = 0,
                        Id = alarmZoneInput.ID,
                        ImageKey = INPUT_IMAGE_KEY,
                        ViewType = typeof(IAlarmZoneInputTreeNodeView),
                        ParentIdentity = alarmZoneInput.AlarmZoneID,
                        Entity = (NamedEntityBase)alarmZoneInput.Input
                    };
                    return GetDataFromDatasourceResult.Success;
                }
                return GetDataFromDatasourceResult.LoadedDataIsInvalid;
            }
            catch (Exception exc)
            {
                LastException = exc;
                return GetDataFromDatasourceResult.UnknownError;
            }
        }

        /// <summary>
        /// Combines the linked input's Name with the assignment's InputID through PrefixWith.
        /// Because the method is virtual, a subclass can change the label without touching the
        /// loading code. A null Input throws here, and the calling method's catch handles it.
        /// </summary>
        protected virtual string GetNodeCaption(AlarmZoneInput alarmZoneInput)
        {
            return alarmZoneInput.Input.Name.PrefixWith(alarmZoneInput.InputID);
        }

        /// <summary>
        /// Deletes by loading the parent alarm zone (the node's parent id) and removing this
        /// assignment from it through the proxy. A missing zone gives RowNotFoundInDatasource. The
        /// three known exception types map to their own results, and the general Exception catch
        /// comes last, so it only receives the remaining exceptions.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {

            var firstLevelServerProxy = Services.GetService<IServerProxy>();
            var alarmZoneProxyService = firstLevelServerProxy.GetService<IAlarmZoneProxyService>();
            try
            {
                int alarmZoneInputId = (int)View.GetNodeId();
                int alarmZoneId = (int)View.GetParentNodeId();
                var alarmZone = alarmZoneProxyService.GetById(alarmZoneId);
                if (alarmZone != null)
                {
                    // Set before the removal call, so the zone handed to the proxy carries the
                    // current operator as its updater.
                    alarmZone.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    RemoveAssignedAlarmZoneInput(alarmZoneProxyService, alarmZone, alarmZoneInputId);
                    // Reached only after the removal returns without throwing, so a failed removal
                    // leaves the previous value in place.
                    LastDeletedRowId = alarmZoneInputId;
                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }
                return DeleteSelectedRowDataFromDatasourceResult.RowNotFoundInDatasource;
            }
            catch (OptimisticConcurrencyException exc)
            {
                LastException = exc;
                return DeleteSelectedRowDataFromDatasourceResult.ConcurrentChangesDetected;
            }
            catch (DatabaseDeleteTransactionException exc)
            {
                LastException = exc;
                return DeleteSelectedRowDataFromDatasourceResult.DeletingReferencedRow;
            }
            catch (UnlinkRelatedObjectsException exc)
            {
                LastException = exc;
                return DeleteSelectedRowDataFromDatasourceResult.FailedToUnlinkRelatedObjects;
            }
            catch (Exception exc)
            {
                LastException = exc;
                return DeleteSelectedRowDataFromDatasourceResult.UnknownError;
            }
        }

        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.UnknownError;
        }

        /// <summary>
        /// The id passed in is the node id of the alarm-zone input assignment, not the id of the
        /// input it links.
        /// </summary>
        protected virtual void RemoveAssignedAlarmZoneInput(IAlarmZoneProxyService alarmZoneProxyService, AlarmZone alarmZone, int focusedRowId)
        {
            alarmZoneProxyService.RemoveAssignedAlarmZoneInput(alarmZone, focusedRowId);
        }
        #endregion

        public override AddViewDialogResult ShowModalAddingView()
        {
            return AddViewDialogResult.Success;
        }
        /// <summary>
        /// Builds NodeData for the entry with id LastAddedRowId before letting the base add and
        /// select it. If loading fails, including a null result that throws when read, the
        /// exception is stored in LastException and the base call is skipped.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var firstLevelServerProxy = Services.GetService<IServerProxy>();
            var alarmZoneProxyService = firstLevelServerProxy.GetService<IAlarmZoneProxyService>();
            try
            {
                var alarmZoneInput = alarmZoneProxyService.GetAlarmZoneInputById(LastAddedRowId);
                NodeData = new TreeNodeData()
                {
                    Caption = GetNodeCaption(alarmZoneInput),
                    ChildNodesCount = 0,
                    Id = alarmZoneInput.ID,
                    ImageKey = INPUT_IMAGE_KEY,
                    ViewType = typeof(IAlarmZoneInputTreeNodeView),
                    ParentIdentity = alarmZoneInput.AlarmZoneID,
                    Entity = (NamedEntityBase)alarmZoneInput.Input
                };
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exc)
            {
                LastException = exc;
            }
        }
        /// <summary>
        /// Asks the operator to confirm removing the assignment; declining returns StopDeleting.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();
            if (viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedAlarmZoneInputConfirmation,
                                             StandardMessageBoxTitles.Confirmation)) return AcceptQueryMessageDialogResult.ContinueDeleting;
            else return AcceptQueryMessageDialogResult.StopDeleting;
        }
        /// <summary>
        /// Opens the edit presenter modally for this node's id and reads _modalEditingViewResult
        /// right after ShowDialog. It therefore depends on EditDialogResultCallback having run by
        /// then; otherwise the value from the previous edit is returned. Only a Success result
        /// records the id in LastUpdatedRowId.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            int alarmZoneInputId = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var alarmZoneInputEditViewPresenter = viewPresenterManager.CreatePresenterInstance<IAlarmZoneInputEditViewPresenter>(alarmZoneInputId.ToString());
            alarmZoneInputEditViewPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = alarmZoneInputId});
            if (_modalEditingViewResult == EditViewDialogResult.Success)
            {
                LastUpdatedRowId = alarmZoneInputId;
            }
            return _modalEditingViewResult;
        }
        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }
        public override void ShowDocumentView()
        {
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            try
            {
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exc)
            {
                LastException = exc;
                return GetDataFromDatasourceResult.UnknownError;
            }
        }

        #region ICommonTreeNodeViewPresenter Members

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
        #endregion

        #region IAlarmZoneInputTreeNodeView members
        /// <summary>
        /// Hides the base View with a typed one; the getter throws InvalidCastException if a view
        /// of another type was set.
        /// </summary>
        public new IAlarmZoneInputTreeNodeView View
        {
            get
            {
                return (IAlarmZoneInputTreeNodeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }
        #endregion

        #region IAlarmZoneInputTreeNodeViewPresenter implementation
        /// <summary>
        /// Runs CurrentState.UpdateViewFromDatasource before returning NodeData, so any reload that
        /// call performs shows in the returned data.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }
        #endregion

        /// <summary>
        /// Same code as the inputs grouping presenter reports.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return 1069; }
        }
    }
}
