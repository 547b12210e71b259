/*
 * Supplies the organization node of a tree view and the folder nodes beneath it, both built from
 * the current operator's scope organization. Each folder is added only when CommandPermissionCache
 * reports its read permission as DefinedInMenu, and some folders also need matching virtual
 * controllers to exist. The same presenter deletes and edits the organization through the server
 * proxy and the view loader, and it reports each outcome as a result enum while keeping the caught
 * exception in LastException. Every node produced carries one of the string image keys whose
 * images the constructor loads once and GetUsedNodeImages hands out. Editing runs a modal edit
 * presenter whose callback writes a field that is read once the dialog returns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.Data.Enumerations.Permission;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Common.Enumeration;
using Dratara.Domain.Common.Localization;
using Dratara.Domain.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Presenter for the tree node of the operator's scoped organization. It overrides the base
    /// tree-node operations for fetching, deleting, editing and child building, and it also serves
    /// as the node view's event sink through IOrganizationTreeNodeViewEvents.
    /// </summary>
    public class OrganizationTreeNodeViewPresenter : TreeNodeViewPresenter<IOrganizationTreeNodeView>, IOrganizationTreeNodeViewPresenter, IOrganizationTreeNodeViewEvents
    {
        #region Constructors and Destructors

        /// <summary>
        /// The base constructor runs first and makes the service accessors available. Only after
        /// that does this constructor fetch the node images, so the image list is complete before
        /// any tree node data is requested.
        /// </summary>
        public OrganizationTreeNodeViewPresenter(global::Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {


            // Holds one entry per image key constant, 17 in all. Each image is fetched from the
            // system image service at construction, not on every request. Any key that is later
            // set as a TreeNodeData.ImageKey must be present here, or that key has no image paired
            // with it in the list GetUsedNodeImages returns.
            _usedNodeImages = new[] {

                new TreeNodeImage
                {
                    // The service result is cast to System.Drawing.Image, and a result of any
                    // other type throws during construction. Most entries pass an access or common
                    // system object code. The fingerprint and visit zone entries instead use the
                    // overload that takes a short abbreviation plus a second argument, which is
                    // byte 0 for one and null for the other.
                    Image = (Image) GetSystemImageService().GetRasterSystemObjectImage(CommonSystemObjectCodes.Organization), 
                    Key = ORGANIZATION_IMAGE_KEY
                },

                new TreeNodeImage
                {
                    Image = (Image) GetSystemImageService().GetRasterSystemObjectImage(AccessSystemObjectCodes.AccessCredentialFolder), 
                    Key = ACCESS_CREDENTIAL_FOLDER_IMAGE_KEY
                },

                new TreeNodeImage
                {
                    Image = (Image) GetSystemImageService().GetRasterSystemObjectImage(AccessSystemObjectCodes.CredentialTemplate), 
                    Key = CARD_BOX_IMAGE_KEY
                },

                new TreeNodeImage
                {
                    Image = (Image) GetSystemImageService().GetRasterSystemObjectImage(AccessSystemObjectCodes.AccessUserGroup),
                    Key = ACCESS_USER_GROUP_FOLDER_IMAGE_KEY
                }, 

                new TreeNodeImage
                {
                    Image = (Image) GetSystemImageService().GetRasterSystemObjectImage(AccessSystemObjectCodes.AccessUserPerson), 
                    Key = ACCESS_USER_PERSON_FOLDER_IMAGE_KEY
                },

                new TreeNodeImage
                {
                    Image = (Image) GetSystemImageService().GetRasterSystemObjectImage(AccessSystemObjectCodes.AccessUserVisitor), 
                    Key = ACCESS_USER_VISITOR_FOLDER_IMAGE_KEY
                },

                new TreeNodeImage
                {
                    Image = (Image) GetSystemImageService().GetRasterSystemObjectImage(AccessSystemObjectCodes.AccessUserAsset), 
                    Key = ACCESS_USER_ASSET_FOLDER_IMAGE_KEY
                },

                new TreeNodeImage
                {
                    Image = (Image) GetSystemImageService().GetRasterSystemObjectImage(AccessSystemObjectCodes.AccessRightsGroup), 
                    Key = ACCESS_RIGHTS_GROUP_FOLDER_IMAGE_KEY
                },

                new TreeNodeImage
                {
                    Image = (Image) GetSystemImageService().GetRasterSystemObjectImage(AccessSystemObjectCodes.AccessRightsFolder), 
                    Key = ACCESS_RIGHTS_FOLDER_IMAGE_KEY
                },

                new TreeNodeImage
                {
                    Image = (Image) GetSystemImageService().GetRasterSystemObjectImage(AccessSystemObjectCodes.CalendarFolder), 
                    Key = CALENDAR_FOLDER_IMAGE_KEY
                },

                new TreeNodeImage
                {
                    Image = (Image) GetSystemImageService().GetRasterSystemObjectImage(AccessSystemObjectCodes.ScheduleFolder), 
                    Key = SCHEDULE_FOLDER_IMAGE_KEY
                },

                new TreeNodeImage
                {
                    Image = (Image) GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectAbbreviations.FingerprintDevice, (byte)0),
                    Key = FINGERPRINT_DEVICE_FOLDER
                },

                new TreeNodeImage
                {
                    Image = (Image) GetSystemImageService().GetRasterSystemObjectImage(AccessSystemObjectCodes.AccessControllerFolder), 
                    Key = ACCESS_CONTROLLER_FOLDER_IMAGE_KEY
                },

                new TreeNodeImage
                {
                    Image = (Image) GetSystemImageService().GetRasterSystemObjectImage(AccessSystemObjectCodes.OrganizationKeyDepositorVirtualTerminalFolder), 
                    Key = ORGANIZATION_KEY_DEPOSITOR_VIRUTAL_TERMINAL_KEY
                },

                new TreeNodeImage
                {
                    Image = (Image) GetSystemImageService().GetRasterSystemObjectImage(AccessSystemObjectCodes.AlarmSystemsVirtualTerminalFolder), 
                    Key = ORGANIZATION_ALARM_SYSTEM_VIRTUAL_TERMINAL_KEY 
                },

                new TreeNodeImage
                {
                    Image = (Image) GetSystemImageService().GetRasterSystemObjectImage(AccessSystemObjectCodes.FireProtectionSystemVirtualTerminalFolder), 
                    Key = ORGANIZATION_FIRE_PROTECTION_SYSTEM_VIRTUAL_TERMINAL_KEY 
                },

                new TreeNodeImage
                {
                    Image = (Image) GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectAbbreviations.VisitZone, null),
                    Key = ORGANIZATION_VISIT_ZONE_KEY
                }
            };
        }

        #endregion

        #region Constants

        /// <summary>
        /// Image keys pair each TreeNodeData.ImageKey with its image in _usedNodeImages. The values
        /// only have to be distinct from one another and match in both places, so renaming one
        /// means changing just the constant.
        /// </summary>
        private const string ORGANIZATION_IMAGE_KEY = "organization";
        private const string ACCESS_CREDENTIAL_FOLDER_IMAGE_KEY = "access_credential";
        private const string CARD_BOX_IMAGE_KEY = "cardbox";
        private const string ACCESS_USER_GROUP_FOLDER_IMAGE_KEY = "group";
        private const string ACCESS_USER_PERSON_FOLDER_IMAGE_KEY = "person";
        private const string ACCESS_USER_VISITOR_FOLDER_IMAGE_KEY = "visitor";
        private const string ACCESS_USER_ASSET_FOLDER_IMAGE_KEY = "asset";
        private const string ACCESS_RIGHTS_GROUP_FOLDER_IMAGE_KEY = "access_rights_group";
        private const string ACCESS_RIGHTS_FOLDER_IMAGE_KEY = "access_right";
        private const string ACCESS_CONTROLLER_FOLDER_IMAGE_KEY = "access_controller";
        private const string CALENDAR_FOLDER_IMAGE_KEY = "calendar";
        private const string SCHEDULE_FOLDER_IMAGE_KEY = "scheduler";
        /// <summary>
        /// Although its name lacks the _IMAGE_KEY suffix, this constant is used as an image key
        /// exactly like the others, both in the image list and for the fingerprint device folder.
        /// </summary>
        private const string FINGERPRINT_DEVICE_FOLDER = "fingerprint";

        /// <summary>
        /// Both alarm system folders, Galaxy and Integra, share this key. The next key is the only
        /// one for the key depositor folders, and the fire protection key is shared by all five
        /// fire protection folders. Nodes with the same key therefore show the same image.
        /// </summary>
        private const string ORGANIZATION_ALARM_SYSTEM_VIRTUAL_TERMINAL_KEY = "alarm_system_terminal";
        private const string ORGANIZATION_KEY_DEPOSITOR_VIRUTAL_TERMINAL_KEY = "key_depositor";
        private const string ORGANIZATION_FIRE_PROTECTION_SYSTEM_VIRTUAL_TERMINAL_KEY = "fire_protection_system_terminal";
        private const string ORGANIZATION_VISIT_ZONE_KEY = "visit_zone";

        #endregion

        #region Fields

        /// <summary>
        /// The constructor builds this array once and never replaces it. GetUsedNodeImages returns
        /// this same instance, not a copy.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// ShowModalEditingView reads this field after ShowDialog returns, and
        /// EditDialogResultCallback writes it. It keeps its value between calls until the callback
        /// runs again.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;
        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Builds NodeData for the organization node from CurrentOperator.ScopeIdentity, not from
        /// the view's node id. There are three outcomes: a placeholder node when no scope is set, a
        /// real node when the organization is found, and SelectedItemDeleted when it is not found.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // These service lookups sit outside the try block, so a failure here propagates to the
            // caller instead of becoming UnexpectedError.
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IOrganizationProxyService proxy = serverProxy.GetService<IOrganizationProxyService>();

            try
            {
                // With no scoped organization the method still reports Success. It produces a
                // placeholder node with Id -1, the localized "not specified" caption and zero
                // children, so nothing under it needs expanding.
                if (!CurrentOperator.ScopeIdentity.HasValue)
                {
                    NodeData = new TreeNodeData
                    {
                        Caption = AccessConfigurationTreeViewLocalization.TreeNodeOrganizationNotSpecifiedText,
                        ChildNodesCount = 0,
                        Id = -1,
                        ImageKey = ORGANIZATION_IMAGE_KEY,
                        ViewType = typeof(IOrganizationTreeNodeView)
                    };
                    return GetDataFromDatasourceResult.Success;
                }

                // The scoped organization id serves as the node id.
                // GetChildNodesDataFromDatasource uses it again as the parent id for most folders.
                int id = CurrentOperator.ScopeIdentity.Value;

                // A null result is not an error in itself. It leads to SelectedItemDeleted further
                // down.
                Organization entity = proxy.GetById(id);

                // This flag is true when at least one of 15 folder read permissions is
                // DefinedInMenu. Because || short-circuits, evaluation stops at the first match,
                // so the later HasPermission calls are skipped. The card box folder is gated by
                // CardBoxPermission with the ViewObjectsOnlyCreatedByMySelf command, and that
                // check is not part of this chain.
                var accessSecurityElementCode35CommandPermissionRetVal = 
                        CommandPermissionCache.Instance.HasPermission((short)AccessSecurityElementCode.AccessCredentialFolderPermission, (short)CommandPermissionCode.Read)
                        == CommandPermissionStates.DefinedInMenu ||
     
                        CommandPermissionCache.Instance.HasPermission((short)AccessSecurityElementCode.AccessUserGroupPermission, (short)CommandPermissionCode.Read)
                        == CommandPermissionStates.DefinedInMenu ||
     
                        CommandPermissionCache.Instance.HasPermission((short)AccessSecurityElementCode.AccessUserPersonPermission, (short)CommandPermissionCode.Read)
                        == CommandPermissionStates.DefinedInMenu ||
     
                        CommandPermissionCache.Instance.HasPermission((short)AccessSecurityElementCode.AccessUserVisitorPermission, (short)CommandPermissionCode.Read)
                        == CommandPermissionStates.DefinedInMenu ||
     
                        CommandPermissionCache.Instance.HasPermission((short)AccessSecurityElementCode.AccessUserAssetPermission, (short)CommandPermissionCode.Read)
                        == CommandPermissionStates.DefinedInMenu ||
     
                        CommandPermissionCache.Instance.HasPermission((short)AccessSecurityElementCode.AccessRightsGroupItemPermission, (short)CommandPermissionCode.Read)
                        == CommandPermissionStates.DefinedInMenu ||
     
                        CommandPermissionCache.Instance.HasPermission((short)AccessSecurityElementCode.AccessRightsFolderPermission, (short)CommandPermissionCode.Read)
                        == CommandPermissionStates.DefinedInMenu ||
     
                        CommandPermissionCache.Instance.HasPermission((short)AccessSecurityElementCode.AccessControllerFolderPermission, (short)CommandPermissionCode.Read)
                        == CommandPermissionStates.DefinedInMenu ||
     
                        CommandPermissionCache.Instance.HasPermission((short)AccessSecurityElementCode.CalendarPermission, (short)CommandPermissionCode.Read)
                        == CommandPermissionStates.DefinedInMenu ||
     
                        CommandPermissionCache.Instance.HasPermission((short)AccessSecurityElementCode.SchedulePermission, (short)CommandPermissionCode.Read)
                        == CommandPermissionStates.DefinedInMenu ||
     
                        CommandPermissionCache.Instance.HasPermission((short)AccessSecurityElementCode.OrganizationKeyDepositorVirtualTerminalFolderPermission, (short)CommandPermissionCode.Read)
                        == CommandPermissionStates.DefinedInMenu ||
     
                        CommandPermissionCache.Instance.HasPermission((short)AccessSecurityElementCode.OrganizationAlarmSystemsVirtualTerminalFolderPermission, (short)CommandPermissionCode.Read)
                        == CommandPermissionStates.DefinedInMenu ||
     
                        CommandPermissionCache.Instance.HasPermission((short)AccessSecurityElementCode.FireProtectionSystemsFolderPermission, (short)CommandPermissionCode.Read)
                        == CommandPermissionStates.DefinedInMenu ||
     
                        CommandPermissionCache.Instance.HasPermission((short)AccessSecurityElementCode.VisitZonePermission, (short)CommandPermissionCode.Read)
                        == CommandPermissionStates.DefinedInMenu ||

                        CommandPermissionCache.Instance.HasPermission((short)SystemSecurityElementCode.FingerprintDevicePermission, (short)CommandPermissionCode.Read)
                        == CommandPermissionStates.DefinedInMenu;

                // The node is built only after the permission flag is computed, so a permission
                // lookup that throws is reported as UnexpectedError even when the entity exists.
                if (entity != null)
                {
                    // The caption is entity.Name passed through PrefixWith with the entity ID.
                    // ChildNodesCount is a fixed 9 when the flag is true and 0 otherwise, and it
                    // is not derived from the folders GetChildNodesDataFromDatasource builds. For
                    // example, if only CalendarPermission read is DefinedInMenu, the count here is
                    // 9 while the child list holds a single calendar folder.
                    NodeData = new TreeNodeData
                    {
                        Caption = entity.Name.PrefixWith(entity.ID),


                        ChildNodesCount = accessSecurityElementCode35CommandPermissionRetVal ? 9 : 0,


                        Id = entity.ID,
                        ImageKey = ORGANIZATION_IMAGE_KEY,
                        ViewType = typeof (IOrganizationTreeNodeView)
                    };

                    return GetDataFromDatasourceResult.Success;
                }

                // A scope id that is set but no longer resolves to an organization is reported as
                // a deleted selection rather than as an error.
                return GetDataFromDatasourceResult.SelectedItemDeleted;
            }
            catch (Exception ex)
            {
                // The exception is kept for the caller to inspect, and the failure is returned as
                // a result code instead of being rethrown.
                LastException = ex;

                return GetDataFromDatasourceResult.UnexpectedError;
            }
        }

        /// <summary>
        /// Deletes the organization whose id the view currently holds. Concurrency, delete
        /// transaction and unlink failures each map to their own result, and any other exception
        /// maps to UnexpectedError.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IOrganizationProxyService proxy = serverProxy.GetService<IOrganizationProxyService>();
            // All three services are resolved before the try block. If a lookup fails, the
            // exception escapes the method and no wait dialog has been shown.
            IViewLoader viewLoader = Services.GetService<IViewLoader>();

            try
            {
                // The wait dialog opens before any server call, and the finally block closes it on
                // every path out of the try, including returns and caught exceptions.
                viewLoader.ShowWaitDialog(null, StandardWaitDialogMessages.DeletingObjectText, StandardWaitDialogMessages.PleaseWaitTitle, false);

                // The id comes from the view, not from ScopeIdentity. A failure while reading or
                // casting it is caught by the general handler and becomes UnexpectedError.
                int nodeId = (int) View.GetNodeId();

                // The entity is reloaded just before deleting, so an organization already removed
                // elsewhere produces SelectedItemDeleted instead of a failed delete.
                Organization entity = proxy.GetById(nodeId);

                if (entity != null)
                {
                    // The current operator's id is written into the entity's modification info
                    // before the entity goes to Delete.
                    entity.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    // The third argument is false here and true in
                    // DeleteNodeDataFromDatasourceWithoutHandlingConcurrency, which is the only
                    // difference between the two delete calls. DeleteWithAutoUnlink is passed
                    // along unchanged.
                    proxy.Delete(entity, DeleteWithAutoUnlink, false);

                    // LastDeletedRowId is set only when Delete returns without throwing, so
                    // callers can rely on it naming the node that was actually removed.
                    LastDeletedRowId = nodeId;
                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }

                return DeleteSelectedRowDataFromDatasourceResult.SelectedItemDeleted;
            }

            catch(OptimisticConcurrencyException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrency;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseTransactionError;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                // AutoUnlinkRequired is returned when the delete hits related objects that still
                // need unlinking.
                LastException = ex;

                return DeleteSelectedRowDataFromDatasourceResult.AutoUnlinkRequired;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.UnexpectedError;
            }
            finally
            {
                // The dialog is closed on success, on the not-found path and after every caught
                // exception, so it is never left open by this method.
                viewLoader.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Follows the same steps as DeleteNodeDataFromDatasource: open the wait dialog, reload the
        /// entity, stamp the operator and delete. It calls Delete with true as the third argument
        /// and has a single catch that maps every exception to UnexpectedError, including
        /// concurrency ones.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IOrganizationProxyService proxy = serverProxy.GetService<IOrganizationProxyService>();
            IViewLoader viewLoader = Services.GetService<IViewLoader>();

            try
            {
                viewLoader.ShowWaitDialog(null, StandardWaitDialogMessages.DeletingObjectText, StandardWaitDialogMessages.PleaseWaitTitle, false);

                int nodeId = (int) View.GetNodeId();

                Organization entity = proxy.GetById(nodeId);

                if (entity != null)
                {
                    entity.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    // The only change from the other delete method is true as the third argument.
                    // The stamp and LastDeletedRowId handling are the same.
                    proxy.Delete(entity, DeleteWithAutoUnlink, true);

                    LastDeletedRowId = nodeId;
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
                }

                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.SelectedItemDeleted;
            }
            catch (Exception ex)
            {
                // Concurrency, transaction and unlink exceptions all land here, so callers of this
                // variant cannot tell them apart except through LastException.
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.UnexpectedError;
            }
            finally
            {
                viewLoader.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Organization nodes cannot be added from this node, so callers must not invoke this
        /// method. It always throws NotSupportedException.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Intentionally empty. Because adding is not supported, there is never a new child to
        /// select.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
        }

        /// <summary>
        /// Asks the user to confirm deleting the organization and turns the loader's boolean answer
        /// into the Yes or No result the base flow expects. No data is touched here.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();

            return viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.OrganizationDeleteConfirmation, StandardMessageBoxTitles.Confirmation)
                       ? AcceptQueryMessageDialogResult.Yes
                       : AcceptQueryMessageDialogResult.No;
        }

        /// <summary>
        /// Opens the organization edit presenter modally for the node's id and returns whatever
        /// result the callback recorded. LastUpdatedRowId is set only when the result is
        /// ConfirmChanges.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            // Unlike GetNodeDataFromDatasource, which uses the operator's scope, the edited id
            // comes from the view.
            int id = (int) View.GetNodeId();

            IViewPresenterManager manager = Services.GetService<IViewPresenterManager>();

            // The id as a string is passed as the run parameter when the edit presenter is
            // created.
            IOrganizationEditViewPresenter presenter = manager.CreatePresenterInstance<IOrganizationEditViewPresenter>(id.ToString());

            // The callback stores the dialog outcome in _modalEditingViewResult. The result read
            // below is correct only if ShowDialog runs the callback before it returns; otherwise
            // the field still holds the previous call's value or the enum default.
            presenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = id }, null);

            // Recording the id only on ConfirmChanges means a cancelled edit does not report a row
            // as updated.
            if (_modalEditingViewResult == EditViewDialogResult.ConfirmChanges)
            {
                LastUpdatedRowId = id;
            }

            return _modalEditingViewResult;
        }

        /// <summary>
        /// Stores the boxed dialog outcome so that ShowModalEditingView can read it once ShowDialog
        /// returns.
        /// </summary>
        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult) result;
        }

        /// <summary>
        /// No concurrency dialog is shown. The method always answers ReloadObject, so the base flow
        /// is told to reload the object whenever a conflict is reported.
        /// </summary>
        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            return OptimisticConcurrencyViewDialogResult.ReloadObject;
        }

        /// <summary>
        /// Intentionally empty. Organization nodes have no document view to open.
        /// </summary>
        public override void ShowDocumentView()
        {
        }

        /// <summary>
        /// Builds the folder nodes under the organization and stores them in ChildNodesData. Each
        /// folder is added only when its read permission is DefinedInMenu. Most folders take their
        /// child counts from a single GetOrganizationObjectsCountInformation call, but the
        /// credential folder count comes from a separate Count call. The virtual terminal folders
        /// also require at least one controller of their type.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();

            ISystemInformationProxyService systemInformationProxy = serverProxy.GetService<ISystemInformationProxyService>();
           
            // The credential proxy supplies the credential count. Its GetTemplate call further
            // down goes through a fresh lookup of the same proxy interface.
            IAccessCredentialProxyService accessCredentialProxy = serverProxy.GetService<IAccessCredentialProxyService>();
            // This proxy is consulted only to check whether at least one virtual controller of a
            // given type exists before adding a terminal folder.
            IVirtualControllerProxyService virtualControllerProxyService = serverProxy.GetService<IVirtualControllerProxyService>();

            try
            {

                // Without a scoped organization there are no children. The method returns
                // SelectedItemDeleted and leaves ChildNodesData untouched, whereas
                // GetNodeDataFromDatasource reports Success for the same case.
                if (!CurrentOperator.ScopeIdentity.HasValue)
                    return GetDataFromDatasourceResult.SelectedItemDeleted;
             
                int parentId = CurrentOperator.ScopeIdentity.Value;

                // A single call fetches every per-type count used below, so each count comes from
                // one request rather than one query per folder. The second argument is passed as
                // false.
                OrganizationObjectsCountInformation organizationObjectsCountInformation = systemInformationProxy.GetOrganizationObjectsCountInformation(parentId, false);

                // Folders are appended in the order of the checks below, and ChildNodesData keeps
                // that order.
                List<TreeNodeData> childNodes = new List<TreeNodeData>();

              
                // Folder nodes reuse the organization's id as Id and ParentIdentity and set
                // ParentType to Organization. The node's own identity is expressed through
                // ViewType, not through a separate id.
                if (CommandPermissionCache.Instance.HasPermission((short)AccessSecurityElementCode.AccessUserGroupPermission, (short)CommandPermissionCode.Read) ==  CommandPermissionStates.DefinedInMenu)
                {
                    TreeNodeData treeNodeData = new TreeNodeData
                    {
                        Caption = SystemObjectNames.AccessUserGroupPlural,
                        ChildNodesCount = organizationObjectsCountInformation.AccessUserGroupsCount,
                        Id = parentId,
                        ImageKey = ACCESS_USER_GROUP_FOLDER_IMAGE_KEY,
                        ViewType = typeof(IRootAccessUserGroupsTreeNodeView),
                        ParentIdentity = parentId,
                        ParentType=(short)SystemObjectAbbreviations.Organization

                    };

                    childNodes.Add(treeNodeData);
                }

                if ( CommandPermissionCache.Instance.HasPermission((short)AccessSecurityElementCode.AccessUserPersonPermission, (short)CommandPermissionCode.Read)
                    == CommandPermissionStates.DefinedInMenu)
                {

                    TreeNodeData treeNodeData = new TreeNodeData
                    {
                        Caption = SystemObjectNames.AccessUserPersonPlural,
                        ChildNodesCount = organizationObjectsCountInformation.AccessUserPersonsCount,
                        Id = parentId,
                        ImageKey = ACCESS_USER_PERSON_FOLDER_IMAGE_KEY,
                        ViewType = typeof(IRootAccessUserPersonsTreeNodeView),
                        ParentIdentity = parentId,
                        ParentType = (short)SystemObjectAbbreviations.Organization
                    };
                    childNodes.Add(treeNodeData);
                }

                if (CommandPermissionCache.Instance.HasPermission((short)AccessSecurityElementCode.AccessUserVisitorPermission, (short)CommandPermissionCode.Read) ==  CommandPermissionStates.DefinedInMenu)
                {
                    TreeNodeData treeNodeData = new TreeNodeData
                    {
                        Caption = SystemObjectNames.AccessUserVisitorPlural,
                        ChildNodesCount = organizationObjectsCountInformation.AccessUserVisitorsCount,
                        Id = parentId,
                        ImageKey = ACCESS_USER_VISITOR_FOLDER_IMAGE_KEY,
                        ViewType = typeof(IRootAccessUserVisitorsTreeNodeView),
                        ParentIdentity = parentId,
                        ParentType = (short)SystemObjectAbbreviations.Organization

                    };
                    childNodes.Add(treeNodeData);
                }

                if ( CommandPermissionCache.Instance.HasPermission((short)AccessSecurityElementCode.AccessUserAssetPermission, (short)CommandPermissionCode.Read)
                    == CommandPermissionStates.DefinedInMenu)
                {

                    TreeNodeData treeNodeData = new TreeNodeData
                    {
                        Caption = SystemObjectNames.AccessUserAssetPlural,
                        ChildNodesCount = organizationObjectsCountInformation.AccessUserAssetsCount,
                        Id = parentId,
                        ImageKey = ACCESS_USER_ASSET_FOLDER_IMAGE_KEY,
                        ViewType = typeof(IRootAccessUserAssetsTreeNodeView),
                        ParentIdentity = parentId,
                        ParentType = (short)SystemObjectAbbreviations.Organization

                    };
                    childNodes.Add(treeNodeData);
                }

                // The child count comes from accessCredentialProxy.Count(), called with no
                // organization argument, rather than from the count information fetched above.
                if (CommandPermissionCache.Instance.HasPermission((short)AccessSecurityElementCode.AccessCredentialFolderPermission, (short)CommandPermissionCode.Read) ==  CommandPermissionStates.DefinedInMenu)
                {
                    TreeNodeData treeNodeData = new TreeNodeData
                    {
                        Caption = SystemObjectNames.AccessCredentialPlural,
                        ChildNodesCount = accessCredentialProxy.Count(),
                        Id = parentId,
                        ImageKey = ACCESS_CREDENTIAL_FOLDER_IMAGE_KEY,
                        ViewType = typeof(IRootAccessCredentialsTreeNodeView),
                        ParentIdentity = parentId,
                        ParentType = (short)SystemObjectAbbreviations.Organization
                    };
                    childNodes.Add(treeNodeData);
                }

                // This folder is checked with CardBoxPermission and the
                // ViewObjectsOnlyCreatedByMySelf command rather than Read, and it still requires
                // the DefinedInMenu state.
                if (CommandPermissionCache.Instance.HasPermission((short)AccessSecurityElementCode.CardBoxPermission, (short)CommandPermissionCode.ViewObjectsOnlyCreatedByMySelf)
                    == CommandPermissionStates.DefinedInMenu)
                {
                    // The credential proxy is cast to IAccessCredentialsService in order to call
                    // GetTemplate. If that cast fails, the exception reaches the general handler
                    // and the whole method returns UnexpectedError.
                    AccessCredential credentialTemplate = ((IAccessCredentialsService)serverProxy.GetService<IAccessCredentialProxyService>()).GetTemplate();

                    // When no template exists, the card box folder is left out silently even
                    // though permission was granted.
                    if (credentialTemplate != null)
                    {
                        // Unlike the other folders, this node's Id is the template credential's
                        // ID, its view type is the single-credential view, and it sets no
                        // ParentIdentity or ParentType.
                        TreeNodeData treeNodeData = new TreeNodeData
                        {
                            Caption = SystemObjectNames.CardBox,
                            ChildNodesCount = organizationObjectsCountInformation.CredentialAuthenticationFactorsCount,
                            Id = credentialTemplate.ID,
                            ImageKey = CARD_BOX_IMAGE_KEY,
                            ViewType = typeof(IAccessCredentialTreeNodeView)
                        };

                        childNodes.Add(treeNodeData);
                    }
                }


                if (CommandPermissionCache.Instance.HasPermission((short)AccessSecurityElementCode.AccessRightsGroupItemPermission, (short)CommandPermissionCode.Read) ==  CommandPermissionStates.DefinedInMenu)
                {
                    TreeNodeData treeNodeData = new TreeNodeData
                    {
                        Caption = SystemObjectNames.AccessRightsGroupPlural,
                        ChildNodesCount = organizationObjectsCountInformation.AccessRightsGroupsCount,
                        Id = parentId,
                        ImageKey = ACCESS_RIGHTS_GROUP_FOLDER_IMAGE_KEY,
                        ViewType = typeof(IRootAccessRightsGroupsTreeNodeView),
                        ParentIdentity = parentId,
                        ParentType = (short)SystemObjectAbbreviations.Organization
                    };
                    childNodes.Add(treeNodeData);
                }

                // The child count here is a constant 2, not a value taken from the count
                // information.
                if (CommandPermissionCache.Instance.HasPermission((short)AccessSecurityElementCode.AccessRightsFolderPermission, (short)CommandPermissionCode.Read) ==  CommandPermissionStates.DefinedInMenu)
                {
                    TreeNodeData treeNodeData = new TreeNodeData
                    {
                        Caption = SystemObjectNames.AccessRightsPlural,
                        ChildNodesCount = 2,
                        Id = parentId,
                        ImageKey = ACCESS_RIGHTS_FOLDER_IMAGE_KEY,
                        ViewType = typeof(IRootAccessRightsTreeNodeView),
                        ParentIdentity = parentId,
                        ParentType = (short)SystemObjectAbbreviations.Organization
                    };
                    childNodes.Add(treeNodeData);
                }

                if (CommandPermissionCache.Instance.HasPermission((short)AccessSecurityElementCode.CalendarPermission, (short)CommandPermissionCode.Read) ==  CommandPermissionStates.DefinedInMenu)
                {
                    TreeNodeData treeNodeData = new TreeNodeData
                    {
                        Caption = CommonSystemObjectNames.CalendarPlural,
                        ChildNodesCount = organizationObjectsCountInformation.CalendarsCount,
                        Id = parentId,
                        ImageKey = CALENDAR_FOLDER_IMAGE_KEY,
                        ViewType = typeof(IRootCalendarsTreeNodeView),
                        ParentIdentity = parentId,
                        ParentType = (short)SystemObjectAbbreviations.Organization
                    };
                    childNodes.Add(treeNodeData);
                }

                if (CommandPermissionCache.Instance.HasPermission((short)AccessSecurityElementCode.SchedulePermission, (short)CommandPermissionCode.Read) ==  CommandPermissionStates.DefinedInMenu)
                {
                    TreeNodeData treeNodeData = new TreeNodeData
                    {
                        Caption = SystemObjectNames.SchedulePlural,
                        ChildNodesCount = organizationObjectsCountInformation.SchedulesCount,
                        Id = parentId,
                        ImageKey = SCHEDULE_FOLDER_IMAGE_KEY,
                        ViewType = typeof(IRootSchedulesTreeNodeView),
                        ParentIdentity = parentId,
                        ParentType = (short)SystemObjectAbbreviations.Organization
                    };
                    childNodes.Add(treeNodeData);
                }

                if (CommandPermissionCache.Instance.HasPermission((short)AccessSecurityElementCode.AccessControllerFolderPermission, (short)CommandPermissionCode.Read) ==  CommandPermissionStates.DefinedInMenu)
                {
                    TreeNodeData treeNodeData = new TreeNodeData
                    {
                        Caption = SystemObjectNames.AccessControllerPlural,
                        ChildNodesCount = organizationObjectsCountInformation.AccessControllersCount,
                        Id = parentId,
                        ImageKey = ACCESS_CONTROLLER_FOLDER_IMAGE_KEY,
                        ViewType = typeof(IRootAccessControllersTreeNodeView),
                        ParentIdentity = parentId,
                        ParentType = (short)SystemObjectAbbreviations.Organization
                    };
                    childNodes.Add(treeNodeData);
                }

                // This folder uses a SystemSecurityElementCode permission, has a null Id and sets
                // no parent fields, so it is the only folder not tied to the organization id.
                if (CommandPermissionCache.Instance.HasPermission((short)SystemSecurityElementCode.FingerprintDevicePermission, (short)CommandPermissionCode.Read) ==  CommandPermissionStates.DefinedInMenu)
                {
                    TreeNodeData treeNodeData = new TreeNodeData
                    {
                        Caption = SystemObjectNames.FingerprintDevicePlural,
                        ChildNodesCount = organizationObjectsCountInformation.FingerprintDevicesCount,
                        Id = null,
                        ImageKey = FINGERPRINT_DEVICE_FOLDER,
                        ViewType = typeof(IRootFingerprintDevicesTreeNodeView),
                    };
                    childNodes.Add(treeNodeData);
                }


                if (CommandPermissionCache.Instance.HasPermission((short)AccessSecurityElementCode.VisitZonePermission, (short)CommandPermissionCode.Read) ==  CommandPermissionStates.DefinedInMenu)
                {
                    TreeNodeData treeNodeData = new TreeNodeData
                    {
                        Caption = SystemObjectNames.VisitZonePlural,
                        ChildNodesCount = organizationObjectsCountInformation.VisitZonesCount,
                        Id = parentId,
                        ImageKey = ORGANIZATION_VISIT_ZONE_KEY,
                        ViewType = typeof(IRootVisitZonesTreeNodeView),
                        ParentIdentity = parentId,
                        ParentType = (short)SystemObjectAbbreviations.Organization

                    };
                    childNodes.Add(treeNodeData);
                }


                // The terminal folders need two conditions: the read permission and at least one
                // virtual controller of the matching type. With permission but no controllers, the
                // folder is omitted.
                if (CommandPermissionCache.Instance.HasPermission((short)AccessSecurityElementCode.OrganizationKeyDepositorVirtualTerminalFolderPermission, (short)CommandPermissionCode.Read) ==  CommandPermissionStates.DefinedInMenu)
                {
                    bool isKeyDepositoryVTAvailable = virtualControllerProxyService.Count(VirtualControllerType.KeyDepositoryVrtualTerminal) > 0;
                    if (isKeyDepositoryVTAvailable)
                    {
                        TreeNodeData treeNodeData = new TreeNodeData
                        {
                            Caption = SystemObjectNames.KeyDepositorVirtualTerminalPlural,
                            ChildNodesCount = organizationObjectsCountInformation.KeyDepositoryVirtualTerminalCount,
                            Id = parentId,
                            ImageKey = ORGANIZATION_KEY_DEPOSITOR_VIRUTAL_TERMINAL_KEY,
                            ViewType = typeof(IKeyDepositorVirtualTerminalsTreeNodeView),
                            ParentIdentity = parentId,
                            ParentType = (short)SystemObjectAbbreviations.Organization

                        };
                        childNodes.Add(treeNodeData);
                    }
                }
               // Both the Galaxy block and the Integra block below are gated by the same alarm
               // systems permission, and each then checks its own controller type. Either, both or
               // neither may be added.
               if (CommandPermissionCache.Instance.HasPermission((short)AccessSecurityElementCode.OrganizationAlarmSystemsVirtualTerminalFolderPermission, (short)CommandPermissionCode.Read) ==  CommandPermissionStates.DefinedInMenu)
                {
                    bool isGalaxyAlarmSystemVTAvailable = virtualControllerProxyService.Count(VirtualControllerType.GalaxyAlarmSystemVirtutalTerminal) > 0;
                    if (isGalaxyAlarmSystemVTAvailable)
                    {
                        TreeNodeData treeNodeData = new TreeNodeData
                        {
                            Caption = SystemObjectNames.GalaxyVirtualTerminalPlural,
                            ChildNodesCount = organizationObjectsCountInformation.GalaxyAlarmSystemVirtualTerminalCount,
                            Id = parentId,
                            ImageKey = ORGANIZATION_ALARM_SYSTEM_VIRTUAL_TERMINAL_KEY,
                            ViewType = typeof(IGalaxyVirtualTerminalsTreeNodeView),
                            ParentIdentity = parentId,
                            ParentType = (short)SystemObjectAbbreviations.Organization

                        };
                        childNodes.Add(treeNodeData);
                    }
                }

                if (CommandPermissionCache.Instance.HasPermission((short)AccessSecurityElementCode.OrganizationAlarmSystemsVirtualTerminalFolderPermission, (short)CommandPermissionCode.Read) ==  CommandPermissionStates.DefinedInMenu)
                {
                    bool isIntegraAlarmSystemVTAvailable = virtualControllerProxyService.Count(VirtualControllerType.IntegraAlarmSystemVirtualTerminal) > 0;
                    if (isIntegraAlarmSystemVTAvailable)
                    {
                        TreeNodeData treeNodeData = new TreeNodeData
                        {
                            Caption = SystemObjectNames.IntegraVirtualTerminalPlural,
                            ChildNodesCount = organizationObjectsCountInformation.IntegraAlarmSystemVirtualTerminalCount,
                            Id = parentId,
                            ImageKey = ORGANIZATION_ALARM_SYSTEM_VIRTUAL_TERMINAL_KEY,
                            ViewType = typeof(IIntegraVirtualTerminalsTreeNodeView),
                            ParentIdentity =  parentId,
                            ParentType = (short)SystemObjectAbbreviations.Organization

                        };
                        childNodes.Add(treeNodeData);
                    }

                }

                // One fire protection permission gates five vendor folders: Ixdalin, Siemens,
                // Esser, Schrack and Polon 6000, plus Polon 4000 below. Each vendor appears only
                // when Count for its controller type is above 0. For example, one Esser controller
                // and no others yields a single fire protection folder.
                if (CommandPermissionCache.Instance.HasPermission((short)AccessSecurityElementCode.FireProtectionSystemsFolderPermission, (short)CommandPermissionCode.Read) ==  CommandPermissionStates.DefinedInMenu)
                {
                    bool isIxdalinFireProtectionSystemVTAvailable = virtualControllerProxyService.Count(VirtualControllerType.IxdalinFireProtectionSystemVirtualTerminal) > 0;
                    if (isIxdalinFireProtectionSystemVTAvailable)
                    {
                        TreeNodeData treeNodeData = new TreeNodeData
                        {
                            Caption = SystemObjectNames.FpsIxdalinVirtualTerminalPlural,
                            ChildNodesCount = organizationObjectsCountInformation.IxdalinFireProtectionSystemVirtualTerminalCount,
                            Id = parentId,
                            ImageKey = ORGANIZATION_FIRE_PROTECTION_SYSTEM_VIRTUAL_TERMINAL_KEY,
                            ViewType = typeof(IFpsIxdalinVirtualTerminalsTreeNodeView),
                            ParentIdentity = parentId,
                            ParentType = (short)SystemObjectAbbreviations.Organization

                        };
                        childNodes.Add(treeNodeData);
                    }

                    bool isSiemensFireProtectionSystemVTAvailable = virtualControllerProxyService.Count(VirtualControllerType.SiemensFireProtectionSystemVirtualTerminal) > 0;
                    if (isSiemensFireProtectionSystemVTAvailable)
                    {

                        TreeNodeData treeNodeData = new TreeNodeData
                        {
                            Caption = SystemObjectNames.FpsSiemensVirtualTerminalPlural,
                            ChildNodesCount = organizationObjectsCountInformation.SiemensFireProtectionSystemVirtualTerminalCount,
                            Id = parentId,
                            ImageKey = ORGANIZATION_FIRE_PROTECTION_SYSTEM_VIRTUAL_TERMINAL_KEY,
                            ViewType = typeof(IFpsSiemensVirtualTerminalsTreeNodeView),
                            ParentIdentity = parentId,
                            ParentType = (short)SystemObjectAbbreviations.Organization

                        };
                        childNodes.Add(treeNodeData);

                    }

                    bool isEsserFireProtectionSystemVTAvailable = virtualControllerProxyService.Count(VirtualControllerType.EsserFireProtectionSystemVirtualTerminal) > 0;
                    if (isEsserFireProtectionSystemVTAvailable)
                    {
                        TreeNodeData treeNodeData = new TreeNodeData
                        {
                            Caption = SystemObjectNames.FpsEsserVirtualTerminalPlural,
                            ChildNodesCount = organizationObjectsCountInformation.EsserFireProtectionSystemVirtualTerminalCount,
                            Id = parentId,
                            ImageKey = ORGANIZATION_FIRE_PROTECTION_SYSTEM_VIRTUAL_TERMINAL_KEY,
                            ViewType = typeof(IFpsEsserVirtualTerminalsTreeNodeView),
                            ParentIdentity = parentId,
                            ParentType = (short)SystemObjectAbbreviations.Organization

                        };
                        childNodes.Add(treeNodeData);
                    }

                    bool isSchrackFireProtectionSystemVTAvailable = virtualControllerProxyService.Count(VirtualControllerType.SchrackFireProtectionSystemVirtualTerminal) > 0;

                    if (isSchrackFireProtectionSystemVTAvailable)
                    {
                        TreeNodeData treeNodeData = new TreeNodeData
                        {
                            Caption = SystemObjectNames.FpsSchrackVirtualTerminalPlural,
                            ChildNodesCount = organizationObjectsCountInformation.SchrackFireProtectionSystemVirtualTerminalCount,
                            Id = parentId,
                            ImageKey = ORGANIZATION_FIRE_PROTECTION_SYSTEM_VIRTUAL_TERMINAL_KEY,
                            ViewType = typeof(IFpsSchrackVirtualTerminalsTreeNodeView),
                            ParentIdentity = parentId,
                            ParentType = (short)SystemObjectAbbreviations.Organization

                        };
                        childNodes.Add(treeNodeData);
                    }

                    bool isPolon6000FireProtectionSystemVTAvailable = virtualControllerProxyService.Count(VirtualControllerType.Polon6000FireProtectionSystemVirtualTerminal) > 0;

                    if (isPolon6000FireProtectionSystemVTAvailable)
                    {

                        TreeNodeData treeNodeData = new TreeNodeData
                        {
                            Caption = SystemObjectNames.FpsPolon6000VirtualTerminalPlural,
                            ChildNodesCount = organizationObjectsCountInformation.Polon6000FireProtectionSystemVirtualTerminalCount,
                            Id = parentId,
                            ImageKey = ORGANIZATION_FIRE_PROTECTION_SYSTEM_VIRTUAL_TERMINAL_KEY,
                            ViewType = typeof(IFpsPolon6000VirtualTerminalsTreeNodeView),
                            ParentIdentity = parentId,
                            ParentType = (short)SystemObjectAbbreviations.Organization

                        };
                        childNodes.Add(treeNodeData);
                    }

                    // The controller type checked is Polon4000Ui, while the caption, count and
                    // view are the Polon 4000 ones.
                    bool isPolon4000UiFireProtectionSystemVTAvailable = virtualControllerProxyService.Count(VirtualControllerType.Polon4000UiFireProtectionSystemVirtualTerminal) > 0;
                    if (isPolon4000UiFireProtectionSystemVTAvailable)
                    {
                        TreeNodeData treeNodeData = new TreeNodeData
                        {
                            Caption = SystemObjectNames.FpsPolon4000VirtualTerminalPlural,
                            ChildNodesCount = organizationObjectsCountInformation.Polon4000FireProtectionSystemVirtualTerminalCount,
                            Id = parentId,
                            ImageKey = ORGANIZATION_FIRE_PROTECTION_SYSTEM_VIRTUAL_TERMINAL_KEY,
                            ViewType = typeof(IFpsPolon4000VirtualTerminalsTreeNodeView),
                            ParentIdentity = parentId,
                            ParentType = (short)SystemObjectAbbreviations.Organization

                        };
                        childNodes.Add(treeNodeData);
                    }
                }


                // The list is copied into an array only after every check has passed. A failure
                // partway through leaves ChildNodesData with its earlier value instead of a
                // partial list.
                ChildNodesData = childNodes.ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                // Any failure from a count, permission or proxy call inside the try is stored and
                // reported as UnexpectedError, and no child data is published.
                LastException = ex;
                return GetDataFromDatasourceResult.UnexpectedError;
            }
        }

        /// <summary>
        /// Returns the array the constructor built, the same instance on every call, so callers
        /// share it.
        /// </summary>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Typed access to the base view. The getter casts base.View to IOrganizationTreeNodeView
        /// and throws if another kind of view has been assigned.
        /// </summary>
        public IOrganizationTreeNodeView View
        {
            get => (IOrganizationTreeNodeView) base.View;
            set => base.View = value;
        }

        /// <summary>
        /// Runs the current state's refresh step first and then returns NodeData, so the caller
        /// gets whatever that refresh left in NodeData.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            // The refresh has to come before NodeData is read. Reversing the two would return the
            // data from the previous refresh.
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }

        /// <summary>
        /// Identifies this node's object type as Organization, the same code the folder nodes use
        /// as their ParentType.
        /// </summary>
        public override short SystemObjectCode => (short)SystemObjectAbbreviations.Organization;

        #endregion
    }
}
