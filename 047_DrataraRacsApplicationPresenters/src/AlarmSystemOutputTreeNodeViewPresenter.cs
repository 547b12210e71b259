/*
 * Manages one alarm system output shown as a leaf tree node, mirroring the input presenter's flow.
 * The node id comes from the view, and the output is loaded through the alarm system virtual
 * terminal service obtained from the server proxy. The output is mapped to node data that shows a
 * synchronization error with a Missing image, strikeout italics and a special colour. Deleting,
 * confirming and modal editing use the same id, and failures come back as result codes with
 * LastException set. Deletion is allowed only for outputs in synchronization error.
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
    public class AlarmSystemOutputTreeNodeViewPresenter : AlarmSystemObjectTreeNodeViewPresenter<IAlarmSystemOutputTreeNodeView>, IAlarmSystemOutputTreeNodeViewPresenter, IAlarmSystemOutputTreeNodeViewEvents
    {
        /// <summary>
        /// Two images created in the constructor; GetUsedNodeImages hands back this same array each
        /// time.
        /// </summary>
        private TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Filled by EditDialogResultCallback; ShowModalEditingView reads it right after
        /// ShowDialog, and it is not cleared between calls.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;

        private const string ALARM_SYSTEM_OUTPUT_IMAGE_KEY = "alarm_system_output";

        /// <summary>
        /// Image key for outputs whose synchronization state is SynchronisationError.
        /// </summary>
        private const string ALARM_SYSTEM_OUTPUT_MISSED = "error_circle";

        public AlarmSystemOutputTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, String viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The normal image comes from AlarmSystemOutput.SystemObjectCode, and the error image
            // is the special Missing image.
            _usedNodeImages = new TreeNodeImage[] { new TreeNodeImage() { Image = GetSystemImageService().GetRasterSystemObjectImage(Dratara.Racs.Domain.MainModule.Entities.AlarmSystemOutput.SystemObjectCode), Key = ALARM_SYSTEM_OUTPUT_IMAGE_KEY }, new TreeNodeImage() { Image = GetSystemImageService().GetSpecialImage(SpecialImage.Missing), Key = ALARM_SYSTEM_OUTPUT_MISSED  } };
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            try
            {
                // Any exception from the id cast or the service calls falls to the catch below and
                // yields Error.
                int alarmOutputId = (int)View.GetNodeId();
                var proxy = this.Services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>();
                var alarmSystemService = proxy.GetService<IAlarmSystemVirtualTerminalProxyService>();
                var alarmOutput = alarmSystemService.GetOutputById(alarmOutputId);
                // A missing output returns TargetNotFound before any presenter state is changed.
                if (alarmOutput == null) return GetDataFromDatasourceResult.TargetNotFound;
                // The owning virtual terminal id is kept in the base member and also becomes
                // ParentIdentity.
                SelectedAlarmSystemObjectId = alarmOutput.VirtualTerminalID;
                // Example: an output in SynchronisationError gets image key "error_circle",
                // Italic|Strikeout and the SystemElementMissing colour, with UseFontStyle and
                // UseForeColor true; in any other state it gets "alarm_system_output", Regular and
                // Black, with both flags false.
                NodeData = new TreeNodeData()
                {
                    Caption = alarmOutput.AlarmSystemUserFriendlyName,
                    ChildNodesCount = 0,
                    Id = alarmOutput.ID,
                    ImageKey = alarmOutput.SynchronizationState == SynchronizationStates.SynchronisationError ? ALARM_SYSTEM_OUTPUT_MISSED : ALARM_SYSTEM_OUTPUT_IMAGE_KEY,
                    ViewType = typeof(IAlarmSystemOutputTreeNodeView),
                    ParentIdentity = alarmOutput.VirtualTerminalID,
                    Entity = alarmOutput,
                    UseFontStyle = alarmOutput.SynchronizationState == SynchronizationStates.SynchronisationError,
                    FontStyle = alarmOutput.SynchronizationState == SynchronizationStates.SynchronisationError ? FontStyle.Italic | FontStyle.Strikeout : FontStyle.Regular,
                    UseForeColor = alarmOutput.SynchronizationState == SynchronizationStates.SynchronisationError,
                    ForeColor = alarmOutput.SynchronizationState == SynchronizationStates.SynchronisationError ? RacsSystemColors.GetFor(MiscColors.SystemElementMissing) : Color.Black
                };
                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception ex)
            {
                // Kept for the caller, and an Error code is returned instead of rethrowing.
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            try
            {
                var proxy = this.Services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>();
                var alarmSystemService = proxy.GetService<IAlarmSystemVirtualTerminalProxyService>();
                var alarmOutputId = (int)View.GetNodeId();
                // Fetched fresh from the service by the view's id, not taken from NodeData.
                var alarmOutput = alarmSystemService.GetOutputById(alarmOutputId);
                if (alarmOutput != null)
                {
                    // The updater is set to the current operator before the output is passed to
                    // the delete call.
                    alarmOutput.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    alarmSystemService.DeleteAlarmSystemOutput(alarmOutput, DeleteWithAutoUnlink, true);
                    // Only a successful delete updates LastDeletedRowId.
                    LastDeletedRowId = alarmOutputId;
                    return DeleteSelectedRowDataFromDatasourceResult.Ok;
                }
                else
                {
                    return DeleteSelectedRowDataFromDatasourceResult.TargetRowNotFound;
                }
            }
            catch (OptimisticConcurrencyException occex)
            {
                // The catch order goes from specific to general; a concurrency conflict maps to
                // the OptimisticConcurrencyException result.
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
                // An UnlinkRelatedObjectsException means related objects blocked the delete,
                // reported as Blocked.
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
            // Confirmation maps to Accept and anything else to Cancel.
            if (viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.AlarmSystemOutputDeleteConfirmation, StandardMessageBoxTitles.Confirmation)) return AcceptQueryMessageDialogResult.Accept; else return AcceptQueryMessageDialogResult.Cancel;
        }

        public override EditViewDialogResult ShowModalEditingView()
        {
            var alarmOutputId = (int)View.GetNodeId();
            var viewPresenterManager = this.Services.GetService<IViewPresenterManager>();
            var editVP = viewPresenterManager.CreatePresenterInstance<IAlarmSystemOutputEditViewPresenter>(alarmOutputId.ToString());
            // After the dialog, the result is read from the field the callback sets.
            editVP.ShowDialog(EditDialogResultCallback, new EditViewParameters() { Id = alarmOutputId });

            if (_modalEditingViewResult == EditViewDialogResult.Ok)
            {
                // LastUpdatedRowId is updated only for an Ok result.
                LastUpdatedRowId = alarmOutputId;
            }
            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            // Casts the boxed result; a result of another type throws.
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        public override bool IsSelectedDeletableNode()
        {
            // True only if the base allows deletion and the entity is an AlarmSystemOutput in
            // SynchronisationError; a null entity or any other state gives false.
            return
                base.IsSelectedDeletableNode() &&
                NodeData.Entity is AlarmSystemOutput alarmOutput &&
                alarmOutput.SynchronizationState == SynchronizationStates.SynchronisationError;
        }

        [Browsable(false)]
        public new IAlarmSystemOutputTreeNodeView View
        {
            get { return (IAlarmSystemOutputTreeNodeView)base.View; }
            set { base.View = value; }
        }

        public override short SystemObjectCode
        {
            // Matches the code used for this presenter's normal node image.
            get { return AlarmSystemOutput.SystemObjectCode; }
        }
    }
}
