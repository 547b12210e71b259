/*
 * Presents one access credential as a node in a navigation tree, using a family of state objects
 * that receive user commands and call back into this presenter for data access, dialogs and error
 * reporting. Node data is loaded from the credential proxy service into a cached credential, which
 * the access-level check, the child factor listing and several dialogs then reuse. A credential
 * for which IsCardBox() is true gets a fixed caption and lists the factors reported for the card
 * box instead of its own. Deletion reads two flags, MoveFactorsToCardBox and
 * ShouldSynchronizeAfterDeletion, which the confirmation dialogs are meant to fill before the
 * delete runs. When synchronization is wanted, the id saved before deletion is passed to the
 * partial synchronization dialog afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Security;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Infrastructure.Logging;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Acts as presenter, state host and view-event sink at once, which is why every state it
    /// creates receives this instance three times. Commands from the command manager and calls from
    /// the view are both routed to the current state, which must implement
    /// IAccessCredentialTreeNodeViewState for those calls to work.
    /// </summary>
    public class AccessCredentialTreeNodeViewPresenter :
        TreeNodeViewPresenter<IAccessCredentialTreeNodeView>, IAccessCredentialTreeNodeViewPresenter, IAccessCredentialTreeNodeViewEvents
    {
        private const string ACCESS_CREDENTIAL_IMAGE_KEY = "access_credential";
        private const string ACCESS_CREDENTIAL_ASSIGNED_IMAGE_KEY = "access_credential_with_person";
        private const string ACCESS_CREDENTIAL_UNASSIGNED_ACCESS_USER_IMAGE_KEY = "access_credential_without_person";
        private const string CREDENTIAL_AUTHENTICATION_FACTOR_IMAGE_KEY = "authentication_factor";
        private const string CARD_BOX_IMAGE_KEY = "cardbox";
        /// <summary>
        /// Built once in the constructor and handed out unchanged by GetUsedNodeImages; the keys
        /// here must match the ImageKey values assigned to node data below.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Written by AddDialogResultCallback and read right after each ShowDialog call that passes
        /// that callback, so it only holds the result of the latest such dialog.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        private EditViewDialogResult _modalEditingViewResult;
        /// <summary>
        /// Cached copy of the credential behind this node, filled by GetNodeDataFromDatasource and
        /// HasAccessCredentialAnyCardNumberFactor; the access-level check, child loading, preview
        /// and edit/delete guards all read it, so they see null until one of those loads has run.
        /// </summary>
        private AccessCredential _accessCredential;
        /// <summary>
        /// Set by SaveCurrentCredentialIdBeforeDeletion and read by ShowPartialSynchronizationView;
        /// it stays 0 until the first save.
        /// </summary>
        private int _credentialIdBeforeDeletionWithSynchronization;

        public AccessCredentialTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            // Commands must be bound and states created here, before any command can reach the
            // handlers that dispatch to CurrentState.
            InitCommandStates();
            BindCommands();
            CreateStates();
            // Four entries carry a raster image from the system image service; the authentication
            // factor entry has only a key and no image. The assigned and unassigned variants share
            // the same image source and differ only in the extra byte argument of the last call.
            _usedNodeImages = new[]
                              {
                                  new TreeNodeImage
                                  {
                                      Image = (System.Drawing.Image) GetSystemImageService().GetRasterSystemObjectImage(1025), 
                                      Key = ACCESS_CREDENTIAL_IMAGE_KEY
                                  }, 
                                  new TreeNodeImage
                                  {
                                      Image = (System.Drawing.Image) GetSystemImageService().GetRasterSystemObjectImage(1095), 
                                      Key = CARD_BOX_IMAGE_KEY
                                  }, 
                                  new TreeNodeImage
                                  {
                                      Key = CREDENTIAL_AUTHENTICATION_FACTOR_IMAGE_KEY
                                  }, 
                                  new TreeNodeImage
                                  {
                                      Image = (System.Drawing.Image) GetSystemImageService().GetRasterSystemObjectImage(1025), 
                                      Key = ACCESS_CREDENTIAL_ASSIGNED_IMAGE_KEY
                                  }, 
                                  new TreeNodeImage
                                  {
                                      Image = (System.Drawing.Image) GetSystemImageService().GetRasterSystemObjectImage(1025, (byte) 0), 
                                      Key = ACCESS_CREDENTIAL_UNASSIGNED_ACCESS_USER_IMAGE_KEY
                                  }
                              };
        }

        /// <summary>
        /// Every extra command starts disabled; the state query handlers below report these
        /// properties as they are, so nothing is enabled until something sets them.
        /// </summary>
        private void InitCommandStates()
        {
            AddCredentialAuthenticationFactorCommandState = CommandState.Disabled;
            SetCredentialUsageLimitsCommandState = CommandState.Disabled;
            ReadCredentialUsageLimitsCommandState = CommandState.Disabled;
            ResetCredentialAPBCommandState = CommandState.Disabled;
        }

        /// <summary>
        /// Each command is bound twice: as a target with an execute handler and a state query
        /// handler, and to the source adapter. Adding a command means adding both bindings and a
        /// matching state property.
        /// </summary>
        private void BindCommands()
        {
            var serviceLocator = Services.GetService<Dratara.Application.Commands.CommandManager.ICommandManager>();
            var credentialAuthenticationFactorAddCommand = serviceLocator.GetCommand(1118);
            var setCredentialUsageLimitsCommand = serviceLocator.GetCommand(2138);
            var readCredentialUsageLimitsCommand = serviceLocator.GetCommand(2139);
            var resetCredentialAPBCommand = serviceLocator.GetCommand(2205);

            CommandTargetBindings.AddBinding(credentialAuthenticationFactorAddCommand, AddFactorCommandExecuteHandler, AddFactorCommandStateQueryHandler);
            CommandTargetBindings.AddBinding(setCredentialUsageLimitsCommand, SetCredentialUsageLimitCommandExecuteHandler, SetCredentialUsageLimitCommandStateQueryHandler);
            CommandTargetBindings.AddBinding(readCredentialUsageLimitsCommand, ReadCredentialUsageLimitCommandExecuteHandler, ReadCredentialUsageLimitCommandStateQueryHandler);
            CommandTargetBindings.AddBinding(resetCredentialAPBCommand, ResetCredentialAPBCommandExecuteHandler, ResetCredentialAPBCommandStateQueryHandler);

            CommandSourceAdapter.AddBinding(credentialAuthenticationFactorAddCommand);
            CommandSourceAdapter.AddBinding(setCredentialUsageLimitsCommand);
            CommandSourceAdapter.AddBinding(readCredentialUsageLimitsCommand);
            CommandSourceAdapter.AddBinding(resetCredentialAPBCommand);
        }

        /// <summary>
        /// Executes by forwarding to the current state, so what the command does depends on which
        /// state is active; marking the event handled stops further routing.
        /// </summary>
        private void AddFactorCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as IAccessCredentialTreeNodeViewState).OnAddCredentialAuthenticationFactorCommand();
            e.Handled = true;
        }

        /// <summary>
        /// Answers enable/disable queries from the stored property rather than from the current
        /// state.
        /// </summary>
        private void AddFactorCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = AddCredentialAuthenticationFactorCommandState;
            e.Handled = true;
        }

        private void SetCredentialUsageLimitCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as IAccessCredentialTreeNodeViewState).OnSetCredentialUsageLimitsCommand();
            e.Handled = true;
        }

        private void SetCredentialUsageLimitCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = SetCredentialUsageLimitsCommandState;
            e.Handled = true;
        }

        private void ReadCredentialUsageLimitCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as IAccessCredentialTreeNodeViewState).OnReadCredentialUsageLimitsCommand();
            e.Handled = true;
        }

        private void ReadCredentialUsageLimitCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = ReadCredentialUsageLimitsCommandState;
            e.Handled = true;
        }

        private void ResetCredentialAPBCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as IAccessCredentialTreeNodeViewState).OnResetCredentialAPBCommand();
            e.Handled = true;
        }

        private void ResetCredentialAPBCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = ResetCredentialAPBCommandState;
            e.Handled = true;
        }
        
        /// <summary>
        /// Each Create*State override supplies a credential-specific state class in place of the
        /// base tree-node state.
        /// </summary>
        protected override ITreeNodeViewState CreateTreeNodeViewDeletingState()
        {
            return new AccessCredentialTreeNodeViewDeletingState(this, this, this);
        }

        /// <summary>
        /// The extra states are created once and exposed through properties so other states can
        /// switch to them.
        /// </summary>
        private void CreateStates()
        {
            StateAddingCredentialAuthenticationFactor = CreateAccessCredentialAddingCredentialAuthenticationFactorViewState();
            StateShowingAccessPreview = CreateAccessCredentialTreeNodeViewShowingAccessPreviewViewState();
            StateAssignAccessUserObject = CreateAccessCredentialAssignAccessUserObject();
        }

        private ITreeNodeViewState CreateAccessCredentialAssignAccessUserObject()
        {
            return new AccessCredentialTreeNodeViewAssignAccessUserObjectState(this, this, this);
        }

        private ITreeNodeViewState CreateAccessCredentialAddingCredentialAuthenticationFactorViewState()
        {
            return new AccessCredentialTreeNodeViewAddingCredentialAuthenticationFactorState(this, this, this);
        }

        private ITreeNodeViewState CreateAccessCredentialTreeNodeViewShowingAccessPreviewViewState()
        {
            return new AccessCredentialTreeNodeViewShowingAccessPreviewState(this, this, this);
        }
        
        protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
        {
            return new AccessCredentialTreeNodeViewIdleState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
        {
            return new AccessCredentialTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        /// <summary>
        /// Fetches the credential by the view's node id and turns it into the node's display data.
        /// Returns NoData if the service returns null and ExceptionOccurs with LastException set on
        /// any failure. Null factors count as zero children.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var proxyServiceLocator = Services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>();
            var accessCredentialService = proxyServiceLocator.GetService<IAccessCredentialProxyService>();
        
            try
            {
                var id = (int) View.GetNodeId();
                _accessCredential = accessCredentialService.GetById(id);
                if (_accessCredential == null) return GetDataFromDatasourceResult.NoData;
                // For a card box the credential's Factors are replaced with the card box factor
                // list, so the child count reflects those factors rather than the credential's
                // own.
                if (_accessCredential.IsCardBox())
                {
                    _accessCredential.Factors = accessCredentialService.GetAuthenticationFactorsFromCardBox().Cast<object>().ToList();
                    NodeData = new TreeNodeData
                    {
                        Caption = SystemObjectNames.CardBox,
                        ChildNodesCount = (_accessCredential.Factors ?? new CredentialAuthenticationFactor[0]).Count,
                        Id = _accessCredential.ID,
                        ImageKey = CARD_BOX_IMAGE_KEY,
                        ViewType = typeof(IAccessCredentialTreeNodeView)
                    };
                }
                else
                {
                    // Caption is the name prefixed with the id, and the image key depends only on
                    // whether AccessUserGlobalID is null: null picks the unassigned image, any
                    // value picks the assigned one.
                    NodeData = new TreeNodeData
                    {
                        Caption = _accessCredential.Name.PrefixWith(_accessCredential.ID),
                        ChildNodesCount = (_accessCredential.Factors ?? new CredentialAuthenticationFactor[0]).Count,
                        Id = _accessCredential.ID,
                        ImageKey = _accessCredential.AccessUserGlobalID == null ? ACCESS_CREDENTIAL_UNASSIGNED_ACCESS_USER_IMAGE_KEY : ACCESS_CREDENTIAL_ASSIGNED_IMAGE_KEY,
                        ViewType = typeof(IAccessCredentialTreeNodeView)
                    };
                }

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.ExceptionOccurs;
            }
        }

        /// <summary>
        /// Sets HasCurrentOperatorNodeReadWriteAccessLevel in three cases: no operator gives false,
        /// SYSTEM scope gives true without asking the server, any other scope asks the service
        /// about the operator's scope identity and this credential. That last branch needs
        /// _accessCredential already loaded and ScopeIdentity to have a value.
        /// </summary>
        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            try
            {
                var proxyServiceLocator = Services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>();
                var accessCredentialService = proxyServiceLocator.GetService<IAccessCredentialProxyService>();

                if (CurrentOperator == null)
                    HasCurrentOperatorNodeReadWriteAccessLevel = false;
                else if (CurrentOperator.Scope == Dratara.Domain.Security.Scope.SYSTEM) HasCurrentOperatorNodeReadWriteAccessLevel = true;
                else
                    HasCurrentOperatorNodeReadWriteAccessLevel =
                        accessCredentialService.HasOrganizationSufficeintAccessLevel(CurrentOperator.ScopeIdentity.Value,
                                                                                     _accessCredential.ID);
            }
            catch (Exception e)
            {
                // On failure the flag keeps its previous value and only LastException is updated.
                LastException = e;
            }
        }

        /// <summary>
        /// Template credentials and nodes whose credential has not been loaded are never editable;
        /// all others defer to the base rule.
        /// </summary>
        public override bool IsSelectedEditableNode()
        {
            if (_accessCredential == null) return false;
            if (_accessCredential.IsTemplate) return false;
            return base.IsSelectedEditableNode();
        }

        /// <summary>
        /// Unlike editing, this does not consult the base rule: besides the template and null
        /// checks it needs a current operator and the read-write flag from
        /// ReadCurrentOperatorNodeAccessLevel.
        /// </summary>
        public override bool IsSelectedDeletableNode()
        {
            if (_accessCredential == null) return false;
            if (_accessCredential.IsTemplate) return false;
            return CurrentOperator != null && HasCurrentOperatorNodeReadWriteAccessLevel;
        }

        /// <summary>
        /// Re-reads the credential by node id instead of using the cached copy, stamps the current
        /// operator as updater and deletes it. Each known failure type maps to its own result code,
        /// with any other exception falling to ExceptionOccurs; every failure stores LastException.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var proxyServiceLocator = Services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>();
            var accessCredentialService = proxyServiceLocator.GetService<IAccessCredentialProxyService>();

            try
            {
                var id = (int) View.GetNodeId();
                var accessCredential = accessCredentialService.GetById(id);
                if (accessCredential != null)
                {
                    // CurrentOperator must be non-null here.
                    accessCredential.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                    // The third argument is false here and true in the variant that skips
                    // concurrency handling; the last two arguments come from the flags set by the
                    // delete dialogs.
                    accessCredentialService.Delete(accessCredential, DeleteWithAutoUnlink,
                        false, MoveFactorsToCardBox, MarkControllersContainingDeletingCredentialsAsNotSynchronized);

                    // Recorded only on success, so LastDeletedRowId keeps the previous value on
                    // NoData or failure.
                    LastDeletedRowId = id;
                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }
                return DeleteSelectedRowDataFromDatasourceResult.NoData;
            }
            catch (Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrencyException ocex)
            {
                LastException = ocex;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyOccurs;
            }
            catch (Dratara.Infrastructure.Data.Transaction.DatabaseDeleteTransactionException dbex)
            {
                LastException = dbex;
                return DeleteSelectedRowDataFromDatasourceResult.TransactionExceptionOccurs;
            }
            catch (Dratara.Infrastructure.Data.Transaction.UnlinkRelatedObjectsException ulex)
            {
                LastException = ulex;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkExceptionOccurs;
            }
            catch (Exception e)
            {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.ExceptionOccurs;
            }
        }

        /// <summary>
        /// Same delete sequence as DeleteNodeDataFromDatasource but passes true as the third
        /// argument and reports every exception, concurrency included, as ExceptionOccurs.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            var proxyServiceLocator = Services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>();
            var accessCredentialService = proxyServiceLocator.GetService<IAccessCredentialProxyService>();

            try
            {
                var id = (int) View.GetNodeId();
                var accessCredential = accessCredentialService.GetById(id);
                if (accessCredential != null)
                {
                    accessCredential.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                    accessCredentialService.Delete(accessCredential, DeleteWithAutoUnlink,
                        true, MoveFactorsToCardBox, MarkControllersContainingDeletingCredentialsAsNotSynchronized);
                    
                    LastDeletedRowId = id;
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
                }
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.NoData;
            }
            catch (Exception e)
            {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.ExceptionOccurs;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Read by both delete methods; set from the doubly checkable dialog's result before
        /// deletion.
        /// </summary>
        public bool MoveFactorsToCardBox { get; set; }
        
        /// <summary>
        /// Also read by the delete methods, through the inverted property below.
        /// </summary>
        public bool ShouldSynchronizeAfterDeletion { get; set; }

        /// <summary>
        /// Inverse of ShouldSynchronizeAfterDeletion: synchronizing afterwards means controllers
        /// are not marked as not synchronized, and skipping it means they are.
        /// </summary>
        private bool MarkControllersContainingDeletingCredentialsAsNotSynchronized => !ShouldSynchronizeAfterDeletion;

        /// <summary>
        /// False when no credential has been loaded yet.
        /// </summary>
        public bool IsMasterCredentialSelected
        {
            get
            {
                return _accessCredential != null && _accessCredential.MasterException;
            }
        }

        public void ShowAssigningError()
        {
            string message = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            View.ParentTreeView.ShowError(message);
        }

        public void LogAssigningError()
        {
            string message = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            Logger.Error(message);
        }

        public void ShowAddingFactorError()
        {
            string message = ExceptionHelper.GetErrorText(StandardErrorMessages.AddingErrorText, LastException);
            View.ParentTreeView.ShowError(message);
        }

        public void LogAddingFactorError()
        {
            string message = ExceptionHelper.GetErrorText(StandardErrorMessages.AddingErrorText, LastException);
            Logger.Error(message);
        }

        /// <summary>
        /// One preview presenter per credential, keyed by the id string, so a second request reuses
        /// the existing instance. The caption uses the cached credential, which must be loaded.
        /// </summary>
        public void ShowPresentAccessPreview()
        {
            var id = (int)View.GetNodeId();
            var presenterManager = Services.GetService<IViewPresenterManager>();
            var accessPreviewPresenter = presenterManager.GetPresenterInstance<IAccessPreviewViewPresenter>(id.ToString()) ??
                                         presenterManager.CreatePresenterInstance<IAccessPreviewViewPresenter>(id.ToString());
            var viewParameters = new AccessPreviewViewParameters(id)
                                 {
                                     ParametersType = MasterDetailsViewParametersType.Data,
                                     Id = id,
                                     Caption = _accessCredential.Name
                                 };
            accessPreviewPresenter.ShowView(ShowMode.Main, viewParameters);
        }

        /// <summary>
        /// Fetches the credential again and returns its IsTemplate flag; the card-box checks in
        /// GetNodeDataFromDatasource and GetChildNodesDataFromDatasource call the credential's own
        /// IsCardBox() instead.
        /// </summary>
        public bool IsCardBox()
        {
            var id = (int)View.GetNodeId();
            var proxyServiceLocator = Services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>();
            var accessCredentialService = proxyServiceLocator.GetService<IAccessCredentialProxyService>();
            var credential = accessCredentialService.GetById(id);
            return credential.IsTemplate;
        }

        /// <summary>
        /// Relies on LastAddedRowId holding the factor id set by
        /// ShowModalAddingCredentialAuthenticationFactorView.
        /// </summary>
        public void ChangeFocusedNodeToLastAddedFactor()
        {
            View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(CredentialAuthenticationFactor), LastAddedRowId);
        }

        /// <summary>
        /// Reloads the cached credential as a side effect. True only if the credential exists and
        /// at least one of its factors is a card number and not a facility code factor; a
        /// credential with no factors gives false.
        /// </summary>
        public bool HasAccessCredentialAnyCardNumberFactor()
        {
            var proxyServiceLocator = Services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>();
            var accessCredentialService = proxyServiceLocator.GetService<IAccessCredentialProxyService>();
            var id = (int) View.GetNodeId();
            _accessCredential = accessCredentialService.GetById(id);

            return _accessCredential != null && accessCredentialService.GetAuthenticationFactors(id)
                                                .Any(factor => factor.IsFacilityCodeFactor == false && factor.IsCardNumber());
        }

        /// <summary>
        /// Flags the focused tree node as having children.
        /// </summary>
        public void SetNodeHasChildren()
        {
            View.ParentTreeView.SetFocusedNodeHasChildren(true);
        }

        /// <summary>
        /// The read and set variants open the same dialog, differing only in the readOnly flag.
        /// </summary>
        public void ShowReadCredentialUsageLimitView()
        {
            ShowAccessCredentialUsageLimitsEditView(readOnly: true);
        }

        public void ShowSetCredentialUsageLimitView()
        {
            ShowAccessCredentialUsageLimitsEditView(readOnly: false);
        }

        /// <summary>
        /// Counts advanced zone controllers on the server; any count above zero gives true.
        /// </summary>
        public bool AdvancedZoneControllerExistInSystem()
        {
            var proxyServiceLocator = Services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>();
            var accessControllerService = proxyServiceLocator.GetService<IAccessControllerProxyService>();

            var zoneControllersCount = accessControllerService.Count(AccessControllerType.AdvancedZoneController);

            var result = zoneControllersCount > 0;

            return result;
        }

        /// <summary>
        /// A new presenter is created each time. The dialog reports through
        /// AddDialogResultCallback, so its result overwrites _modalAddingViewResult and is not read
        /// here.
        /// </summary>
        private void ShowAccessCredentialUsageLimitsEditView(bool readOnly)
        {
            var id = (int)View.GetNodeId();
            var presenterManager = Services.GetService<IViewPresenterManager>();
            var usageLimitsEditViewPresenter = presenterManager.CreatePresenterInstance<IAccessCredentialUsageLimitsEditViewPresenter>(null);
            usageLimitsEditViewPresenter.ShowDialog(AddDialogResultCallback, new AccessCredentialUsageLimitsEditViewParameters(readOnly) { Id = id });
        }

        private IViewLoader GetViewLoader()
        {
            return Services.GetService<IViewLoader>();
        }

        /// <summary>
        /// Opens the add-factor dialog for this credential's id. The success check reads the field
        /// set by AddDialogResultCallback, so it relies on the callback having run by the time
        /// ShowDialog returns; only on success is the new factor id copied to LastAddedRowId.
        /// </summary>
        public AddViewDialogResult ShowModalAddingCredentialAuthenticationFactorView()
        {
            var id = (int)View.GetNodeId();
            var presenterManager = Services.GetService<IViewPresenterManager>();
            var standaloneViewPresenter = presenterManager.CreatePresenterInstance<ICredentialAuthenticationFactorAddViewPresenter>(null);
            standaloneViewPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = id });

            if (_modalAddingViewResult == AddViewDialogResult.Success)
            {
                LastAddedRowId = standaloneViewPresenter.AddedRowId;
            }
            
            return _modalAddingViewResult;
        }

        /// <summary>
        /// Uses the edit callback, so the result lands in _modalEditingViewResult; on success the
        /// credential's own id becomes LastUpdatedRowId.
        /// </summary>
        public EditViewDialogResult ShowModalAssignAccessUserObjectView()
        {
            var id = (int)View.GetNodeId();
            var presenterManager = Services.GetService<IViewPresenterManager>();
            var standaloneViewPresenter = presenterManager.CreatePresenterInstance<IAccessCredentialAssignAccessUserViewPresenter>(null);
            standaloneViewPresenter.ShowDialog(EditDialogResultCallback, new AssignViewParameters { Id = id });

            if (_modalEditingViewResult == EditViewDialogResult.Success)
            {
                LastUpdatedRowId = id;
            }

            return _modalEditingViewResult;
        }

        /// <summary>
        /// Adds a new credential through a freshly created presenter with no parameters;
        /// LastAddedRowId is set only when the dialog reports Success.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var presenterManager = Services.GetService<IViewPresenterManager>();

            var standaloneViewPresenter = presenterManager.CreatePresenterInstance<IAccessCredentialAddViewPresenter>(null);
            standaloneViewPresenter.ShowDialog(AddDialogResultCallback);

            if (_modalAddingViewResult == AddViewDialogResult.Success)
            {
                LastAddedRowId = standaloneViewPresenter.AddedRowId;                
            }
            
            return _modalAddingViewResult;
        }

        /// <summary>
        /// The cast assumes every dialog wired to this callback returns an AddViewDialogResult.
        /// </summary>
        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult) result;
        }

        /// <summary>
        /// Builds node data for the credential just added, then lets the base insert and select it.
        /// The image key is always the plain credential image here, whatever the assignment. On
        /// failure the base call is skipped and only LastException is set.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var proxyServiceLocator = Services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>();
            var credentialService = proxyServiceLocator.GetService<IAccessCredentialProxyService>();

            try
            {
                var credential = credentialService.GetById(LastAddedRowId);
                NodeData = new TreeNodeData
                           {
                               Caption = credential.Name.PrefixWith(credential.ID),
                               ChildNodesCount = (credential.Factors ?? new CredentialAuthenticationFactor[0]).Count,
                               Id = credential.ID,
                               ImageKey = ACCESS_CREDENTIAL_IMAGE_KEY,
                               ViewType = typeof(IAccessCredentialTreeNodeView)
                           };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception e)
            {
                LastException = e;
            }
        }

        /// <summary>
        /// Maps the yes/no confirmation to Accept or Cancel.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();
            return viewLoader.QueryConfirmation(
                DeleteObjectConfirmMessagesLocalization.AccessCredentialDeleteConfirmation, StandardMessageBoxTitles.Confirmation)
                ? AcceptQueryMessageDialogResult.Accept
                : AcceptQueryMessageDialogResult.Cancel;
        }
        /// <summary>
        /// The edit presenter is keyed by the id string, unlike the add presenters, which are
        /// created with a null key.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            var id = (int)View.GetNodeId();
            var presenterManager = Services.GetService<IViewPresenterManager>();

            var standaloneViewPresenter = presenterManager.CreatePresenterInstance<IAccessCredentialEditViewPresenter>(id.ToString());
            standaloneViewPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = id });

            if (_modalEditingViewResult == EditViewDialogResult.Success)
            {
                LastUpdatedRowId = id;
            }

            return _modalEditingViewResult;
        }

        /// <summary>
        /// The cast assumes every dialog wired to this callback returns an EditViewDialogResult.
        /// </summary>
        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult) result;
        }

        /// <summary>
        /// Always returns Reload without showing any dialog.
        /// </summary>
        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            return OptimisticConcurrencyViewDialogResult.Reload;
        }

        /// <summary>
        /// Opens a master-details document for the node. A template credential opens the single
        /// factor view, shared under a null key, as a collection titled with the card box name; any
        /// other credential opens its own view, keyed by id, showing the credential's data.
        /// </summary>
        public override void ShowDocumentView()
        {
            var id = (int)View.GetNodeId();
            var proxyServiceLocator = Services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>();
            var accessCredentialService = proxyServiceLocator.GetService<IAccessCredentialProxyService>();
            var accessCredential = accessCredentialService.GetById(id);
            var presenterManager = Services.GetService<IViewPresenterManager>();

            try
            {
                if (accessCredential.IsTemplate)
                {
                    var viewPresenter = presenterManager.GetPresenterInstance<ICredentialAuthenticationFactorMasterDetailsViewPresenter>(null) ??
                                        presenterManager.CreatePresenterInstance<ICredentialAuthenticationFactorMasterDetailsViewPresenter>(null);
                    var viewParameters = new MasterDetailsViewParameters
                                         {
                                             Id = id,
                                             Caption = SystemObjectNames.CardBox,
                                             ParametersType = MasterDetailsViewParametersType.Collection
                                         };
                    viewPresenter.ShowView(ShowMode.Main, viewParameters);
                }
                else
                {
                    var viewPresenter =
                        presenterManager.GetPresenterInstance<IAccessCredentialMasterDetailsViewPresenter>(id.ToString()) ??
                        presenterManager.CreatePresenterInstance<IAccessCredentialMasterDetailsViewPresenter>(id.ToString());
                    var viewParameters = new MasterDetailsViewParameters
                                         {
                                             Id = id,
                                             Caption = accessCredential.Name,
                                             ParametersType = MasterDetailsViewParametersType.Data
                                         };
                    viewPresenter.ShowView(ShowMode.Main, viewParameters);
                }
            }
            catch (Exception e)
            {
                LastException = e;
            }
        }

        /// <summary>
        /// Lists authentication factors as leaf child nodes. The branch reads the cached
        /// credential, so GetNodeDataFromDatasource must have loaded it first. Each factor becomes
        /// a node with no children, the factor entity attached and this credential's id as parent.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var proxyServiceLocator = Services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>();
            var accessCredentialService = proxyServiceLocator.GetService<IAccessCredentialProxyService>();
            try
            {
                var id = (int)View.GetNodeId();
                // Card boxes use the service call that skips permission checks and filters by
                // authentication level; ordinary credentials use the plain factor list.
                var factors = _accessCredential.IsCardBox()
                                  ? accessCredentialService.GetAuthenticationFactorsWithoutPermissionCheckingWithFilterForAuthenticationLevel(id).ToList()
                                  : accessCredentialService.GetAuthenticationFactors(id).ToList();

                ChildNodesData = factors.ConvertAll(factor => new TreeNodeData
                                                              {
                                                                  Caption = factor.Name.PrefixWith(factor.ID),
                                                                  ChildNodesCount = 0,
                                                                  Id = factor.ID,
                                                                  Entity = factor,
                                                                  ImageKey = CREDENTIAL_AUTHENTICATION_FACTOR_IMAGE_KEY,
                                                                  ViewType = typeof(ICredentialAuthenticationFactorTreeNodeView),
                                                                  ParentIdentity = id
                                                              })
                                        .ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.ExceptionOccurs;
            }
        }

        /// <summary>
        /// The synchronize checkbox follows the partial-dump permission: with permission it starts
        /// checked and cannot be changed; without it, it starts unchecked and the user may tick it.
        /// </summary>
        public ConfirmationCheckableDialogResult ShowCheckableDeleteQuestionDialog()
        {
            var hasPermissionToPartialDump = HasPermissionToPartialConfigurationDump();
            var isChecked = hasPermissionToPartialDump;
            var isEnabled = !hasPermissionToPartialDump;

            return GetViewLoader().QueryConfirmationCheckable(
                DeleteObjectConfirmMessagesLocalization.AccessCredentialDeleteConfirmation,
                StandardMessageBoxTitles.Confirmation,
                DeleteObjectConfirmMessagesLocalization.AccessCredentialDeleteSynchronizeAfterwardsCheckboxText,
                isChecked: isChecked,
                enabled: isEnabled);
        }

        /// <summary>
        /// Builds a dialog with two checkboxes, one for moving factors to the card box and one for
        /// synchronizing afterwards.
        /// </summary>
        public DoublyCheckableMessageBoxResultObject ShowDoublyCheckableDeleteQuestionDialog()
        {
            var messageBoxSettings = CreateDoublyCheckableMessageBoxSettings(
                DeleteObjectConfirmMessagesLocalization.AccessCredentialDeleteWithMoveFactorsToCardBoxOptionConfirmation,
                DeleteObjectConfirmMessagesLocalization.AccessCredentialDeleteMoveFactorsToCardBoxCheckboxText,
                DeleteObjectConfirmMessagesLocalization.AccessCredentialDeleteSynchronizeAfterwardsCheckboxText);

            return GetViewLoader().QueryConfirmationDoublyCheckable(messageBoxSettings);
        }

        private DoublyCheckableMessageBoxSettings CreateDoublyCheckableMessageBoxSettings(
            string message, string shouldMoveFactorsToCardBoxCheckBoxText, string shouldSynchronizeCheckBoxText)
        {
            // By the argument order used for the sync checkbox below, this box starts checked and
            // disabled.
            var shouldMoveFactorsToCardBoxCheckBoxSettings = new DoublyCheckableMessageBoxSettings.CheckBoxSettings(
                shouldMoveFactorsToCardBoxCheckBoxText, true, false);

            var shouldSynchronizeCheckBoxSettings = CreateShouldSynchronizeCheckBoxSettings(shouldSynchronizeCheckBoxText);

            return new DoublyCheckableMessageBoxSettings(
                StandardMessageBoxTitles.Confirmation, message, shouldMoveFactorsToCardBoxCheckBoxSettings, shouldSynchronizeCheckBoxSettings);
        }

        /// <summary>
        /// Same permission rule as ShowCheckableDeleteQuestionDialog: permitted means checked and
        /// locked, not permitted means unchecked and editable.
        /// </summary>
        private DoublyCheckableMessageBoxSettings.CheckBoxSettings CreateShouldSynchronizeCheckBoxSettings(string checkBoxText)
        {
            var hasPermissionToPartialDump = HasPermissionToPartialConfigurationDump();
            var isChecked = hasPermissionToPartialDump;
            var isEnabled = !hasPermissionToPartialDump;

            return new DoublyCheckableMessageBoxSettings.CheckBoxSettings(checkBoxText, isChecked, isEnabled);
        }

        /// <summary>
        /// True only when the permission cache reports Enabled for this command pair; any other
        /// state counts as no permission.
        /// </summary>
        private bool HasPermissionToPartialConfigurationDump()
        {
            var commandState = CommandPermissionCache.Instance.HasPermission(1041, 2179);

            return commandState == CommandState.Enabled;
        }

        /// <summary>
        /// Must run while the node still exists, since the view's node id is what gets saved.
        /// </summary>
        public void SaveCurrentCredentialIdBeforeDeletion()
        {
            _credentialIdBeforeDeletionWithSynchronization = (int) View.GetNodeId();
        }

        /// <summary>
        /// Passes the saved id, not the current node id, as the single modified credential, so the
        /// save must have happened before the node was deleted. The dialog result is ignored.
        /// </summary>
        public void ShowPartialSynchronizationView()
        {
            var presenterManager = Services.GetService<IViewPresenterManager>();
            var viewPresenter = presenterManager.GetPresenterInstance<IControllerPartialSynchronizationViewPresenter>(null) ??
                                presenterManager.CreatePresenterInstance<IControllerPartialSynchronizationViewPresenter>(null);

            var viewParameters = new ControllerPartialSynchronizationViewParameters
                                 {
                                     ModifiedCredentialsIds = new List<int>
                                                              {
                                                                  _credentialIdBeforeDeletionWithSynchronization
                                                              }
                                 };

            viewPresenter.ShowDialog(x => { }, viewParameters);
        }

        /// <summary>
        /// Reuses any open reset presenter and passes a one-element id array with this node's id;
        /// the dialog result is ignored.
        /// </summary>
        public void ShowResetCredentialAPBView()
        {
            var presenterManager = Services.GetService<IViewPresenterManager>();

            var standaloneViewPresenter = presenterManager.GetPresenterInstance<ICredentialResetAPBViewPresenter>(null) ??
                                          presenterManager.CreatePresenterInstance<ICredentialResetAPBViewPresenter>(null);
            var credentialId = (int) View.GetNodeId();
            
            standaloneViewPresenter.ShowDialog(x => { }, new CredentialResetAPBViewParameters(new[] { credentialId }));
        }

        /// <summary>
        /// Hides the base View with a typed version; the getter casts, so a view of another type
        /// would fail here.
        /// </summary>
        public new IAccessCredentialTreeNodeView View
        {
            get { return (IAccessCredentialTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Runs the current state's refresh first, then returns whatever NodeData holds afterwards.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// The view-event entry points forward straight to the current state, as the command
        /// handlers do.
        /// </summary>
        public void OnAddCredentialAuthenticationFactorCommand()
        {
            (CurrentState as IAccessCredentialTreeNodeViewState).OnAddCredentialAuthenticationFactorCommand();
        }

        public void OnAssingAccessUserObjectCommand()
        {
            (CurrentState as IAccessCredentialTreeNodeViewState).OnAssingAccessUserObjectCommand();
        }

        public void OnShowPresentAccessPreviewCommand()
        {
            (CurrentState as IAccessCredentialTreeNodeViewState).OnShowPresentAccessPreviewCommand();
        }

        public void OnReadCredentialUsageLimitsCommand()
        {
            (CurrentState as IAccessCredentialTreeNodeViewState).OnReadCredentialUsageLimitsCommand();
        }

        public void OnSetCredentialUsageLimitsCommand()
        {
            (CurrentState as IAccessCredentialTreeNodeViewState).OnSetCredentialUsageLimitsCommand();
        }

        public void OnResetCredentialAPBCommand()
        {
            (CurrentState as IAccessCredentialTreeNodeViewState).OnResetCredentialAPBCommand();
        }
        
        /// <summary>
        /// Created once in CreateStates and never replaced, since the setters are private.
        /// </summary>
        public ITreeNodeViewState StateAddingCredentialAuthenticationFactor { get; private set; }
        public ITreeNodeViewState StateShowingAccessPreview { get; private set; }
        public ITreeNodeViewState StateAssignAccessUserObject { get; private set; }
        /// <summary>
        /// Read by the state query handlers; they start Disabled and can be changed by anything
        /// holding this presenter.
        /// </summary>
        public CommandState AddCredentialAuthenticationFactorCommandState { get; set; }
        public CommandState SetCredentialUsageLimitsCommandState { get; set; }
        public CommandState ReadCredentialUsageLimitsCommandState { get; set; }
        public CommandState ResetCredentialAPBCommandState { get; set; }
        /// <summary>
        /// The base handles the notification first; only Update and UpdateChildNodes then refresh
        /// the view through the current state, and other event types get the base handling only.
        /// </summary>
        public override void Update(int key, ObservableEventType observableEventType)
        {
            base.Update(key, observableEventType);
            switch (observableEventType)
            {
                case ObservableEventType.Update:
                case ObservableEventType.UpdateChildNodes:
                    CurrentState.UpdateViewFromDatasource();
                    break;
            }
        }

        /// <summary>
        /// Same number as the one passed to the image service for the credential images.
        /// </summary>
        public override short SystemObjectCode => 1025;

        /// <summary>
        /// Queries the server each time it is read: children are sorted by caption only when the
        /// configured navigation tree sort field is Name.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var proxyServiceLocator = Services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>();
                var systemParametersService = proxyServiceLocator.GetService<ISystemParametersService>();
                var fieldUsedForGateway = systemParametersService.GetNavigationTreeSortByField();
                return fieldUsedForGateway == SortByField.Name;
            }
        }
    }
}
