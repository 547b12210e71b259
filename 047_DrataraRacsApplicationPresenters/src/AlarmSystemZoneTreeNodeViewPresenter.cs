/*
 * Presents one alarm system zone as a leaf node in the navigation tree, located by the node id the
 * view holds. The constructor prepares two images, a normal one and a "missed" one.
 * GetNodeDataFromDatasource loads the zone through the server proxy and builds the node, switching
 * image, font and colour when the zone's synchronization state is Missed. Delete and edit act on
 * the same node id. Failures are stored in LastException and returned as result codes rather than
 * thrown.
 */
using System;
using System.Drawing;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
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
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AlarmSystemZoneTreeNodeViewPresenter : AlarmSystemObjectTreeNodeViewPresenter<IAlarmSystemZoneTreeNodeView>,
                                                        IAlarmSystemZoneTreeNodeViewPresenter, IAlarmSystemZoneTreeNodeViewEvents
    {

        #region Private Fields


        /// <summary>
        /// Image set handed to the tree; its keys must match the ImageKey values written into
        /// NodeData.
        /// </summary>
        private TreeNodeImage[] _usedNodeImages;

        private const string ALARM_SYSTEM_ZONE_IMAGE_KEY = "alarm_system_zone";
        private const string ALARM_SYSTEM_ZONE_MISSED = "error_circle";

        /// <summary>
        /// Written only by EditDialogResultCallback and read in ShowModalEditingView; it keeps its
        /// value from one call to the next.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;

        #endregion //Private Fields


        #region Constructors


        public AlarmSystemZoneTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            // The same array instance is returned by GetUsedNodeImages; entry one is the normal
            // zone image, entry two the missed-object image.
            _usedNodeImages = new[] {
                                    new TreeNodeImage {
                                            Image = GetSystemImageService().GetRasterSystemObjectImage((short) SystemObjectCodes.AlarmSystemZone),
                                            Key = ALARM_SYSTEM_ZONE_IMAGE_KEY                                              
                                        },
                                    new TreeNodeImage {
                                            Image = GetSystemImageService().GetSpecialImage(SpecialImage.ObjectMissed),
                                            Key = ALARM_SYSTEM_ZONE_MISSED
                                        }
                                };
        }


        #endregion //Constructors


        #region Public Methods 

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            try
            {
                // Any failure here, including the cast of the view's node id, is caught below as
                // GeneralRacsError.
                int id = (int) View.GetNodeId();
                var serverProxy = Services.GetService<IServerProxy>();
                var alarmSystemZonesService = serverProxy.GetService<IAlarmSystemVirtualTerminalProxyService>();

                AlarmSystemZone alarmSystemZone = alarmSystemZonesService.GetZoneById(id);
                if (alarmSystemZone == null)
                {
                    // NodeData is left untouched when the zone is not found.
                    return GetDataFromDatasourceResult.NodeNotFound;
                }
                // The zone's virtual terminal id is both the selected alarm system object and the
                // node's ParentIdentity, so the zone sits under its terminal.
                SelectedAlarmSystemObjectId = alarmSystemZone.VirtualTerminalID;
                // Example: a zone in the Missed state gets key "error_circle", italic strikeout
                // text and the missed colour; any other state gets "alarm_system_zone", regular
                // black text, and the font and colour overrides are switched off. ChildNodesCount
                // 0 makes it a leaf.
                NodeData = new TreeNodeData
                {
                    Caption = alarmSystemZone.AlarmSystemUserFriendlyName ,
                    ChildNodesCount = 0,
                    Id = alarmSystemZone.ID,
                    ImageKey = alarmSystemZone.SynchronizationState == (byte) AlarmSystemSynchronizationState.Missed ? ALARM_SYSTEM_ZONE_MISSED :ALARM_SYSTEM_ZONE_IMAGE_KEY,
                    ViewType = typeof (IAlarmSystemZoneTreeNodeView),
                    ParentIdentity = alarmSystemZone.VirtualTerminalID,
                    Entity = alarmSystemZone,
                    UseFontStyle = alarmSystemZone.SynchronizationState == (byte)AlarmSystemSynchronizationState.Missed,
                    FontStyle = alarmSystemZone.SynchronizationState == (byte)AlarmSystemSynchronizationState.Missed ? FontStyle.Italic | FontStyle.Strikeout : FontStyle.Regular,
                    UseForeColor = alarmSystemZone.SynchronizationState == (byte)AlarmSystemSynchronizationState.Missed,
                    ForeColor = alarmSystemZone.SynchronizationState == (byte)AlarmSystemSynchronizationState.Missed ? RacsSystemColors.GetFor(MiscColors.ColIPAddressMissed) : Color.Black
                };
                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.GeneralRacsError;
            }
        }

        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            // Catches go from specific to general: concurrency maps to NotUpdated, delete
            // transaction to IntegrityConstraintViolation, unlink to UnlinkTransactionProblem,
            // anything else to GeneralRacsError; the general catch has to stay last or C# rejects
            // the later ones.
            try
            {
                var serverProxy = Services.GetService<IServerProxy>();
                var AlarmSystemVirtualTerminalService = serverProxy.GetService<IAlarmSystemVirtualTerminalProxyService>();

                int id = (int) View.GetNodeId();
                // The zone is fetched again so the delete works on its current state; a missing
                // zone returns RelatedRowNotFound and deletes nothing.
                AlarmSystemZone alarmSystemZone = AlarmSystemVirtualTerminalService.GetZoneById(id);
                if (alarmSystemZone != null)
                {
                    // The current operator is stamped as the modifier before the delete call
                    // receives the entity.
                    alarmSystemZone.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    AlarmSystemVirtualTerminalService.DeleteAlarmSystemZone(alarmSystemZone, DeleteWithAutoUnlink, true);
                    // LastDeletedRowId is only set after the delete call returns without throwing.
                    LastDeletedRowId = id;
                    return DeleteSelectedRowDataFromDatasourceResult.Ok;
                }
                return DeleteSelectedRowDataFromDatasourceResult.RelatedRowNotFound;
            }
            catch (OptimisticConcurrencyException e)
            {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.NotUpdated;
            }
            catch (DatabaseDeleteTransactionException e)
            {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.IntegrityConstraintViolation;
            }
            catch (UnlinkRelatedObjectsException e)
            {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkTransactionProblem;
            }
            catch (Exception e)
            {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.GeneralRacsError;
            }
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();

            // Yes only when the operator confirms the localized zone delete prompt; anything else
            // counts as No.
            if (viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.AlarmSystemZoneDeleteConfirmation, StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Yes;
            return AcceptQueryMessageDialogResult.No;
        }

        public override EditViewDialogResult ShowModalEditingView()
        {
            int id = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // The node id goes to the edit presenter both as its run parameter string and inside
            // EditViewParameters.
            var editViewPresenter = viewPresenterManager.CreatePresenterInstance<IAlarmSystemZoneEditViewPresenter>(id.ToString());
            editViewPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = id }, null);
            // LastUpdatedRowId is recorded only when the dialog callback reported Ok.
            if (_modalEditingViewResult == EditViewDialogResult.Ok)
            {
                LastUpdatedRowId = id;
            }
            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult) result;
        }

        #endregion //Public Methods 

        #region Properties


        /// <summary>
        /// Re-types the base view as the zone view; the setter stores into the base property, so
        /// both refer to the same object.
        /// </summary>
        public new IAlarmSystemZoneTreeNodeView View
        {
            get { return (IAlarmSystemZoneTreeNodeView) base.View; }
            set { base.View = value; }
        }


        public override short SystemObjectCode
        {
            get { return (short) SystemObjectCodes.AlarmSystemZone; }
        }

        #endregion //Properties

        #region IBaseTreeNodeViewPresenter Members

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        /// <summary>
        /// Example: a zone in the Missed state is deletable if the base allows it; a synchronized
        /// zone is not. If Entity is not an AlarmSystemZone, the ?. gives null, which never equals
        /// the byte, so the result is false.
        /// </summary>
        public override bool IsSelectedDeletableNode()
        {
            return base.IsSelectedDeletableNode() && (NodeData.Entity as AlarmSystemZone)?.SynchronizationState == (byte) AlarmSystemSynchronizationState.Missed;
        }
    }
}
