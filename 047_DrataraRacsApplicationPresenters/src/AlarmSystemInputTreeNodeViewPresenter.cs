/*
 * Manages one alarm system input shown as a leaf node in a tree view. It reads the node id from
 * the view, loads the input through the server proxy's alarm system virtual terminal service, and
 * turns it into node data whose image, font and colour depend on the input's synchronization
 * state. The same service deletes the input. Editing opens a modal edit presenter whose result
 * arrives through a callback field. Failures are reported as result codes, with the exception kept
 * in LastException, rather than thrown to the caller.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AlarmSystemInputTreeNodeViewPresenter : AlarmSystemObjectTreeNodeViewPresenter<IAlarmSystemInputTreeNodeView>, IAlarmSystemInputTreeNodeViewPresenter, IAlarmSystemInputTreeNodeViewEvents
    {
        /// <summary>
        /// Built once in the constructor and returned unchanged by GetUsedNodeImages; its two keys
        /// are the only values GetNodeDataFromDatasource puts in ImageKey.
        /// </summary>
        private TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Written only by EditDialogResultCallback and never reset, so ShowModalEditingView
        /// returns whatever the callback last stored (the enum's default before any call).
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;

        private const string ALARM_SYSTEM_INPUT_IMAGE_KEY = "alarm_system_input";

        /// <summary>
        /// Key for the special Missing image, chosen for inputs whose synchronization state is
        /// SynchronisationError.
        /// </summary>
        private const string ALARM_SYSTEM_INPUT_MISSED_IMAGE_KEY = "error_circle";

        public AlarmSystemInputTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, String viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The first image comes from the input's system object code and the second is the
            // special Missing image.
            _usedNodeImages = new TreeNodeImage[] { new TreeNodeImage() { Image = GetSystemImageService().GetRasterSystemObjectImage(Dratara.Racs.Domain.MainModule.Entities.AlarmSystemInput.SystemObjectCode), Key = ALARM_SYSTEM_INPUT_IMAGE_KEY }, new TreeNodeImage() { Image = GetSystemImageService().GetSpecialImage(SpecialImage.Missing), Key = ALARM_SYSTEM_INPUT_MISSED_IMAGE_KEY } };
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            try
            {
                // A failed cast here, or any service failure below, is caught at the end and
                // returned as Error.
                int alarmInputId = (int)View.GetNodeId();
                var proxy = this.Services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>();
                var alarmSystemService = proxy.GetService<IAlarmSystemVirtualTerminalProxyService>();
                var alarmInput = alarmSystemService.GetInputById(alarmInputId);
                // When the input is not found, NodeData and SelectedAlarmSystemObjectId keep their
                // previous values.
                if (alarmInput == null) return GetDataFromDatasourceResult.TargetNotFound;
                // Records the owning virtual terminal, which is also used as the node's
                // ParentIdentity below.
                SelectedAlarmSystemObjectId = alarmInput.VirtualTerminalID;
                // Every styling field keys off one test: for a SynchronisationError input the node
                // gets "error_circle", Italic|Strikeout and the SystemElementMissing colour, with
                // both Use flags true; any other state gets the normal image, Regular and Black,
                // with both flags false. ChildNodesCount 0 makes the node a leaf.
                NodeData = new TreeNodeData()
                {
                    Caption = alarmInput.AlarmSystemUserFriendlyName,
                    ChildNodesCount = 0,
                    Id = alarmInput.ID,
                    ImageKey = alarmInput.SynchronizationState == SynchronizationStates.SynchronisationError ? ALARM_SYSTEM_INPUT_MISSED_IMAGE_KEY : ALARM_SYSTEM_INPUT_IMAGE_KEY,
                    ViewType = typeof(IAlarmSystemInputTreeNodeView),
                    ParentIdentity = alarmInput.VirtualTerminalID,
                    Entity = alarmInput,
                    UseFontStyle = alarmInput.SynchronizationState == SynchronizationStates.SynchronisationError,
                    FontStyle = alarmInput.SynchronizationState == SynchronizationStates.SynchronisationError ? FontStyle.Italic | FontStyle.Strikeout : FontStyle.Regular,
                    UseForeColor = alarmInput.SynchronizationState == SynchronizationStates.SynchronisationError,
                    ForeColor = alarmInput.SynchronizationState == SynchronizationStates.SynchronisationError ? RacsSystemColors.GetFor(MiscColors.SystemElementMissing) : Color.Black
                };
                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception ex)
            {
                // Stored for the caller to inspect; the exception is not rethrown.
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            try
            {
                var proxy = this.Services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>();
                var alarmSystemService = proxy.GetService<IAlarmSystemVirtualTerminalProxyService>();
                var alarmInputId = (int)View.GetNodeId();
                // Loads the input again by id instead of using NodeData.Entity, so the delete
                // works on the server's current copy.
                var alarmInput = alarmSystemService.GetInputById(alarmInputId);
                if (alarmInput != null)
                {
                    // The current operator is set as the updater before the delete call.
                    alarmInput.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    alarmSystemService.DeleteAlarmSystemInput(alarmInput, DeleteWithAutoUnlink, true);
                    // Set only after a successful delete, so a failed attempt leaves the previous
                    // id in place.
                    LastDeletedRowId = alarmInputId;
                    return DeleteSelectedRowDataFromDatasourceResult.Ok;
                }
                else
                {
                    return DeleteSelectedRowDataFromDatasourceResult.TargetRowNotFound;
                }
            }
            catch (OptimisticConcurrencyException occex)
            {
                // The specific catches come before the general Exception catch so each failure
                // maps to its own result code; a concurrency conflict returns
                // OptimisticConcurrencyException.
                LastException = occex;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyException;
            }
            catch (DatabaseDeleteTransactionException ddtex)
            {
                LastException = ddtex;
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseTransactionFailed;
            }
            catch (UnlinkRelatedObjectsException unlex)
            {
                LastException = unlex;
                // A failure while unlinking related objects is reported as Blocked instead of
                // Error.
                return DeleteSelectedRowDataFromDatasourceResult.Blocked;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Error;
            }
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();
            // A positive answer returns Accept and any other answer returns Cancel.
            if (viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.AlarmSystemInputDeleteConfirmation, StandardMessageBoxTitles.Confirmation)) return AcceptQueryMessageDialogResult.Accept; else return AcceptQueryMessageDialogResult.Cancel;
        }

        public override EditViewDialogResult ShowModalEditingView()
        {
            var alarmInputId = (int)View.GetNodeId();
            var viewPresenterManager = this.Services.GetService<IViewPresenterManager>();
            // The edit presenter is created with the id as a string and is also passed the id in
            // EditViewParameters.
            var editVP = viewPresenterManager.CreatePresenterInstance<IAlarmSystemInputEditViewPresenter>(alarmInputId.ToString());
            editVP.ShowDialog(EditDialogResultCallback, new EditViewParameters() { Id = alarmInputId });

            // LastUpdatedRowId changes only when the callback reported Ok.
            if (_modalEditingViewResult == EditViewDialogResult.Ok)
            {
                LastUpdatedRowId = alarmInputId;
            }
            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            // Unboxes the dialog result; a value of any other type throws here.
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        public override bool IsSelectedDeletableNode()
        {
            // The node can be deleted only when the base check passes and the entity is an input
            // in SynchronisationError. A synchronized input, or a null entity, gives false.
            return
                base.IsSelectedDeletableNode() &&
                NodeData.Entity is AlarmSystemInput alarmInput &&
                alarmInput.SynchronizationState == SynchronizationStates.SynchronisationError;
        }

        [Browsable(false)]
        public new IAlarmSystemInputTreeNodeView View
        {
            get { return (IAlarmSystemInputTreeNodeView)base.View; }
            set { base.View = value; }
        }

        public override short SystemObjectCode
        {
            // This is the same code the constructor uses to pick the node image.
            get { return AlarmSystemInput.SystemObjectCode; }
        }
    }
}
