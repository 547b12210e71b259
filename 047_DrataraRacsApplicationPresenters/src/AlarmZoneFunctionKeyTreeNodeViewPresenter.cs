/*
 * Presents one function key assigned to an alarm zone as a leaf node of the navigation tree. Data
 * is loaded through the alarm zone proxy service, which it gets from the server proxy. Each load
 * builds a TreeNodeData whose parent identity is the alarm zone and whose entity is the function
 * key, and stores it in NodeData for the base presenter. Editing opens a separate edit presenter
 * as a dialog and reads its result through a callback field; deleting loads the parent alarm zone
 * and removes the assignment through it. Failures are caught, kept in LastException and turned
 * into result codes rather than thrown.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Leaf node: ChildNodesCount is always 0 here and loading children does no lookup.
    /// </summary>
    public class AlarmZoneFunctionKeyTreeNodeViewPresenter : TreeNodeViewPresenter<IAlarmZoneFunctionKeyTreeNodeView>, IAlarmZoneFunctionKeyTreeNodeViewPresenter, IAlarmZoneFunctionKeyTreeNodeViewEvents
    {
        #region Public Methods

        public AlarmZoneFunctionKeyTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Built once in the constructor and handed back by GetUsedNodeImages; its Key must
            // match the ImageKey put on every node this presenter builds, both
            // FUNCTION_KEY_IMAGE_KEY.
            _usedNodeImages = new TreeNodeImage[] {
                    new TreeNodeImage {
                        Image = GetSystemImageService().GetRasterSystemObjectImage(1076),
                        Key = FUNCTION_KEY_IMAGE_KEY}};
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Edit and delete commands come from the command manager by numeric id; the edit id is the
        /// same one the zone's function-key list node binds as its assign command.
        /// </summary>
        protected override ICommand GetEditCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand(1041);
        }

        protected override ICommand GetDeleteCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand(1061);
        }

        /// <summary>
        /// NodeData is replaced only on Success; on NoRowFoundError or Error it keeps its previous
        /// value.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var alarmZoneProxyService = serverProxy.GetService<IAlarmZoneProxyService>();

            try
            {
                var nodeId = (int) View.GetNodeId();

                AlarmZoneFunctionKey alarmZoneFunctionKey = alarmZoneProxyService.GetAlarmZoneFunctionKeyById(nodeId);

                if (alarmZoneFunctionKey == null)
                {
                    // Consider this as data retrieving error (no row found).
                    return GetDataFromDatasourceResult.NoRowFoundError;
                }

                // Id is the assignment row's own ID, ParentIdentity links the node to its alarm
                // zone, and Entity carries the FunctionKey rather than the assignment row.
                var BridgeInputNodeData = new TreeNodeData
                {
                    Caption = GetNodeCaption(alarmZoneFunctionKey),
                    ChildNodesCount = 0,
                    Id = alarmZoneFunctionKey.ID,
                    ImageKey = FUNCTION_KEY_IMAGE_KEY,
                    ViewType = typeof(IAlarmZoneFunctionKeyTreeNodeView),
                    ParentIdentity = alarmZoneFunctionKey.AlarmZoneID,
                    Entity = alarmZoneFunctionKey.FunctionKey
                };
                NodeData = BridgeInputNodeData;

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Shared by loading and adding so both produce the same caption; virtual so a subclass can
        /// change the format.
        /// </summary>
        protected virtual string GetNodeCaption(AlarmZoneFunctionKey alarmZoneFunctionKey)
        {
            // 键名 + 键码
            return alarmZoneFunctionKey.FunctionKey.Name.PrefixWith(alarmZoneFunctionKey.FunctionKeyID);
        }

        /// <summary>
        /// Removes the assignment, not the function key itself. The parent alarm zone is loaded
        /// from the view's parent node id, stamped with the current operator, and passed to the
        /// service together with the assignment id.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var alarmZoneProxyService = serverProxy.GetService<IAlarmZoneProxyService>();

            try
            {
                var alarmZoneFunctionKeyId = (int)View.GetNodeId();
                var alarmZoneId = (int)View.GetParentNodeId();

                AlarmZone alarmZone = alarmZoneProxyService.GetById(alarmZoneId);
                
                // A missing zone stops the delete before anything is changed or sent.
                if (alarmZone == null)
                {
                    return DeleteSelectedRowDataFromDatasourceResult.NoRowFoundError;
                }

                // Set before the removal so the service receives the zone already carrying the
                // operator who made the change.
                alarmZone.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                RemoveAssignedAlarmZoneFunctionKey(alarmZoneProxyService, alarmZone, alarmZoneFunctionKeyId);

                // Recorded only after the removal returns; any exception skips this and leaves the
                // previous value.
                LastDeletedRowId = alarmZoneFunctionKeyId;

                return DeleteSelectedRowDataFromDatasourceResult.Success;
            }
            catch (OptimisticConcurrencyException exception)
            {
                // Derived exception types are caught before Exception, as C# requires; each maps
                // to its own result so the caller can tell a concurrent change, a failed delete
                // transaction and a failed unlink apart.
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyError;
            }
            catch (DatabaseDeleteTransactionException exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseDeleteTransactionError;
            }
            catch (UnlinkRelatedObjectsException exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsError;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.Error;
            }
        }

        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
        }

        /// <summary>
        /// Virtual so a subclass can perform the removal differently while
        /// DeleteNodeDataFromDatasource keeps its lookup and error mapping.
        /// </summary>
        protected virtual void RemoveAssignedAlarmZoneFunctionKey(IAlarmZoneProxyService alarmZoneProxyService,
                                                                  AlarmZone alarmZone, int focusedRowId)
        {
            alarmZoneProxyService.RemoveAssignedAlarmZoneFunctionKey(alarmZone, focusedRowId);
        }

        /// <summary>
        /// A leaf has nothing to add beneath it; no dialog is shown and Added is returned directly.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            return AddViewDialogResult.Added;
        }

        /// <summary>
        /// Reloads the row named by LastAddedRowId into NodeData before the base class inserts and
        /// selects the node. A failed lookup, including a null result dereferenced in the
        /// initializer, is kept in LastException and the base call is skipped.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var alarmZoneProxyService = serverProxy.GetService<IAlarmZoneProxyService>();

            try
            {
                AlarmZoneFunctionKey alarmZoneFunctionKey = alarmZoneProxyService.GetAlarmZoneFunctionKeyById(LastAddedRowId);

                var NewNodeData = new TreeNodeData
                {
                    Caption = GetNodeCaption(alarmZoneFunctionKey),
                    ChildNodesCount = 0,
                    Id = alarmZoneFunctionKey.ID,
                    ImageKey = FUNCTION_KEY_IMAGE_KEY,
                    ViewType = typeof(IAlarmZoneFunctionKeyTreeNodeView),
                    ParentIdentity = alarmZoneFunctionKey.AlarmZoneID,
                    Entity = alarmZoneFunctionKey.FunctionKey
                };
                NodeData = NewNodeData;
                
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        /// <summary>
        /// Yes only when the user confirms the localized removal message; any other answer gives
        /// No.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();

            if (viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedAlarmZoneFunctionKeyConfirmation,
                                             StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Yes;

            return AcceptQueryMessageDialogResult.No;
        }

        /// <summary>
        /// Opens the edit presenter for this node's id, passing that id both as the run parameter
        /// and in EditViewParameters.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            var candidateId = (int)View.GetNodeId();

            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();

            IAlarmZoneFunctionKeyEditViewPresenter alarmZoneFunctionKeyEditViewPresenter =
                viewPresenterManager.CreatePresenterInstance<IAlarmZoneFunctionKeyEditViewPresenter>(candidateId.ToString());

            alarmZoneFunctionKeyEditViewPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = candidateId }, null);

            // Read right after ShowDialog, so this relies on EditDialogResultCallback having run
            // before ShowDialog returns; otherwise the value left by an earlier edit, or the
            // default, is used.
            if (_modalEditingViewResult == EditViewDialogResult.Edited)
            {
                // Only a confirmed edit marks the row as updated.
                this.LastUpdatedRowId = candidateId;
            }
            return _modalEditingViewResult;
        }

        /// <summary>
        /// The result must be an EditViewDialogResult or the cast throws.
        /// </summary>
        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        public override void ShowDocumentView() { }

        /// <summary>
        /// A leaf has no children to load, so Success is returned.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            try
            {
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region Private Members

        protected const string FUNCTION_KEY_IMAGE_KEY = "function_key";

        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written by EditDialogResultCallback and read by ShowModalEditingView.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;
        #endregion

        #region IAlarmZoneFunctionKeyTreeNodeViewPresenter Members

        /// <summary>
        /// Narrows the base view to the function key node view; the getter casts whatever the base
        /// holds.
        /// </summary>
        public IAlarmZoneFunctionKeyTreeNodeView View
        {
            get
            {
                return (IAlarmZoneFunctionKeyTreeNodeView)base.View;
            }

            set
            {
                base.View = value;
            }
        }

        /// <summary>
        /// Asks the current state to update from the datasource first, so NodeData is read after
        /// that update.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public override short SystemObjectCode { get { return 1069; } }

        #endregion
    }
}
