/*
 * Presents one organization as a node in an administration tree. The node id comes from the view.
 * The organization is loaded through the organization proxy service, obtained from the server
 * proxy. On expansion, the presenter builds a fixed list of folder child nodes whose counts come
 * from the system-information service. Delete, edit and document-view requests go through the view
 * loader and the view-presenter manager, with delete and edit each opening a modal dialog.
 * Failures are stored in the inherited LastException and turned into result enum values rather
 * than rethrown. The edit dialog reports its outcome through a callback that fills a field, which
 * is read once the dialog returns.
 */
using DevExpress.Utils;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Domain.Common.Localization;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Tree-node presenter for an organization; it handles both the node's presenter calls and its
    /// view events through the two interfaces it implements.
    /// </summary>
    public class OrganizationAdminTreeNodeViewPresenter : TreeNodeViewPresenter<IOrganizationAdminTreeNodeView>,
        IOrganizationAdminTreeNodeViewPresenter, IOrganizationAdminTreeNodeViewEvents
    {

        /// <summary>
        /// Image keys shared by the node data built below and the image list that GetUsedNodeImages
        /// returns; a node's ImageKey is matched against these keys, so renaming one constant
        /// changes both sides together.
        /// </summary>
        private const string ORGANIZATION_IMAGE_KEY = "organization";
        private const string ACCESS_CREDENTIAL_FOLDER_IMAGE_KEY = "access_credential";
        private const string CARD_BOX_FOLDER_IMAGE_KEY = "cardbox";
        private const string ACCESS_USER_FOLDER_IMAGE_KEY = "users";
        private const string ACCESS_RIGHTS_GROUP_FOLDER_IMAGE_KEY = "access_rights_group";
        private const string ACCESS_RIGHTS_FOLDER_IMAGE_KEY = "access_right";
        private const string ACCESS_CONTROLLER_FOLDER_IMAGE_KEY = "access_controller";
        private const string NETWORK_FOLDER_IMAGE_KEY = "access_controller_group";
        private const string COMMUNICATION_SERVER_FOLDER_IMAGE_KEY = "communication_server";
        private const string CALENDAR_FOLDER_IMAGE_KEY = "calendar";
        private const string OBJECT_MAP_FOLDER_IMAGE_KEY = "map";
        private const string SCHEDULE_FOLDER_IMAGE_KEY = "scheduler";
        private const string ATTENDANCE_ZONE_FOLDER_IMAGE_KEY = "attendance_zone";
        private const string CCTV_DEVICE_FOLDER_IMAGE_KEY = "camera";
        private const string FINGERPRINT_DEVICE_FOLDER_IMAGE_KEY = "fingerprint";
        private const string ORGANIZATION_ALARM_SYSTEM_VIRTUAL_TERMINAL_KEY = "alarm_system_terminal";
        private const string ORGANIZATION_KEY_DEPOSITOR_VIRUTAL_TERMINAL_KEY = "key_depositor";
        private const string ORGANIZATION_FIRE_PROTECTION_SYSTEM_VIRTUAL_TERMINAL_KEY = "fire_protection_system_terminal";
        private const string ORGANIZATION_VISIT_ZONE_KEY = "visit_zone";

        /// <summary>
        /// Key/image pairs built once in the constructor, one per registered key, and handed out
        /// unchanged by GetUsedNodeImages.
        /// </summary>
        private readonly Dratara.Application.Views.TreeView.Core.TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Outcome of the last modal edit dialog, written only by EditDialogResultCallback and read
        /// by ShowModalEditingView after the dialog returns.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;

        /// <summary>
        /// Passes the service provider and run parameters to the base presenter, then builds the
        /// image table; GetSystemImageService is inherited and is called once per entry.
        /// </summary>
        public OrganizationAdminTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) :
             base(services, viewRunParameters)
        {
            // Each entry maps a key constant to the raster image of a system object code, so the
            // tree can resolve a node's ImageKey to a picture; entries for the organization and
            // seventeen folders are registered here.
            _usedNodeImages = new[]
             {
                 new Dratara.Application.Views.TreeView.Core.TreeNodeImage()
                 {
                     // The organization image comes from the common system object codes, while
                     // every folder image below uses the module's own SystemObjectCodes.
                     Image = GetSystemImageService().GetRasterSystemObjectImage(CommonSystemObjectCodes.Organization),
                     Key = ORGANIZATION_IMAGE_KEY
                 },
                 new Dratara.Application.Views.TreeView.Core.TreeNodeImage()
                 {
                     Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.AccessUser),
                     Key = ACCESS_USER_FOLDER_IMAGE_KEY
                 },
                 new Dratara.Application.Views.TreeView.Core.TreeNodeImage()
                 {
                     Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.AccessCredential),
                     Key =  ACCESS_CREDENTIAL_FOLDER_IMAGE_KEY
                 },
                 new Dratara.Application.Views.TreeView.Core.TreeNodeImage()
                 {
                     Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.CardBox),
                     Key = CARD_BOX_FOLDER_IMAGE_KEY
                 },
                 new Dratara.Application.Views.TreeView.Core.TreeNodeImage()
                 {
                     Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.AccessRights),
                     Key =  ACCESS_RIGHTS_FOLDER_IMAGE_KEY
                 },
                 new Dratara.Application.Views.TreeView.Core.TreeNodeImage()
                 {
                     Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.AccessController),
                     Key =  ACCESS_CONTROLLER_FOLDER_IMAGE_KEY
                 },
                 new Dratara.Application.Views.TreeView.Core.TreeNodeImage()
                 {
                     Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.Network),
                     Key = NETWORK_FOLDER_IMAGE_KEY
                 },
                 new Dratara.Application.Views.TreeView.Core.TreeNodeImage()
                 {
                     Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.CommunicationServer),
                     Key =  COMMUNICATION_SERVER_FOLDER_IMAGE_KEY
                 },
                 new Dratara.Application.Views.TreeView.Core.TreeNodeImage()
                 {
                     Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.Calendar),
                     Key = CALENDAR_FOLDER_IMAGE_KEY
                 },
                 new Dratara.Application.Views.TreeView.Core.TreeNodeImage()
                 {
                     Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.Schedule),
                     Key = SCHEDULE_FOLDER_IMAGE_KEY
                 },
                 new Dratara.Application.Views.TreeView.Core.TreeNodeImage()
                 {
                     Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.ObjectMap),
                     Key =  OBJECT_MAP_FOLDER_IMAGE_KEY
                 },
                 new Dratara.Application.Views.TreeView.Core.TreeNodeImage()
                 {
                     Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.AttendanceZone),
                     Key = ATTENDANCE_ZONE_FOLDER_IMAGE_KEY
                 },
                 new Dratara.Application.Views.TreeView.Core.TreeNodeImage()
                 {
                     Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.CctvDevice),
                     Key = CCTV_DEVICE_FOLDER_IMAGE_KEY
                 },
                 new Dratara.Application.Views.TreeView.Core.TreeNodeImage()
                 {
                     Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.FingerprintDevice, 0),
                     Key = FINGERPRINT_DEVICE_FOLDER_IMAGE_KEY
                 },
                 new Dratara.Application.Views.TreeView.Core.TreeNodeImage()
                 {
                     Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.KeyDepositorVirtualTerminal),
                     Key = ORGANIZATION_KEY_DEPOSITOR_VIRUTAL_TERMINAL_KEY
                 },
                new Dratara.Application.Views.TreeView.Core.TreeNodeImage()
                 {
                     Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.AlarmSystemVirtualTerminal),
                     Key = ORGANIZATION_ALARM_SYSTEM_VIRTUAL_TERMINAL_KEY
                 },
                new Dratara.Application.Views.TreeView.Core.TreeNodeImage()
                 {
                     Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.FireProtectionSystemVirtualTerminal),
                     Key = ORGANIZATION_FIRE_PROTECTION_SYSTEM_VIRTUAL_TERMINAL_KEY
                 },
                 new Dratara.Application.Views.TreeView.Core.TreeNodeImage()
                 {
                     Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.VisitZone),
                     Key = ORGANIZATION_VISIT_ZONE_KEY
                 }
             };
        }

        /// <summary>
        /// Loads the organization this node stands for and fills NodeData; returns Success,
        /// NotFound when the service gives back null, or UnspecifiedError with the exception kept
        /// in LastException.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // The proxy services are resolved before the try block, so a failure while resolving
            // them is not caught here and reaches the caller.
            var proxy = Services.GetService<IServerProxy>();
            var service = proxy.GetService<IOrganizationProxyService>();

            try
            {
                // The view hands back the node id, which is cast to int because the organization
                // service looks organizations up by int id.
                var nodeId = (int)View.GetNodeId();
                var organization = service.GetById(nodeId);

                // The node is marked as having children when the operator has Select enabled for
                // at least one object kind shown under an organization. For example, an operator
                // whose only enabled Select right is on CardBox gets true, and one with none of
                // these rights gets false. The || chain stops at the first enabled right.
                bool allowChildren = (CommandPermissionCache.Instance.HasPermission(SystemObjectCodes.AccessCredential, CommandCodes.Select)) == CommandState.Enabled
                    || (CommandPermissionCache.Instance.HasPermission(SystemObjectCodes.SmartAccessCredentialDefinition, CommandCodes.Select)) == CommandState.Enabled
                    || (CommandPermissionCache.Instance.HasPermission(SystemObjectCodes.CardBox, CommandCodes.Select)) == CommandState.Enabled
                    || (CommandPermissionCache.Instance.HasPermission(SystemObjectCodes.FingerprintTemplate, CommandCodes.Select)) == CommandState.Enabled
                    || (CommandPermissionCache.Instance.HasPermission(SystemObjectCodes.CardGenerator, CommandCodes.Select)) == CommandState.Enabled
                    || (CommandPermissionCache.Instance.HasPermission(SystemObjectCodes.CardGeneratorTemplate, CommandCodes.Select)) == CommandState.Enabled
                    || (CommandPermissionCache.Instance.HasPermission(SystemObjectCodes.AccessUser, CommandCodes.Select)) == CommandState.Enabled
                    || (CommandPermissionCache.Instance.HasPermission(SystemObjectCodes.AccessRightsGroup, CommandCodes.Select)) == CommandState.Enabled
                    || (CommandPermissionCache.Instance.HasPermission(SystemObjectCodes.AccessController, CommandCodes.Select)) == CommandState.Enabled
                    || (CommandPermissionCache.Instance.HasPermission(SystemObjectCodes.Network, CommandCodes.Select)) == CommandState.Enabled
                    || (CommandPermissionCache.Instance.HasPermission(SystemObjectCodes.CommunicationServer, CommandCodes.Select)) == CommandState.Enabled
                    || (CommandPermissionCache.Instance.HasPermission(SystemObjectCodes.Calendar, CommandCodes.Select)) == CommandState.Enabled
                    || (CommandPermissionCache.Instance.HasPermission(SystemObjectCodes.Schedule, CommandCodes.Select)) == CommandState.Enabled
                    || (CommandPermissionCache.Instance.HasPermission(SystemObjectCodes.ObjectMap, CommandCodes.Select)) == CommandState.Enabled
                    || (CommandPermissionCache.Instance.HasPermission(SystemObjectCodes.AttendanceZone, CommandCodes.Select)) == CommandState.Enabled
                    || (CommandPermissionCache.Instance.HasPermission(SystemObjectCodes.CctvDevice, CommandCodes.Select)) == CommandState.Enabled
                    || (CommandPermissionCache.Instance.HasPermission(SystemObjectCodes.KeyDepositorVirtualTerminal, CommandCodes.Select)) == CommandState.Enabled
                    || (CommandPermissionCache.Instance.HasPermission(SystemObjectCodes.AlarmSystemVirtualTerminal, CommandCodes.Select)) == CommandState.Enabled
                    || (CommandPermissionCache.Instance.HasPermission(SystemObjectCodes.FireProtectionSystemVirtualTerminal, CommandCodes.Select)) == CommandState.Enabled
                    || (CommandPermissionCache.Instance.HasPermission(SystemObjectCodes.VisitZone, CommandCodes.Select)) == CommandState.Enabled
                    || (CommandPermissionCache.Instance.HasPermission(SystemObjectCodes.MonitoringGroup, CommandCodes.Select)) == CommandState.Enabled;

                // A null organization means the id no longer exists on the server; NodeData is
                // then left as it was and NotFound is returned.
                if (organization != null)
                {
                    // The caption is the organization name prefixed with its ID. ChildNodesCount
                    // is 16 when allowChildren is true and 0 otherwise. ViewType records which
                    // tree-node view renders this node.
                    NodeData = new Dratara.Application.Views.TreeView.Core.TreeNodeData()
                    {
                        Caption = organization.Name.PrefixWith(organization.ID),
                        ChildNodesCount = allowChildren ? 16 : 0,
                        Id = organization.ID,
                        ImageKey = ORGANIZATION_IMAGE_KEY,
                        ViewType = typeof(IOrganizationAdminTreeNodeView)
                    };

                    // Success is returned only after NodeData has been replaced.
                    return GetDataFromDatasourceResult.Success;
                }
                else
                    return GetDataFromDatasourceResult.NotFound;
            }
            catch (Exception ex)
            {
                // Any failure from the view or the service, including one in the permission
                // checks, is kept for the caller and reported as UnspecifiedError.
                LastException = ex;
                return GetDataFromDatasourceResult.UnspecifiedError;
            }
        }

        /// <summary>
        /// Deletes the node's organization with optimistic-concurrency handling. Known failures map
        /// to their own result: a concurrency clash gives ConcurrencyConflict, a failed delete
        /// transaction gives TransactionError, and related objects that cannot be unlinked give
        /// CanNotUnlinkRelatedObjects.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var proxy = Services.GetService<IServerProxy>();
            var service = proxy.GetService<IOrganizationProxyService>();

            // The wait dialog opens inside the try block and closes in finally, so it is closed on
            // success, on NotFound and on every caught exception.
            var viewLoader = Services.GetService<IViewLoader>();
            try
            {
                // The last argument passed to ShowWaitDialog is false, the same value used by the
                // other delete variant.
                viewLoader.ShowWaitDialog(null, StandardWaitDialogMessages.DeletingObjectText,
                StandardWaitDialogMessages.PleaseWaitTitle, false);
                // The organization is fetched again here rather than taken from NodeData, so the
                // entity sent to Delete carries its current server state.
                var nodeId = (int)View.GetNodeId();
                var organization = service.GetById(nodeId);

                if (organization != null)
                {
                    // The current operator's id is written into the entity's modification info
                    // before the entity is handed to Delete.
                    organization.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    // The first flag is the inherited DeleteWithAutoUnlink setting. The last
                    // argument is false here and true in
                    // DeleteNodeDataFromDatasourceWithoutHandlingConcurrency, which is the only
                    // difference between the two delete calls.
                    service.Delete(organization, DeleteWithAutoUnlink, false);
                    // LastDeletedRowId is set only after Delete returns without throwing, so a
                    // failed delete leaves the previous id in place.
                    LastDeletedRowId = nodeId;
                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }
                else
                    return DeleteSelectedRowDataFromDatasourceResult.NotFound;
            }
            catch (OptimisticConcurrencyException optEx)
            {
                // The specific catches come before the general one, so each known exception type
                // maps to its own result code instead of UnspecifiedError.
                LastException = optEx;
                return DeleteSelectedRowDataFromDatasourceResult.ConcurrencyConflict;
            }
            catch (DatabaseDeleteTransactionException atEx)
            {
                // A failure inside the database delete transaction is reported as
                // TransactionError.
                LastException = atEx;
                return DeleteSelectedRowDataFromDatasourceResult.TransactionError;
            }
            catch (UnlinkRelatedObjectsException relEx)
            {
                // Related objects that could not be unlinked give CanNotUnlinkRelatedObjects,
                // which lets the caller tell this case apart from other errors.
                LastException = relEx;
                return DeleteSelectedRowDataFromDatasourceResult.CanNotUnlinkRelatedObjects;
            }
            catch (Exception ex)
            {
                // Anything else is stored and reported as UnspecifiedError.
                LastException = ex;
               return DeleteSelectedRowDataFromDatasourceResult.UnspecifiedError;
            }
            finally
            {
                // CloseWaitDialog runs on every path, including the NotFound return and every
                // caught exception.
                viewLoader.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Same steps as DeleteNodeDataFromDatasource, but it passes true as the last argument to
        /// Delete. Any exception is reported only as UnspecifiedError, with no separate
        /// concurrency, transaction or unlink results.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            var proxy = Services.GetService<IServerProxy>();
            var service = proxy.GetService<IOrganizationProxyService>();

            var viewLoader = Services.GetService<IViewLoader>();
            try
            {
                viewLoader.ShowWaitDialog(null, StandardWaitDialogMessages.DeletingObjectText,
                StandardWaitDialogMessages.PleaseWaitTitle, false);
                var nodeId = (int)View.GetNodeId();
                var organization = service.GetById(nodeId);

                if (organization != null)
                {
                    organization.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    // Passing true is what sets this delete apart from the concurrency-checked one
                    // above.
                    service.Delete(organization, DeleteWithAutoUnlink, true);
                    LastDeletedRowId = nodeId;
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
                }
                else
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.NotFound;
            }
            catch (Exception ex)
            {
                // Every exception type ends up here, so callers learn only that the delete failed;
                // the cause is kept in LastException.
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.UnspecifiedError;
            }
            finally
            {
                // As in the other delete, the wait dialog is closed whatever the outcome.
                viewLoader.CloseWaitDialog();
            }
        }
        /// <summary>
        /// Adding from an organization node is not supported; any caller that asks for the adding
        /// view gets NotSupportedException.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Intentionally does nothing for this node type, so calls from the base flow have no
        /// effect.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            
        }

        /// <summary>
        /// Asks the operator to confirm deleting an organization; only an explicit true from
        /// QueryConfirmation gives Yes, and any other return gives No.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();
            if (viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.OrganizationDeleteConfirmation,
            StandardMessageBoxTitles.Confirmation) == true)
                return AcceptQueryMessageDialogResult.Yes;
            else
                return AcceptQueryMessageDialogResult.No;
        }
        
        /// <summary>
        /// Opens the organization edit dialog for this node and returns the result that the
        /// dialog's callback reported. When that result is Updated, the node id is recorded as the
        /// last updated row.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            // The node id serves both as the presenter instance key, in string form, and as the id
            // of the entity to edit.
            var nodeId = (int)View.GetNodeId();

            var editViewPresenterManager =
                Services.GetService<IViewPresenterManager>();

            // A new edit presenter is created for each call, keyed by the organization id in
            // string form.
            var organizationEditViewPresenter =
                editViewPresenterManager.CreatePresenterInstance<IOrganizationEditViewPresenter>(nodeId.ToString());

            // EditDialogResultCallback receives the dialog's outcome. The field it fills is read
            // right after ShowDialog returns, so this relies on the callback having run by then.
            organizationEditViewPresenter.ShowDialog(
                EditDialogResultCallback,
                new EditViewParameters()
                {
                    Id = nodeId,
                },
                null);

            // LastUpdatedRowId changes only for Updated; any other outcome leaves it as it was.
            if (_modalEditingViewResult == EditViewDialogResult.Updated)
            {
                LastUpdatedRowId = nodeId;
            }
            // Whatever the callback last stored is returned as the method's result.
            return _modalEditingViewResult;
        }

        /// <summary>
        /// Unboxes the dialog result into the field. Any object that is not an EditViewDialogResult
        /// throws InvalidCastException here.
        /// </summary>
        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        /// <summary>
        /// Opens the master-details document view for this organization. An existing presenter
        /// registered under the same id is reused, so repeated requests for one organization share
        /// a single presenter.
        /// </summary>
        public override void ShowDocumentView()
        {
            var nodeId = (int)View.GetNodeId();

            var viewManager = Services.GetService<IViewPresenterManager>();

            // GetPresenterInstance is tried first; a new presenter is created only when that
            // lookup returns null.
            var viewPresenter =
                viewManager.GetPresenterInstance<IOrganizationMasterDetailsViewPresenter>(nodeId.ToString()) ??
                viewManager.CreatePresenterInstance<IOrganizationMasterDetailsViewPresenter>(nodeId.ToString());

            var proxy = Services.GetService<IServerProxy>();
            var service = proxy.GetService<IOrganizationProxyService>();
            try
            {
                // The organization is loaded only to get its name for the view caption. The
                // parameters carry just the id and the name, as OnlyIdAndNameProperties states.
                var organization = service.GetById(nodeId);
                // Only errors from loading the organization or showing the view are caught. Errors
                // from the presenter lookup above it reach the caller.
                viewPresenter.ShowView(ShowMode.Normal,
                    new MasterDetailsViewParameters
                    {
                        Id = nodeId,
                        Caption = organization.Name,
                        ParametersType = MasterDetailsViewParametersType.OnlyIdAndNameProperties
                    });
            }
            catch (Exception ex)
            {
                // The exception is only stored; the method returns nothing, so the caller must
                // check LastException to find out that the view did not open.
                LastException = ex;
            }

        }

        /// <summary>
        /// Builds the folder nodes shown under an organization, one per object category. Each
        /// folder's count comes from one OrganizationObjectsCountInformation request, so expanding
        /// the node costs a single server call.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var proxy = Services.GetService<IServerProxy>();

            // The folder counts come from the system-information service, not from the
            // organization service used elsewhere in this class.
            var sprService = proxy.GetService<ISystemInformationProxyService>();
            try
            {
                var nodeId = (int)View.GetNodeId();
                // The second argument is passed as false. For example, if the returned
                // NetworksCount is 3, the Networks folder below gets ChildNodesCount 3.
                OrganizationObjectsCountInformation organization = sprService.GetOrganizationObjectsCountInformation(nodeId, false);

                // ChildNodesData is replaced with a new array on each call. The folder order in
                // this array is the order in which the entries are listed.
                ChildNodesData = new[]
                {
                    new Dratara.Application.Views.TreeView.Core.TreeNodeData()
                    {
                        // The access-users folder always reports one child and does not set
                        // ParentIdentity. Every other folder sets ParentIdentity to the
                        // organization id and takes its count from the counts returned above.
                        Caption = AccessConfigurationTreeViewLocalization.TreeNodeAccessUsersText,
                        ChildNodesCount = 1,
                        Id = nodeId,
                        ImageKey = ACCESS_USER_FOLDER_IMAGE_KEY,
                        ViewType = typeof(IRootOrganizationAccessUsersTreeNodeView)
                    },
                    new Dratara.Application.Views.TreeView.Core.TreeNodeData()
                     {
                         Caption = SystemObjectNames.AccessCredentialPlural,
                         ChildNodesCount = organization.AccessCredentialsCount,
                         Id = nodeId,
                         ImageKey = ACCESS_CREDENTIAL_FOLDER_IMAGE_KEY,
                         ViewType = typeof(IRootOrganizationCredentialsTreeNodeView),
                         ParentIdentity = nodeId
                     },
                     new Dratara.Application.Views.TreeView.Core.TreeNodeData()
                     {
                         Caption = SystemObjectNames.CardBox,
                         ChildNodesCount = organization.CredentialAuthenticationFactorsCount,
                         Id = nodeId,
                         ImageKey = CARD_BOX_FOLDER_IMAGE_KEY,
                         ViewType = typeof(IRootOrganizationCredentialAuthenticationFactorsTreeNodeView),
                         ParentIdentity = nodeId
                     },
                     new Dratara.Application.Views.TreeView.Core.TreeNodeData()
                     {
                         Caption = SystemObjectNames.AccessRightsGroupPlural,
                         ChildNodesCount = organization.AccessRightsGroupsCount,
                         Id = nodeId,
                         ImageKey = ACCESS_RIGHTS_GROUP_FOLDER_IMAGE_KEY,
                         ViewType = typeof(IRootOrganizationRightsGroupsTreeNodeView),
                         ParentIdentity = nodeId
                     },
                     new Dratara.Application.Views.TreeView.Core.TreeNodeData()
                     {
                         Caption = SystemObjectNames.AccessRightsPlural,
                         ChildNodesCount = organization.AccessRightsCount,
                         Id = nodeId,
                         ImageKey = ACCESS_RIGHTS_FOLDER_IMAGE_KEY,
                         ViewType = typeof(IRootOrganizationRightsTreeNodeView),
                         ParentIdentity = nodeId
                     },
                     new Dratara.Application.Views.TreeView.Core.TreeNodeData()
                     {
                         Caption = SystemObjectNames.CommunicationServerPlural,
                         ChildNodesCount = organization.CommunicationServersCount,
                         Id = nodeId,
                         ImageKey =  COMMUNICATION_SERVER_FOLDER_IMAGE_KEY,
                         ViewType = typeof(IRootOrganizationCommunicationServersTreeNodeView),
                         ParentIdentity = nodeId
                     },
                     new Dratara.Application.Views.TreeView.Core.TreeNodeData()
                     {
                         Caption = SystemObjectNames.NetworkPlural,
                         ChildNodesCount = organization.NetworksCount,
                         Id = nodeId,
                         ImageKey = NETWORK_FOLDER_IMAGE_KEY,
                         ViewType = typeof(IRootOrganizationNetworksTreeNodeView),
                         ParentIdentity = nodeId
                     },
                     new Dratara.Application.Views.TreeView.Core.TreeNodeData()
                     {
                         Caption = SystemObjectNames.AccessControllerPlural,
                         ChildNodesCount = organization.AccessControllersCount,
                         Id = nodeId,
                         ImageKey =  ACCESS_CONTROLLER_FOLDER_IMAGE_KEY,
                         ViewType = typeof(IRootOrganizationControllersTreeNodeView),
                         ParentIdentity = nodeId
                     },
                     new Dratara.Application.Views.TreeView.Core.TreeNodeData()
                     {
                         Caption = CommonSystemObjectNames.CalendarPlural,
                         ChildNodesCount = organization.CalendarsCount,
                         Id = nodeId,
                         ImageKey = CALENDAR_FOLDER_IMAGE_KEY,
                         ViewType = typeof(IRootOrganizationCalendarsTreeNodeView),
                         ParentIdentity = nodeId
                     },
                     new Dratara.Application.Views.TreeView.Core.TreeNodeData()
                     {
                         Caption = SystemObjectNames.SchedulePlural,
                         ChildNodesCount = organization.SchedulesCount,
                         Id = nodeId,
                         ImageKey = SCHEDULE_FOLDER_IMAGE_KEY,
                         ViewType = typeof(IRootOrganizationSchedulesTreeNodeView),
                         ParentIdentity = nodeId
                     },
                     new Dratara.Application.Views.TreeView.Core.TreeNodeData()
                     {
                         Caption = SystemObjectNames.ObjectMapPlural,
                         ChildNodesCount = organization.ObjectMapsCount,
                         Id = nodeId,
                         ImageKey = OBJECT_MAP_FOLDER_IMAGE_KEY,
                         ViewType = typeof(IRootOrganizationObjectMapsTreeNodeView),
                         ParentIdentity = nodeId
                     },
                     new Dratara.Application.Views.TreeView.Core.TreeNodeData()
                     {
                         Caption = SystemObjectNames.AttendanceZonePlural,
                         ChildNodesCount = organization.AttendanceZonesCount,
                         Id = nodeId,
                         ImageKey = ATTENDANCE_ZONE_FOLDER_IMAGE_KEY,
                         ViewType = typeof(IRootOrganizationAttendanceZonesTreeNodeView),
                         ParentIdentity = nodeId
                     },
                     new Dratara.Application.Views.TreeView.Core.TreeNodeData()
                     {
                         Caption = SystemObjectNames.CctvDevicePlural,
                         ChildNodesCount = organization.CctvDevicesCount,
                         Id = nodeId,
                         ImageKey = CCTV_DEVICE_FOLDER_IMAGE_KEY,
                         ViewType = typeof(IRootOrganizationCctvDevicesTreeNodeView),
                         ParentIdentity = nodeId
                     },
                     new Dratara.Application.Views.TreeView.Core.TreeNodeData()
                     {
                         Caption = SystemObjectNames.FingerprintDevicePlural,
                         ChildNodesCount = organization.FingerprintDevicesCount,
                         Id = nodeId,
                         ImageKey = FINGERPRINT_DEVICE_FOLDER_IMAGE_KEY,
                         ViewType = typeof(IRootOrganizationFingerprintDevicesTreeNodeView),
                         ParentIdentity = nodeId
                     },
                     new Dratara.Application.Views.TreeView.Core.TreeNodeData()
                     {
                         Caption = SystemObjectNames.KeyDepositorVirtualTerminalPlural,
                         ChildNodesCount = organization.KeyDepositoryVirtualTerminalCount,
                         Id = nodeId,
                         ImageKey = ORGANIZATION_KEY_DEPOSITOR_VIRUTAL_TERMINAL_KEY,
                         ViewType = typeof(IRootOrganizationKeyDepositorVirtualTerminalsTreeNodeView),
                         ParentIdentity = nodeId
                     },
                     new Dratara.Application.Views.TreeView.Core.TreeNodeData()
                     {
                         Caption = SystemObjectNames.AlarmSystemVirtualTerminalPlural,
                         ChildNodesCount = organization.AlarmSystemVirtualTerminalsCount,
                         Id = nodeId,
                         ImageKey = ORGANIZATION_ALARM_SYSTEM_VIRTUAL_TERMINAL_KEY,
                         ViewType = typeof(IRootOrganizationAlarmSystemVirtualTerminalsTreeNodeView),
                         ParentIdentity = nodeId
                     },
                     new Dratara.Application.Views.TreeView.Core.TreeNodeData()
                     {
                         Caption = SystemObjectNames.FireProtectionSystemVirtualTerminalPlural,
                         ChildNodesCount = organization.FireProtectionSystemVirtualTerminalCount,
                         Id = nodeId,
                         ImageKey = ORGANIZATION_FIRE_PROTECTION_SYSTEM_VIRTUAL_TERMINAL_KEY,
                         ViewType = typeof(IRootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeView),
                         ParentIdentity = nodeId
                     },
                     new Dratara.Application.Views.TreeView.Core.TreeNodeData()
                     {
                         Caption = SystemObjectNames.VisitZonePlural,
                         ChildNodesCount = organization.VisitZonesCount,
                         Id = nodeId,
                         ImageKey = ORGANIZATION_VISIT_ZONE_KEY,
                         ViewType = typeof(IRootOrganizationVisitZonesTreeNodeView),
                         ParentIdentity = nodeId
                     }
                };
                // Success means the whole folder array was built; a failure while building it
                // leaves ChildNodesData unchanged.
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                // A failed count request or a failure reading the node id is stored and reported
                // as UnspecifiedError.
                LastException = ex;
                return GetDataFromDatasourceResult.UnspecifiedError;
            }

        }
        /// <summary>
        /// Returns the table built in the constructor; the same array instance is returned each
        /// time.
        /// </summary>
        public override Dratara.Application.Views.TreeView.Core.TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Hides the base View with a typed version. Reading it casts the base view, so a view that
        /// does not implement IOrganizationAdminTreeNodeView throws InvalidCastException. Writing
        /// stores the value in the base property.
        /// </summary>
        public new IOrganizationAdminTreeNodeView View
        {
            get => (IOrganizationAdminTreeNodeView)base.View;
            set => base.View = value;
        }

        /// <summary>
        /// Asks the current state to refresh the view from the data source, then returns NodeData.
        /// The cast throws InvalidCastException if the current state does not implement
        /// IBaseTreeNodeViewState.
        /// </summary>
        public Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData()
        {
            ((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();
            // NodeData is read after the refresh call, so any update that call makes to NodeData
            // is already in the returned value.
            return NodeData;
        }

        /// <summary>
        /// Reports Organization as the system object code for this node.
        /// </summary>
        public override short SystemObjectCode => SystemObjectCodes.Organization;
    }
}
