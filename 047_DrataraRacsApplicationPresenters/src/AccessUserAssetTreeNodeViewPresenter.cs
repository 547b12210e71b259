/*
 * Presents one access-user-asset node in a tree view. It loads the asset through the server proxy
 * into NodeData and supplies a single child node that groups the asset's credentials. It also
 * opens the edit, assign, allowed-users, location and partial-synchronization dialogs. Command
 * handlers forward user actions to CurrentState, which is one of the state objects built by the
 * factory methods. Fields carry results between calls: the asset loaded by
 * GetNodeDataFromDatasource feeds the access, credential and allowed-users checks,
 * ShowModalEditingView records the group change used for refocusing, and saved credential ids
 * reach the synchronization view after deletion.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;

    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Services.Core;
    using Dratara.Application.Services.Core.ServerProxy;

    using Dratara.Application.Commands;
    using Dratara.Application.Commands.CommandManager;
    using Dratara.Application.Views.TreeView.Core.TreeNode;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Domain.Core;
    using Dratara.Domain.Communication;
    using Dratara.Domain.Common;
    using Dratara.Domain.Security;
    using Dratara.Infrastructure.Licensing.Validation;
    using Dratara.Infrastructure.Data.Concurrency;
    using Dratara.Infrastructure.Data.Transaction;
    using Dratara.Infrastructure.Cctv.Persistance;
    using Dratara.Racs.Application.Presenters.StandardView;
    using Dratara.Racs.Application.Presenters.StandardView.Common;
    using Dratara.Racs.Application.Services.Data;
    using Dratara.Racs.Application.Views.TreeView;
    using Dratara.Racs.Domain.MainModule.Entities;
    using Dratara.Racs.Domain.MainModule.Localization;
    using Dratara.Infrastructure.Logging;

    using Dratara.Infrastructure.Utils.Helpers;
    using Dratara.Infrastructure.Utils.Extensions;

    using Dratara.Infrastructure.Licensing;
    using Dratara.Racs.Application.Services.SystemMonitore;

    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    /// <summary>
    /// Tree node presenter for an access user asset; it serves as presenter, actions target and
    /// events target for its own state objects.
    /// </summary>
    public class AccessUserAssetTreeNodeViewPresenter : TreeNodeViewPresenter<IAccessUserAssetTreeNodeView>
                                                      , IAccessUserAssetTreeNodeViewPresenter, IAccessUserAssetTreeNodeViewEvents
    {
        /// <summary>
        /// Key that links the asset image in _usedNodeImages to the ImageKey of the asset node's
        /// NodeData.
        /// </summary>
        private const string ACCESS_USER_ASSET_IMAGE_KEY = "asset";
        /// <summary>
        /// Key for the credentials child node's image; it must match the second entry in
        /// _usedNodeImages.
        /// </summary>
        private const string ACCESS_CREDENTIAL_IMAGE_KEY = "access_credential";

        /// <summary>
        /// Built once in the constructor and returned unchanged by every GetUsedNodeImages call.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written by EditDialogResultCallback and read right after ShowDialog returns; if the
        /// callback has not run by then, the value from the previous dialog remains.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;
        /// <summary>
        /// Written by AssignDialogResultCallback and read right after ShowDialog returns in
        /// ShowModalAssigningAccessCredentialView.
        /// </summary>
        private AssignViewDialogResult _modalAssignViewResult;
        /// <summary>
        /// Asset from the last GetNodeDataFromDatasource call, or null if it was not found; the
        /// access-level, credential and allowed-users methods depend on it.
        /// </summary>
        private AccessUserAsset _accessUserAsset;

        /// <summary>
        /// Full entity reloaded after an accepted edit; ChangeFocusedAssetNode and
        /// AddLastUpdatedAssetToRootNodeAndSelectIt use it.
        /// </summary>
        private AccessUserAsset _lastUpdatedUserAsset;
        /// <summary>
        /// True when the accepted edit moved the asset to a different group;
        /// GroupHasChangedOnLastUpdating returns it.
        /// </summary>
        private bool _groupChangedOnLastUpdated;

        /// <summary>
        /// Credential ids captured before a deletion that is to be synchronized afterwards; it
        /// stays null until SaveAssignedCredentialsIdsBeforeDeletionWithSynchronization runs.
        /// </summary>
        private IList<int> _assetCredentialsIdsBeforeAssetDeletionWithSynchronization;
        /// <summary>
        /// Group id captured before the edit dialog opens, with 0 standing for an asset without a
        /// group.
        /// </summary>
        private int _groupIdBeforeUpdating;

        /// <summary>
        /// Sets up command states, command bindings and the extra state before the node images are
        /// built.
        /// </summary>
        public AccessUserAssetTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Initial command states must exist before BindCommands, whose query handlers report
            // them.
            this.InitCommandStates();
            this.BindCommands();
            this.CreateStates();

            this._usedNodeImages = new[]
                                   {
                                       new TreeNodeImage
                                       {
                                           // The asset image is fetched with the same code that
                                           // SystemObjectCode returns; the credential image uses
                                           // its own code.
                                           Image = (Image)this.GetSystemImageService().GetRasterSystemObjectImage(1028, null), 
                                           Key = AccessUserAssetTreeNodeViewPresenter.ACCESS_USER_ASSET_IMAGE_KEY
                                       }, 
                                       new TreeNodeImage
                                       {
                                           Image = (Image)this.GetSystemImageService().GetRasterSystemObjectImage(1025, null), 
                                           Key = AccessUserAssetTreeNodeViewPresenter.ACCESS_CREDENTIAL_IMAGE_KEY
                                       }
                                   };
        }

        #region Initialization

        /// <summary>
        /// Initial values read by the state query handlers; callers may change them later through
        /// the public properties.
        /// </summary>
        private void InitCommandStates()
        {
            this.AssignAccessCredentialsCommandState = CommandState.Enabled;
            this.ShowAllowedUsersCommandState = CommandState.Visible;
            this.FindUserCommandState = CommandState.Enabled;
        }

        private void BindCommands()
        {
            // The commands are looked up by fixed numeric ids in the shared command manager.
            ICommandManager commandManager = this.Services.GetService<ICommandManager>();

            ICommand showAllowedUsersCommand = commandManager.GetCommand(2174);
            ICommand findUserCommand = commandManager.GetCommand(2197);

            // Each binding pairs an execute handler with a state query handler, so the command's
            // enabled or visible state comes from this presenter.
            this.CommandTargetBindings.AddBinding(showAllowedUsersCommand, this.AllowedUsersExecuteHandler, this.AllowedUsersStateQueryHandler);
            this.CommandTargetBindings.AddBinding(findUserCommand, this.FindUserCommandExecuteHandler, this.FindUserCommandQueryHandler);

            // Registers the same commands with the source adapter, so the view can raise them.
            this.CommandSourceAdapter.AddBinding(showAllowedUsersCommand);
            this.CommandSourceAdapter.AddBinding(findUserCommand);
        }

        /// <summary>
        /// Forwards to the current state, which decides what the command does in that state;
        /// setting Handled stops further processing.
        /// </summary>
        private void AllowedUsersExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            ((IAccessUserAssetTreeNodeViewEvents)this.CurrentState).OnShowAuthorizedAssetsCommand();
            e.Handled = true;
        }

        /// <summary>
        /// Reports the stored ShowAllowedUsersCommandState, which starts as Visible.
        /// </summary>
        private void AllowedUsersStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = this.ShowAllowedUsersCommandState;
            e.Handled = true;
        }

        /// <summary>
        /// Forwards the find-user command to the current state, like the allowed-users handler.
        /// </summary>
        private void FindUserCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            ((IAccessUserAssetTreeNodeViewEvents)this.CurrentState).OnShowUserLocationCommand();
            e.Handled = true;
        }

        /// <summary>
        /// Reports the stored FindUserCommandState, which starts as Enabled.
        /// </summary>
        private void FindUserCommandQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = this.FindUserCommandState;
            e.Handled = true;
        }

        /// <summary>
        /// Only the assigning-credentials state is built here; the overrides below supply the
        /// editing, idle, deleting and updating states to the base class.
        /// </summary>
        private void CreateStates()
        {
            this.StateAssigningAccessCredentials = this.CreateAccessUserAssetAssignAccessCredentialViewState();
        }

        #endregion

        #region Factory Metods

        /// <summary>
        /// Each state receives this presenter for all three constructor arguments.
        /// </summary>
        private ITreeNodeViewState CreateAccessUserAssetAssignAccessCredentialViewState()
        {
            return new AccessUserAssetTreeNodeViewAssigningAccessCredentialState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewEditingState()
        {
            return new AccessUserAssetTreeNodeViewEditingState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
        {
            return new AccessUserAssetTreeNodeViewIdleState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewDeletingState()
        {
            return new AccessUserAssetTreeNodeViewDeletingState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
        {
            return new AccessUserAssetTreeNodeViewUpdatingNodeViewState(this, this, this);
        }
        #endregion

        #region IAccessUserAssetTreeNodeViewPresenterActions Members

        /* Operations with node itself */

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // Reads the asset's list item by the node id and builds NodeData from it.
            IServerProxy serverProxy = this.Services.GetService<IServerProxy>();
            IAccessUserAssetProxyService accessUserAssetService = serverProxy.GetService<IAccessUserAssetProxyService>();
            try
            {
                // The node id held by the view is cast to int, because the proxy services look
                // assets up by int id.
                int nodeId = (int)this.View.GetNodeId();
                short nodeParentType = this.View.GetParentNodeType();

                // The list item is kept in _accessUserAsset for later access-level and credential
                // checks.
                this._accessUserAsset = accessUserAssetService.GetListItemById(nodeId);

                if (this._accessUserAsset != null)
                {
                    // ChildNodesCount is 1 because GetChildNodesDataFromDatasource always yields
                    // exactly one child, the credentials node. ParentIdentity is the group id, or
                    // 0 for an asset with no group.
                    this.NodeData = new TreeNodeData
                                    {
                                        Caption = this._accessUserAsset.Name.PrefixWith(this._accessUserAsset.ID).ToString(), 
                                        ChildNodesCount = 1, 
                                        Id = this._accessUserAsset.ID, 
                                        ParentIdentity = this._accessUserAsset.GroupID.GetValueOrDefault(), 
                                        ParentType = nodeParentType, 
                                        Entity = this._accessUserAsset, 
                                        ImageKey = AccessUserAssetTreeNodeViewPresenter.ACCESS_USER_ASSET_IMAGE_KEY, 
                                        ViewType = typeof(IAccessUserAssetTreeNodeView)
                                    };
                    // Success is returned only after NodeData has been replaced with the freshly
                    // read asset.
                    return GetDataFromDatasourceResult.Success;
                }

                // A null lookup means the asset no longer exists, so ObjectDeleted is returned and
                // NodeData is left as it was.
                return GetDataFromDatasourceResult.ObjectDeleted;
            }
            catch (Exception reason)
            {
                // The exception is stored for later reporting and mapped to Error instead of being
                // rethrown.
                this.LastException = reason;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Sets HasCurrentOperatorNodeReadWriteAccessLevel: false with no operator, true for an
        /// operator scoped everywhere, and otherwise the answer of the asset service.
        /// </summary>
        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            var serverProxy = this.Services.GetService<IServerProxy>();
            IAccessUserAssetProxyService accessUserAssetProxyService = serverProxy.GetService<IAccessUserAssetProxyService>();

            if (this.CurrentOperator == null)
            {
                this.HasCurrentOperatorNodeReadWriteAccessLevel = false;
            }
            else if (this.CurrentOperator.Scope == AccessScope.Everywhere)
            {
                this.HasCurrentOperatorNodeReadWriteAccessLevel = true;
            }
            else
            {
                // Uses the asset cached by GetNodeDataFromDatasource, so that method has to have
                // run first.
                this.HasCurrentOperatorNodeReadWriteAccessLevel = accessUserAssetProxyService.HasOrganizationSufficientAccessLevel(this._accessUserAsset.ID);
            }
        }

        /// <summary>
        /// Deletes the asset with concurrency checks and maps each exception type to its own
        /// result.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy serverProxy = this.Services.GetService<IServerProxy>();
            IAccessUserAssetProxyService accessUserAssetService = serverProxy.GetService<IAccessUserAssetProxyService>();
            try
            {
                // Loads the full entity rather than the list item, because the delete calls take
                // the entity with its modification info.
                var id = (int)this.View.GetNodeId();
                var accessUserAsset = accessUserAssetService.GetById(id);
                if (accessUserAsset != null)
                {
                    // Records the current operator as the last modifier on the entity passed to
                    // the delete call.
                    accessUserAsset.ModificationInfo.UpdatedBy = this.CurrentOperator.ID;

                    // DeleteAssignedCredentials chooses whether the asset's credentials are
                    // deleted with it. The third argument is false here and true in the variant
                    // without concurrency handling.
                    if (this.DeleteAssignedCredentials)
                    {
                        accessUserAssetService.DeleteWithCredentials(
                            accessUserAsset,
                            this.DeleteWithAutoUnlink,
                            false,
                            this.MarkControllersContainingAssignedCredentialsAsNotSynchronized);
                    }
                    else
                    {
                        // Same arguments as DeleteWithCredentials, so only the credential removal
                        // differs between the two branches.
                        accessUserAssetService.Delete(
                            accessUserAsset,
                            this.DeleteWithAutoUnlink,
                            false,
                            this.MarkControllersContainingAssignedCredentialsAsNotSynchronized);
                    }

                    // LastDeletedRowId is set only after a delete call returns without throwing.
                    this.LastDeletedRowId = id;
                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }

                // An asset already missing from the datasource is reported as ObjectDeleted and
                // nothing is deleted.
                return DeleteSelectedRowDataFromDatasourceResult.ObjectDeleted;
            }
            catch (OptimisticConcurrencyException reason)
            {
                // OptimisticConcurrencyException means the record changed since it was read; it
                // becomes ObjectModified.
                this.LastException = reason;
                return DeleteSelectedRowDataFromDatasourceResult.ObjectModified;
            }
            catch (DatabaseDeleteTransactionException e)
            {
                // A failed delete transaction is reported as another entity still referencing the
                // asset.
                this.LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.DependentEntityStoredReference;
            }
            catch (UnlinkRelatedObjectsException e)
            {
                // A failure while automatically unlinking related objects gets its own result.
                this.LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.AutoUnlinkFailure;
            }
            catch (Exception reason)
            {
                // The general Exception catch comes last, so the specific types above take
                // precedence.
                this.LastException = reason;
                return DeleteSelectedRowDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Same as DeleteNodeDataFromDatasource, but passes true as the third delete argument and
        /// maps every exception to Error.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            IServerProxy serverProxy = this.Services.GetService<IServerProxy>();
            IAccessUserAssetProxyService accessUserAssetService = serverProxy.GetService<IAccessUserAssetProxyService>();
            try
            {
                var id = (int)this.View.GetNodeId();
                var accessUserAsset = accessUserAssetService.GetById(id);
                if (accessUserAsset != null)
                {
                    // Records the current operator as the last modifier before deleting.
                    accessUserAsset.ModificationInfo.UpdatedBy = this.CurrentOperator.ID;

                    // DeleteAssignedCredentials chooses between deleting the credentials with the
                    // asset and deleting the asset alone.
                    if (this.DeleteAssignedCredentials)
                    {
                        accessUserAssetService.DeleteWithCredentials(
                            accessUserAsset,
                            this.DeleteWithAutoUnlink,
                            true,
                            this.MarkControllersContainingAssignedCredentialsAsNotSynchronized);
                    }
                    else
                    {
                        accessUserAssetService.Delete(
                            accessUserAsset,
                            this.DeleteWithAutoUnlink,
                            true,
                            this.MarkControllersContainingAssignedCredentialsAsNotSynchronized);
                    }

                    // Set only when a delete call has returned without throwing.
                    this.LastDeletedRowId = id;
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
                }

                // The asset was already gone, so nothing was deleted.
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.ObjectDeleted;
            }
            catch (Exception reason)
            {
                // Every exception type, concurrency ones included, ends up here as Error.
                this.LastException = reason;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error;
            }
        }

        /// <summary>
        /// Nothing can be added under an asset node through this presenter, so the add dialog
        /// always reports Canceled.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            return AddViewDialogResult.Canceled;
        }

        /// <summary>
        /// Builds NodeData for the asset with id LastAddedRowId and lets the base class add and
        /// select it.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = this.Services.GetService<IServerProxy>();
            IAccessUserAssetProxyService accessUserAssetService = serverProxy.GetService<IAccessUserAssetProxyService>();
            try
            {
                AccessUserAsset accessUserAsset = accessUserAssetService.GetListItemById(this.LastAddedRowId);
                // Only caption, id, image and view type are set. ChildNodesCount is 0, and
                // ParentIdentity and Entity keep their defaults.
                this.NodeData = new TreeNodeData
                                {
                                    Caption = accessUserAsset.Name.PrefixWith(accessUserAsset.ID).ToString(), 
                                    ChildNodesCount = 0, 
                                    Id = accessUserAsset.ID, 
                                    ImageKey = AccessUserAssetTreeNodeViewPresenter.ACCESS_USER_ASSET_IMAGE_KEY, 
                                    ViewType = typeof(IAccessUserAssetTreeNodeView)
                                };
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                // A failure is stored in LastException and is not rethrown; in that case the base
                // add call is skipped.
                this.LastException = ex;
            }
        }

        /// <summary>
        /// Asks the plain delete confirmation; any answer other than confirm is reported as No.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader viewLoader = this.Services.GetService<IViewLoader>();
            if (viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.AccessUserAssetDeleteConfirmation, StandardMessageBoxTitles.Confirmation))
            {
                return AcceptQueryMessageDialogResult.Yes;
            }

            return AcceptQueryMessageDialogResult.No;
        }

        /// <summary>
        /// Opens the asset edit dialog. After acceptance it reloads the asset and works out whether
        /// its group changed.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            IServerProxy serverProxy = this.Services.GetService<IServerProxy>();
            IAccessUserAssetProxyService accessUserAssetProxyService = serverProxy.GetService<IAccessUserAssetProxyService>();

            var id = (int)this.View.GetNodeId();

            // Captured before the dialog opens, because the dialog may change the group. An asset
            // without a group counts as group 0.
            this._groupIdBeforeUpdating = this._accessUserAsset.GroupID.GetValueOrDefault();

            IViewPresenterManager viewPresenterManager = this.Services.GetService<IViewPresenterManager>();
            // The edit presenter is keyed by the asset id as a string.
            IAccessUserAssetEditViewPresenter viewPresenter = viewPresenterManager.CreatePresenterInstance<IAccessUserAssetEditViewPresenter>(id.ToString());

            viewPresenter.ShowDialog(this.EditDialogResultCallback, new EditViewParameters { Id = id }, null);
            // Only an accepted edit updates LastUpdatedRowId and the group-change flag; a canceled
            // edit leaves the previous values.
            if (this._modalEditingViewResult == EditViewDialogResult.Accepted)
            {
                this.LastUpdatedRowId = id;

                this._lastUpdatedUserAsset = accessUserAssetProxyService.GetById(this.LastUpdatedRowId);
                // Example: group 5 before and 7 after gives true; no group before or after
                // compares 0 with 0 and gives false; group 5 to no group compares 5 with 0 and
                // gives true.
                this._groupChangedOnLastUpdated = this._groupIdBeforeUpdating != this._lastUpdatedUserAsset.GroupID.GetValueOrDefault();
            }

            return this._modalEditingViewResult;
        }

        /// <summary>
        /// Stores the dialog result for ShowModalEditingView to read after ShowDialog returns.
        /// </summary>
        private void EditDialogResultCallback(object result)
        {
            this._modalEditingViewResult = (EditViewDialogResult)result;
        }

        /// <summary>
        /// Opens the asset's master-details view in read mode, reusing a presenter already open for
        /// the same id.
        /// </summary>
        public override void ShowDocumentView()
        {
            var id = (int)this.View.GetNodeId();

            IViewPresenterManager viewPresenterManager = this.Services.GetService<IViewPresenterManager>();
            // Presenters are keyed by the id string, so one asset shares a single master-details
            // presenter instance.
            IAccessUserAssetMasterDetailsViewPresenter masterDetailsViewPresenter = viewPresenterManager.GetPresenterInstance<IAccessUserAssetMasterDetailsViewPresenter>(id.ToString()) ?? viewPresenterManager.CreatePresenterInstance<IAccessUserAssetMasterDetailsViewPresenter>(id.ToString());

            IServerProxy serverProxy = this.Services.GetService<IServerProxy>();
            IAccessUserAssetProxyService accessUserAssetProxyService = serverProxy.GetService<IAccessUserAssetProxyService>();

            try
            {
                // The list item is loaded only to get the name used as the view caption.
                AccessUserAsset accessUserAsset = accessUserAssetProxyService.GetListItemById(id);

                masterDetailsViewPresenter.ShowView(
                    ShowMode.Default, 
                    new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Read, Id = id, Caption = accessUserAsset.Name }, 
                    null);
            }
            catch (Exception e)
            {
                // Lookup or display errors are stored in LastException and not shown here.
                this.LastException = e;
            }

        }

        /// <summary>
        /// Produces exactly one child node, the credentials container, whose own child count is the
        /// number of credentials.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = this.Services.GetService<IServerProxy>();
            IAccessUserAssetProxyService accessUserService = serverProxy.GetService<IAccessUserAssetProxyService>();
            try
            {
                var id = (int)this.View.GetNodeId();

                // Loads the asset's credentials; only their count is used here.
                IList<AccessCredential> credentials = accessUserService.GetCredentials(id);

                this.ChildNodesData = new List<TreeNodeData>
                                      {
                                          new TreeNodeData
                                          {
                                              // Id and ParentIdentity are both the asset id, so
                                              // the credentials node can find its asset. Example:
                                              // an asset with 3 credentials gives a child with
                                              // ChildNodesCount 3.
                                              Caption = SystemObjectNames.AccessCredentialPlural, 
                                              ChildNodesCount = credentials.Count, 
                                              Id = id, 
                                              ImageKey = AccessUserAssetTreeNodeViewPresenter.ACCESS_CREDENTIAL_IMAGE_KEY, 
                                              ViewType = typeof(IAccessUserAssetCredentialsTreeNodeView), 
                                              ParentIdentity = id
                                          }
                                      }.ToArray();

                // Success replaces ChildNodesData with the single-element array.
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception reason)
            {
                // A failure leaves ChildNodesData unchanged and reports Error.
                this.LastException = reason;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Returns the array built in the constructor, not a copy.
        /// </summary>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return this._usedNodeImages;
        }

        #endregion

        #region Specific IAccessUserAssetTreeNodeViewPresenter Members

        /* Methods, invoked from outside */

        public new IAccessUserAssetTreeNodeView View
        {
            // Hides the base View and exposes the base view cast to the asset node view interface.
            get
            {
                return (IAccessUserAssetTreeNodeView)base.View;
            }

            set
            {
                // The setter stores the value in the base property without a type check; the
                // getter's cast fails if the view is not an IAccessUserAssetTreeNodeView.
                base.View = value;
            }
        }

        /// <summary>
        /// The current state refreshes from the datasource first, so the returned NodeData reflects
        /// that refresh.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            this.CurrentState.UpdateViewFromDatasource();

            return this.NodeData;
        }

        /// <summary>
        /// Forwarded to the current state, which decides what assigning does in that state.
        /// </summary>
        public void OnAssignAccessCredentialCommand()
        {
            ((IAccessUserAssetTreeNodeViewEvents)this.CurrentState).OnAssignAccessCredentialCommand();
        }

        /// <summary>
        /// Same forwarding as the allowed-users command handler, but for callers outside the
        /// command system.
        /// </summary>
        public void OnShowAuthorizedAssetsCommand()
        {
            ((IAccessUserAssetTreeNodeViewEvents)this.CurrentState).OnShowAuthorizedAssetsCommand();
        }

        /// <summary>
        /// Same forwarding as the find-user command handler.
        /// </summary>
        public void OnShowUserLocationCommand()
        {
            ((IAccessUserAssetTreeNodeViewEvents)this.CurrentState).OnShowUserLocationCommand();
        }

        /// <summary>
        /// Chooses DeleteWithCredentials over Delete in both delete methods.
        /// </summary>
        public bool DeleteAssignedCredentials { get; set; }

        /// <summary>
        /// When true, the delete calls are told not to mark controllers as unsynchronized.
        /// </summary>
        public bool ShouldSynchronizeAfterDeletion { get; set; }

        private bool MarkControllersContainingAssignedCredentialsAsNotSynchronized
        {
            get
            {
                // Inverse of ShouldSynchronizeAfterDeletion: with synchronization chosen this is
                // false, and without it the controllers holding the credentials are marked as not
                // synchronized.
                return !this.ShouldSynchronizeAfterDeletion;
            }
        }

        /// <summary>
        /// Opens the credential assign dialog for this asset and returns the result stored by
        /// AssignDialogResultCallback.
        /// </summary>
        public AssignViewDialogResult ShowModalAssigningAccessCredentialView()
        {
            var id = (int)this.View.GetNodeId();

            IViewPresenterManager viewPresenterManager = this.Services.GetService<IViewPresenterManager>();
            IAccessUserAssetAccessCredentialAssignViewPresenter viewPresenter = viewPresenterManager.CreatePresenterInstance<IAccessUserAssetAccessCredentialAssignViewPresenter>(id.ToString());

            viewPresenter.ShowDialog(this.AssignDialogResultCallback, new AssignViewParameters { Id = id }, null);

            return this._modalAssignViewResult;
        }

        private void AssignDialogResultCallback(object result)
        {
            // Stores the assign dialog result for ShowModalAssigningAccessCredentialView to
            // return.
            this._modalAssignViewResult = (AssignViewDialogResult)result;
        }

        /// <summary>
        /// Shows the assigning error text combined with LastException in the parent tree view.
        /// </summary>
        public void ShowAssigningError()
        {
            string errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, this.LastException);
            this.View.ParentTreeView.ShowError(errorText);
        }

        /// <summary>
        /// Logs the same text that ShowAssigningError displays.
        /// </summary>
        public void LogAssigningError()
        {
            string errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, this.LastException);
            this.Logger.Error(errorText);
        }

        public bool IsGroupChildNode()
        {
            // Compares the parent type recorded in NodeData with the fixed code 1026.
            return this.NodeData.ParentType == 1026;
        }

        public bool GroupHasChangedOnLastUpdating()
        {
            return this._groupChangedOnLastUpdated;
        }

        public void ChangeFocusedNodeToLastUpdatedAsset()
        {
            // Depends on _lastUpdatedUserAsset having a group; LastUpdatedAssetHasGroup checks
            // this.
            this.ChangeFocusedAssetNode();
        }

        /// <summary>
        /// Walks from the asset's group up to the top group, expands each level from the top down,
        /// and then focuses the asset under its new group.
        /// </summary>
        private void ChangeFocusedAssetNode()
        {
            IServerProxy serverProxy = this.Services.GetService<IServerProxy>();

            IViewLoader viewLoader = this.Services.GetService<IViewLoader>();
            IAccessUserGroupProxyService accessUserGroupProxyService = serverProxy.GetService<IAccessUserGroupProxyService>();

            try
            {
                // A wait dialog covers the tree while it expands; it is closed on both the success
                // and the failure path.
                viewLoader.ShowWaitDialog(
                    this.View.ParentTreeView,
                    StandardWaitDialogMessages.UpdatingViewText,
                    StandardWaitDialogMessages.PleaseWaitTitle,
                    false);

                // Example: asset in group 9, whose parent is 4, whose parent is 1 with no parent.
                // The list becomes [9, 4, 1], and reversing it gives [1, 4, 9] for the top-down
                // walk.
                var groupIDsTreePath = new List<int>();
                AccessUserGroup group = accessUserGroupProxyService.GetById(this._lastUpdatedUserAsset.GroupID.Value);
                groupIDsTreePath.Add(group.ID);
                // The loop ends when a group has no ParentID or a lookup returns null.
                while (group != null && group.ParentID.HasValue)
                {
                    groupIDsTreePath.Add(group.ParentID.Value);
                    group = accessUserGroupProxyService.GetById(group.ParentID.Value);
                }

                groupIDsTreePath.Reverse();

                // Each group is focused and expanded in turn, so the child nodes of the next level
                // exist before they are focused.
                foreach (int groupId in groupIDsTreePath)
                {
                    this.View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessUserGroup), groupId);
                    this.Expand();
                }

                // Focuses the asset's group node by view type. Collapsing first makes the
                // following Expand open a closed node rather than leave one already expanded.
                this.View.ParentTreeView.ChangeFocusedNodeToSpecifiedView(typeof(IRootAccessUserGroupsAssetGroupTreeNodeView), this._lastUpdatedUserAsset.GroupID.Value);
                this.Collapse();
                this.Expand();
                // The asset is matched by both its id and its group id, so it is found under the
                // new group.
                this.View.ParentTreeView.ChangeFocusedNodeToSpecified(
                    typeof(AccessUserAsset), 
                    node => node.Id.AsIntValue() == this._lastUpdatedUserAsset.ID
                            && node.ParentIdentity.AsIntValue() == this._lastUpdatedUserAsset.GroupID.Value);

                viewLoader.CloseWaitDialog();
            }
            catch (Exception ex)
            {
                viewLoader.CloseWaitDialog();
                // Failures are logged by message only and are not passed to the caller.
                this.Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// True only when an edit has been accepted and the reloaded asset has a group.
        /// </summary>
        public bool LastUpdatedAssetHasGroup()
        {
            return this._lastUpdatedUserAsset != null && this._lastUpdatedUserAsset.GroupID.HasValue;
        }

        /// <summary>
        /// Builds NodeData from the asset reloaded after the edit and lets the base class add and
        /// select it; a failure is stored in LastException.
        /// </summary>
        public void AddLastUpdatedAssetToRootNodeAndSelectIt()
        {
            try
            {
                this.NodeData = new TreeNodeData
                                {
                                    Caption = this._lastUpdatedUserAsset.Name.PrefixWith(this._accessUserAsset.ID).ToString(),
                                    ChildNodesCount = 0,
                                    Id = this._lastUpdatedUserAsset.ID,
                                    Entity = this._lastUpdatedUserAsset,
                                    ImageKey = AccessUserAssetTreeNodeViewPresenter.ACCESS_USER_ASSET_IMAGE_KEY,
                                    ViewType = typeof(IAccessUserAssetTreeNodeView)
                                };
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                this.LastException = ex;
            }
        }

        /// <summary>
        /// Looks up credentials by the asset's global id, using 0 when it has none; with no asset
        /// loaded it returns false without asking the server.
        /// </summary>
        public bool HasAssetAnyCredentialAssigned()
        {
            IServerProxy serverProxy = this.Services.GetService<IServerProxy>();
            IAccessCredentialProxyService credentialProxyService = serverProxy.GetService<IAccessCredentialProxyService>();

            if (this._accessUserAsset != null)
            {
                var globalIdsToGetCredentialsForThem = new List<int> { this._accessUserAsset.GlobalID.GetValueOrDefault() };
                var credentialsAssignedToAsset = credentialProxyService.GetAllListItemsByAccessUserGlobalIds(globalIdsToGetCredentialsForThem);
                return credentialsAssignedToAsset.Any();
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Asks for delete confirmation with two checkboxes, one for removing assigned credentials
        /// and one for synchronizing afterwards.
        /// </summary>
        public DoublyCheckableMessageBoxResultObject ShowDoublyCheckableDeleteQuestionDialog()
        {
            IViewLoader viewLoader = this.Services.GetService<IViewLoader>();

            DoublyCheckableMessageBoxSettings settings = this.CreateDoublyCheckableMessageBoxSettings(
                DeleteObjectConfirmMessagesLocalization.AccessUserAssetDeleteWithAssignedCredentialsRemovalOptionConfirmation,
                DeleteObjectConfirmMessagesLocalization.AccessUserAssetDeleteWithAssignedCredentialRemovalCheckboxText,
                DeleteObjectConfirmMessagesLocalization.AccessUserAssetDeleteSynchronizeAfterwardsCheckboxText);

            return viewLoader.QueryConfirmationDoublyCheckable(settings);
        }

        private DoublyCheckableMessageBoxSettings CreateDoublyCheckableMessageBoxSettings(
            string message,
            string shouldRemoveAssignedCheckBoxText,
            string shouldSynchronizeCheckBoxText)
        {
            // Delegates to the shared creator, which builds the settings for the two checkbox
            // options.
            return DeleteWithCredentialDoublyCheckableMessageBoxSettingsCreator.Create(
                message,
                shouldRemoveAssignedCheckBoxText,
                shouldSynchronizeCheckBoxText);
        }

        /// <summary>
        /// Opens the partial synchronization dialog, reusing an existing presenter, with the
        /// credential ids saved before deletion.
        /// </summary>
        public void ShowPartialSynchronizationViewForDeletedPersonFormerCredentials()
        {
            IViewPresenterManager viewPresenterManager = this.Services.GetService<IViewPresenterManager>();
            IControllerPartialSynchronizationViewPresenter viewPresenter = viewPresenterManager.GetPresenterInstance<IControllerPartialSynchronizationViewPresenter>()
                                                               ?? viewPresenterManager.CreatePresenterInstance<IControllerPartialSynchronizationViewPresenter>();

            // The ids come from SaveAssignedCredentialsIdsBeforeDeletionWithSynchronization and
            // are null if it was not called.
            var viewParameters = new ControllerPartialSynchronizationViewParameters {
                ModifiedCredentialsIds = this._assetCredentialsIdsBeforeAssetDeletionWithSynchronization
            };

            viewPresenter.ShowDialog(this.PartialSynchronizationViewDialogResultCallback, viewParameters, null);
        }

        /// <summary>
        /// The synchronization dialog result is ignored.
        /// </summary>
        private void PartialSynchronizationViewDialogResultCallback(object result)
        {
        }

        /// <summary>
        /// Must run before the asset is deleted, while its credentials can still be read through
        /// the asset service.
        /// </summary>
        public void SaveAssignedCredentialsIdsBeforeDeletionWithSynchronization()
        {
            var assetId = (int)this.View.GetNodeId();
            this._assetCredentialsIdsBeforeAssetDeletionWithSynchronization = this.GetAssignedCredentialsIdsForAsset(assetId);
        }

        private IList<int> GetAssignedCredentialsIdsForAsset(int assetId)
        {
            IServerProxy serverProxy = this.Services.GetService<IServerProxy>();
            IAccessUserAssetProxyService accessUserAssetService = serverProxy.GetService<IAccessUserAssetProxyService>();

            IList<AccessCredential> credentials = accessUserAssetService.GetCredentials(assetId);
            // Reduces the credential list to its ids, so an asset without credentials gives an
            // empty list.
            return credentials.Select(c => c.ID).ToList();
        }

        /// <summary>
        /// Opens the allowed-users dialog for the cached asset, identified by this presenter's
        /// system object code and the asset id.
        /// </summary>
        public void ShowAccessUserAssetAllowedUsersView()
        {
            IViewPresenterManager viewPresenterManager = this.Services.GetService<IViewPresenterManager>();
            IAccessUserAssetAllowedUsersViewPresenter viewPresenter = viewPresenterManager.CreatePresenterInstance<IAccessUserAssetAllowedUsersViewPresenter>();

            viewPresenter.ShowDialog(
                this.AccessUserAssetAllowedUsersDialogResultCallback,
                new AccessUserAssetAllowedUsersViewParameters(this.SystemObjectCode, this._accessUserAsset.ID),
                null);
        }

        /// <summary>
        /// The allowed-users dialog result is ignored.
        /// </summary>
        private void AccessUserAssetAllowedUsersDialogResultCallback(object result)
        {
        }

        /// <summary>
        /// Opens the location view for this single asset, reusing an existing presenter instance.
        /// </summary>
        public void ShowUserLocationView()
        {
            IViewPresenterManager viewPresenterManager = this.Services.GetService<IViewPresenterManager>();
            IAccessUserAssetsLocationViewPresenter viewPresenter = viewPresenterManager.GetPresenterInstance<IAccessUserAssetsLocationViewPresenter>()
                                                                   ?? viewPresenterManager.CreatePresenterInstance<IAccessUserAssetsLocationViewPresenter>();
            var id = (int)this.View.GetNodeId();
            // The view takes an array of ids; here it holds only this node's id.
            var viewParameters = new AccessUsersLocationViewParameters { UsersIds = new[] { id } };

            viewPresenter.ShowDialog(this.ShowUsersLocationViewDialogResultCallback, viewParameters, null);
        }

        /// <summary>
        /// The location dialog result is ignored.
        /// </summary>
        private void ShowUsersLocationViewDialogResultCallback(object result)
        {
        }

        /* Local properties */
        public ITreeNodeViewState StateAssigningAccessCredentials { get; private set; }
        #endregion

        #region IBaseTreeNodeViewPresenterSettings Members

        /// <summary>
        /// Fixed code for this object type, the same code used to fetch the asset node image.
        /// </summary>
        public override short SystemObjectCode
        {
            get
            {
                return 1028;
            }
        }

        /// <summary>
        /// Set to Enabled at construction; no command binding in this class reads it.
        /// </summary>
        public CommandState AssignAccessCredentialsCommandState { get; set; }

        /// <summary>
        /// Returned by AllowedUsersStateQueryHandler.
        /// </summary>
        public CommandState ShowAllowedUsersCommandState { get; set; }

        /// <summary>
        /// Returned by FindUserCommandQueryHandler.
        /// </summary>
        public CommandState FindUserCommandState { get; set; }
        #endregion
    }
}
