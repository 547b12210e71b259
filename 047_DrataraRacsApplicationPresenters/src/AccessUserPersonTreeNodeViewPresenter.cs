/*
 * Presents one person node in a navigation tree and the actions on it. It loads the person and its
 * children through proxy services: a credentials group node, plus asset nodes for operators with
 * system administrator scope. It also opens the dialogs for adding, editing, deleting, assigning
 * credentials or assets, locating the person, the APB reset and card printing. The constructor
 * binds commands from the command manager to handlers that forward to the current state object, so
 * what a command does depends on which state the inherited state machine is in. Modal dialogs
 * report back through callbacks that store their result in fields, and the calling method reads
 * that field right after ShowDialog returns. Editing records the person's group before and after,
 * so later steps can refocus the tree on the new group.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Core;
using Dratara.Domain.Security;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Logging;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Infrastructure.Utils.Extensions;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using ServerProxy = Dratara.Application.Services.Core.ServerProxy;

namespace Dratara.Racs.Application.Presenters.TreeView
{
  // Main view be linked with presenter must implement IAccessUserPersonTreeNodeView interface
  public class AccessUserPersonTreeNodeViewPresenter :
      TreeNodeViewPresenter<IAccessUserPersonTreeNodeView>,
      IAccessUserPersonTreeNodeViewPresenter, IAccessUserPersonTreeNodeViewEvents


  {
    #region Constants

    /// <summary>
    /// Keys that node data puts in ImageKey to pick one of the images built in the constructor;
    /// person nodes loaded or added here all use this key.
    /// </summary>
    private const string ACCESS_USER_PERSON_IMAGE_KEY = "person";

    /// <summary>
    /// Key given to each asset child node created in GetChildNodesDataFromDatasource.
    /// </summary>
    private const string ACCESS_USER_ASSET_IMAGE_KEY = "asset";

    /// <summary>
    /// Holds the same text as the asset key, so two entries of the image array built in the
    /// constructor carry the key "asset".
    /// </summary>
    private const string ACCESS_USER_ASSET_SHORTCUT_IMAGE_KEY = "asset";

    /// <summary>
    /// Key used by the single credentials group node that GetChildNodesDataFromDatasource always
    /// puts first.
    /// </summary>
    private const string ACCESS_CREDENTIALS_IMAGE_KEY = "access_credential";

    /// <summary>
    /// Command codes looked up in the command manager by BindCommands; each code yields one command
    /// object that gets a target binding and a source binding.
    /// </summary>
    private const short ASSIGN_ACCESS_CREDENTIAL_COMMAND_CODE = 1027;

    private const short SHOW_PERSON_EDIT_ONLINE_WIZARD_COMMAND_CODE = 2021;

    private const short SHOW_PERSON_DELETE_ONLINE_WIZARD_COMMAND_CODE = 2022;

    private const short FIND_USER_COMMAND_CODE = 2197;

    private const short RESET_CREDENTIAL_APB_COMMAND_CODE = 2205;

    private const short PRINT_USER_CARD_COMMAND_CODE = 2141;

    /// <summary>
    /// Paired with the card template object code in CheckCardTemplateModulePermission to ask the
    /// permission cache whether the card template master-detail view may be opened.
    /// </summary>
    private const short MASTER_DETAIL_VIEW_COMMAND_CODE = 2112;

    private const short CARD_TEMPLATE_SYSTEM_OBJECT_CODE = 2;

    #endregion

    // Used node images array
    private readonly TreeNodeImage[] _usedNodeImages;

    #region Fields

    /// <summary>
    /// Written by AddDialogResultCallback while the add dialog runs and read by ShowModalAddingView
    /// once ShowDialog has returned.
    /// </summary>
    protected AddViewDialogResult _modalAddingViewResult;

    /// <summary>
    /// Written both by the edit dialog callback and by the online wizard callback;
    /// ShowModalEditingView tests it for OK to decide whether to reload the person.
    /// </summary>
    protected EditViewDialogResult _modalEditingViewResult;

    /// <summary>
    /// Shared by the credential and the asset assign dialogs through AssignDialogResultCallback;
    /// each ShowModalAssigning method returns whatever it holds after its own dialog.
    /// </summary>
    private AssignViewDialogResult _modalAssignViewResult;

    /// <summary>
    /// Person loaded by GetNodeDataFromDatasource; while it is null, IsSelectedEditableNode and
    /// IsSelectedDeletableNode both return false.
    /// </summary>
    protected AccessUserPerson AccessUserPerson;

    /// <summary>
    /// Fresh copy read by ActualiseEditedPersonData after a successful edit; the refocusing methods
    /// use its ID and GroupID.
    /// </summary>
    protected AccessUserPerson _lastUpdatedUserPerson;

    /// <summary>
    /// True when the last successful edit moved the person to another group, with "no group"
    /// counted as 0.
    /// </summary>
    protected bool _groupChangedOnLastUpdated;

    /// <summary>
    /// Credential IDs captured before a delete, so the partial synchronization view can still be
    /// given them after the person is gone.
    /// </summary>
    private IList<int> _personCredentialsIdsBeforePersonDeletionWithSynchronization;

    /// <summary>
    /// Result stored by the card template selection dialog callback.
    /// </summary>
    private AssignViewDialogResult _modalCardTemplateSelectResult;

    #endregion

    /// <summary>
    /// Group ID the person had when ShowModalEditingView started, 0 if none; compared with the
    /// reloaded person and used by ChangeFocusedNodeToRootNode.
    /// </summary>
    protected int _groupIdBeforeUpdating;

    /// <summary>Class constructor.</summary>
    /// <param name="services">System services manager.</param>
    /// <param name="viewRunParameters">Definition of initialization of view.</param>
    public AccessUserPersonTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
        : base(services, viewRunParameters)
    {
      // Command states are set before any binding exists, so the first state query after binding
      // already gets Enabled.
      InitCommandStates();
      BindCommands();
      // Builds the extra states beyond the standard ones that the base class gets through the
      // factory overrides below.
      CreateStates();
      // One image per key, fetched once from the system image service by object code;
      // GetUsedNodeImages returns this same array every time.
      _usedNodeImages = new TreeNodeImage[] { 
          new TreeNodeImage { 
            Image = GetSystemImageService().GetRasterSystemObjectImage(AccessUserPerson.SystemObjectCode, null), 
            Key = ACCESS_USER_PERSON_IMAGE_KEY 
          },
          new TreeNodeImage {
            Image = GetSystemImageService().GetRasterSystemObjectImage(AccessUserAsset.SystemObjectCode, null),
            Key = ACCESS_USER_ASSET_IMAGE_KEY 
          },
          new TreeNodeImage {
            Image = GetSystemImageService().GetRasterSystemObjectImage(AccessUserAsset.SystemObjectCode, null),
            Key = ACCESS_USER_ASSET_SHORTCUT_IMAGE_KEY 
          },
          new TreeNodeImage {
            Image = GetSystemImageService().GetRasterSystemObjectImage(AccessCredential.SystemObjectCode, null),
            Key = ACCESS_CREDENTIALS_IMAGE_KEY 
          }
      };

    }

    #region Command states

    /// <summary>
    /// Starts six of the command states as Enabled; their public setters let other code change them
    /// later.
    /// </summary>
    private void InitCommandStates()
    {
      AssignAccessCredentialsCommandState = CommandState.Enabled;
      AssignAccessUserAssetsCommandState = CommandState.Enabled;
      ShowPersonOnlineEditCommandState = CommandState.Enabled;
      ShowPersonOnlineDeleteCommandState = CommandState.Enabled;
      PrintUserCardCommandState = CommandState.Enabled;
      FindUserCommandState = CommandState.Enabled;
    }

    #endregion Command states

    #region Command binding

    /// <summary>
    /// Each command fetched by code gets two bindings: a target binding that pairs an execute
    /// handler with a state-query handler, and a source adapter binding.
    /// </summary>
    private void BindCommands()
    {
      var commandManager = Services.GetService<ICommandManager>();

      var assignAccessCredentialsCommand = commandManager.GetCommand(ASSIGN_ACCESS_CREDENTIAL_COMMAND_CODE);
      var showPersonOnlineEditWizard = commandManager.GetCommand(SHOW_PERSON_EDIT_ONLINE_WIZARD_COMMAND_CODE);
      var showPersonOnlineDeleteWizard = commandManager.GetCommand(SHOW_PERSON_DELETE_ONLINE_WIZARD_COMMAND_CODE);
      var findUserCommand = commandManager.GetCommand(FIND_USER_COMMAND_CODE);
      var resetCredentialAPBCommand = commandManager.GetCommand(RESET_CREDENTIAL_APB_COMMAND_CODE);
      var printCommand = commandManager.GetCommand(PRINT_USER_CARD_COMMAND_CODE);

      // Execute handlers forward to the current state; query handlers report the matching
      // CommandState property, and both mark the event handled.
      CommandTargetBindings.AddBinding(assignAccessCredentialsCommand, AssignAccessAssetsCommandExecuteHandler, AssignAccessAssetsCommandStateQueryHandler);
      CommandTargetBindings.AddBinding(showPersonOnlineEditWizard, ShowPersonOnlineEditCommandExecuteHandler, ShowPersonOnlineEditCommandStateQueryHandler);
      CommandTargetBindings.AddBinding(showPersonOnlineDeleteWizard, ShowPersonOnlineDeleteCommandExecuteHandler, ShowPersonOnlineDeleteCommandStateQueryHandler);
      CommandTargetBindings.AddBinding(findUserCommand, FindUserCommandExecuteHandler, FindUserCommandQueryHandler);
      CommandTargetBindings.AddBinding(resetCredentialAPBCommand, ResetCredentialAPBCommandExecuteHandler, ResetCredentialAPBCommandStateQueryHandler);
      CommandTargetBindings.AddBinding(printCommand, PrintUserCardCommandExecuteHandler, PrintUserCardCommandStateQueryHandler);

      // The same six commands are also registered with the source adapter, in the same order as
      // the target bindings.
      CommandSourceAdapter.AddBinding(assignAccessCredentialsCommand);
      CommandSourceAdapter.AddBinding(showPersonOnlineEditWizard);
      CommandSourceAdapter.AddBinding(showPersonOnlineDeleteWizard);
      CommandSourceAdapter.AddBinding(findUserCommand);
      CommandSourceAdapter.AddBinding(resetCredentialAPBCommand);
      CommandSourceAdapter.AddBinding(printCommand);
    }

    /// <summary>
    /// The `as` cast yields null when the current state does not implement the person state
    /// interface, and the call then throws NullReferenceException.
    /// </summary>
    private void AssignAccessAssetsCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
    {
      (CurrentState as IAccessUserPersonTreeNodeViewState).OnAssignAccessUserAssetCommand();
      // Handled is set only after the state call returns, so an exception from the state leaves it
      // false.
      e.Handled = true;
    }

    private void AssignAccessAssetsCommandStateQueryHandler(object sender, CommandStateEventArgs e)
    {
      // Reports the stored state, so a change through the property setter shows up at the next
      // query.
      e.CommandState = AssignAccessUserAssetsCommandState;
      e.Handled = true;
    }

    /// <summary>
    /// Opens the online edit wizard through whatever the current state does with the command.
    /// </summary>
    private void ShowPersonOnlineEditCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
    {
      (CurrentState as IAccessUserPersonTreeNodeViewState).OnShowPersonEditOnlineWizardCommmand();
      e.Handled = true;
    }

    private void ShowPersonOnlineEditCommandStateQueryHandler(object sender, CommandStateEventArgs e)
    {
      e.CommandState = ShowPersonOnlineEditCommandState;
      e.Handled = true;
    }

    /// <summary>
    /// Same forwarding pattern as the edit wizard, for the online delete wizard.
    /// </summary>
    private void ShowPersonOnlineDeleteCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
    {
      (CurrentState as IAccessUserPersonTreeNodeViewState).OnShowPersonDeleteOnlineWizardCommand();
      e.Handled = true;
    }

    private void ShowPersonOnlineDeleteCommandStateQueryHandler(object sender, CommandStateEventArgs e)
    {
      e.CommandState = ShowPersonOnlineDeleteCommandState;
      e.Handled = true;
    }

    /// <summary>
    /// Forwards the find command, which the person state handles as showing the user's location.
    /// </summary>
    private void FindUserCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
    {
      (CurrentState as IAccessUserPersonTreeNodeViewState).OnShowUserLocationCommand();
      e.Handled = true;
    }

    private void FindUserCommandQueryHandler(object sender, CommandStateEventArgs e)
    {
      e.CommandState = FindUserCommandState;
      e.Handled = true;
    }

    /// <summary>
    /// Forwards the APB reset to the current state through the credential state interface.
    /// </summary>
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

    private void PrintUserCardCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
    {
      // Unlike the other execute handlers, this one checks for a current state first; with no
      // state, Handled stays false.
      if (CurrentState != null)
      {
        (CurrentState as IAccessUserPersonTreeNodeViewState).OnShowCardTemplateSelectViewCommand();
        e.Handled = true;
      }
    }
    private void PrintUserCardCommandStateQueryHandler(object sender, CommandStateEventArgs e)
    {
      e.CommandState = PrintUserCardCommandState;
      e.Handled = true;
    }

    #endregion Command binding

    #region States creating

    /// <summary>
    /// Fills the four public state properties; each state object gets this presenter for all three
    /// of its constructor arguments.
    /// </summary>
    private void CreateStates()
    {
      StateAssigningAccessCredentials = CreateAccessUserPersonAssignAccessCredentialViewState();
      // This factory returns the asset-assigning state.
      StateAssigningAccessUserAssets = CreateAccessUserPersonTreeNodeViewOnlineState();
      StateShowPersonOnlineEditWizard = CreateAccessUserPersonTreeNodeViewOnlineEditingState();
      StateShowPersonOnlineDeleteWizard = CreateAccessUserPersonTreeNodeViewOnlineDeletingState();
    }

    private ITreeNodeViewState CreateAccessUserPersonAssignAccessCredentialViewState()
    {
      return new AccessUserPersonTreeNodeViewAssigningAccessCredentialState(this, this, this);
    }

    private ITreeNodeViewState CreateAccessUserPersonTreeNodeViewOnlineState()
    {
      return new AccessUserPersonTreeNodeViewAssigningAccessUserAssetState(this, this, this);
    }

    private ITreeNodeViewState CreateAccessUserPersonTreeNodeViewOnlineEditingState()
    {
      return new AccessUserPersonTreeNodeViewOnlineEditingState(this, this, this);
    }

    private ITreeNodeViewState CreateAccessUserPersonTreeNodeViewOnlineDeletingState()
    {
      return new AccessUserPersonTreeNodeViewOnlineDeletingState(this, this, this);
    }

    #endregion States creating

    #region ITreeNodeViewPresenter members

    #region State creators

    // Create view editing state
    protected override ITreeNodeViewState CreateTreeNodeViewEditingState()
    {
      // Overrides of the base factories, each returning the person-specific class for that
      // standard state.
      return new AccessUserPersonTreeNodeViewEditingState(this, this, this);
    }

    // Create view idle state
    protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
    {
      return new AccessUserPersonTreeNodeViewIdleState(this, this, this);
    }

    // Create view updating node state
    protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
    {
      return new AccessUserPersonTreeNodeViewUpdatingNodeViewState(this, this, this);
    }

    // Create deleting state
    protected override ITreeNodeViewState CreateTreeNodeViewDeletingState()
    {
      return new AccessUserPersonTreeNodeViewDeletingState(this, this, this);
    }

    #endregion State creators

    /// <summary>A person edited or deleted elsewhere (the person wizard) is read again, or its node removed.</summary>
    public override void Update(int key, Dratara.Application.Services.ObservableManagerService.ObservableEventType observableEventType)
    {
      // Any event other than Added reloads the node through the current state; an Added event
      // leaves it as it is.
      if (observableEventType != Dratara.Application.Services.ObservableManagerService.ObservableEventType.Added)
        CurrentState.UpdateViewFromDatasource();
    }

    #region Data manipulation

    /// <summary>
    /// Reads the parent type and node id from the view, loads the person as a tree list item and
    /// fills NodeData. Any exception is kept in LastException and reported as Failed instead of
    /// being thrown.
    /// </summary>
    public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
    {
      var servicesProxy = Services.GetService<ServerProxy.IServerProxy>();
      var accessUserPersonService = servicesProxy.GetService<IAccessUserPersonProxyService>();

      try
      {
        short parentType = View.GetParentNodeType();
        int selectedRowId = (int)View.GetNodeId();

        // Get access user person
        AccessUserPerson = accessUserPersonService.GetTreeListItemById(selectedRowId);
        // A missing person yields ObjectNotFound and leaves NodeData as it was.
        if (AccessUserPerson == null)
          return GetDataFromDatasourceResult.ObjectNotFound;

        // Get count of access user assets containded by access user person
        int accessUserPersonChildCount = AccessUserPerson.Assets.Count;

        // Parse data record
        if (AccessUserPerson != null)
        {
          // ChildNodesCount is the asset count plus one for the credentials group node: 2 assets
          // give 3. ParentIdentity falls back to 0 for a person with no group.
          NodeData = new TreeNodeData
          {
            Caption = AccessUserPerson.Name.PrefixWith(AccessUserPerson.ID),
            ChildNodesCount = accessUserPersonChildCount + 1,
            Id = AccessUserPerson.ID,
            ParentIdentity = AccessUserPerson.GroupID ?? 0,
            ParentType = parentType,
            Entity = AccessUserPerson,
            ImageKey = ACCESS_USER_PERSON_IMAGE_KEY,
            ViewType = typeof(IAccessUserPersonTreeNodeView)
          };
          return GetDataFromDatasourceResult.OK;
        }
        return GetDataFromDatasourceResult.ObjectNotFound;
      }
      catch (Exception exception)
      {
        LastException = exception;
        return GetDataFromDatasourceResult.Failed;
      }
    }

    /// <summary>
    /// Three cases: no operator means no write access, system scope means write access, and any
    /// other scope asks the service whether the organization has enough access to this person. That
    /// last case reads AccessUserPerson.ID, so the person must be loaded first.
    /// </summary>
    public override void ReadCurrentOperatorNodeAccessLevel()
    {
      IAccessUserPersonProxyService accessUserPersonService = Services.GetService<ServerProxy.IServerProxy>().GetService<IAccessUserPersonProxyService>();
      if (CurrentOperator == null)
        HasCurrentOperatorNodeReadWriteAccessLevel = false;
      else if (CurrentOperator.Scope == PermissionScope.System)
        HasCurrentOperatorNodeReadWriteAccessLevel = true;
      else
        HasCurrentOperatorNodeReadWriteAccessLevel = accessUserPersonService.HasOrganizationSufficientAccessLevel(AccessUserPerson.ID);
    }

    /// <summary>
    /// No loaded person means not editable; otherwise the base rule decides.
    /// </summary>
    public override bool IsSelectedEditableNode()
    {
      if (AccessUserPerson == null)
        return false;

      return base.IsSelectedEditableNode();
    }

    /// <summary>
    /// Once a person is loaded, deletability depends only on the access level set by
    /// ReadCurrentOperatorNodeAccessLevel.
    /// </summary>
    public override bool IsSelectedDeletableNode()
    {
      if (AccessUserPerson == null)
        return false;

      return HasCurrentOperatorNodeReadWriteAccessLevel;
    }

    /// <summary>
    /// Reloads the person by node id, stamps the current operator as the updater, then deletes it
    /// with or without its credentials depending on DeleteAssignedCredentials. Each known exception
    /// type maps to its own result, and the exception is kept in LastException.
    /// </summary>
    public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
    {
      try
      {
        var id = (int)View.GetNodeId();
        var servicesProxy = Services.GetService<ServerProxy.IServerProxy>();
        var accessUserPersonService = servicesProxy.GetService<IAccessUserPersonProxyService>();

        var modelObject = accessUserPersonService.GetById(id);
        if (modelObject != null)
        {
          // Set on the object handed to the service, so the delete carries the operator's ID.
          modelObject.ModificationInfo.UpdatedBy = CurrentOperator.ID;
          if (DeleteAssignedCredentials)
          {
            // Passes isForceDeleteCheck false, while the variant without concurrency handling
            // passes true; the last argument is the inverse of ShouldSynchronizeAfterDeletion.
            accessUserPersonService.DeleteWithCredentials(modelObject, DeleteWithAutoUnlink, isForceDeleteCheck: false, false, MarkControllersContainingAssignedCredentialsAsNotSynchronized);
          }
          else
          {
            accessUserPersonService.Delete(modelObject, DeleteWithAutoUnlink, isForceDeleteCheck: false, MarkControllersContainingAssignedCredentialsAsNotSynchronized);
          }

          // Recorded only when the service call returned without throwing.
          LastDeletedRowId = id;
          return DeleteSelectedRowDataFromDatasourceResult.OK;
        }
        return DeleteSelectedRowDataFromDatasourceResult.DataNotFound;
      }
      catch (OptimisticConcurrencyException exception)
      {
        LastException = exception;
        return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrency;
      }
      catch (DatabaseDeleteTransactionException exception)
      {
        LastException = exception;
        return DeleteSelectedRowDataFromDatasourceResult.TargetObjectNotExistsOrTransactionFailed;
      }
      catch (UnlinkRelatedObjectsException exception)
      {
        LastException = exception;
        return DeleteSelectedRowDataFromDatasourceResult.AutoUnlinkFailed;
      }
      catch (Exception exception)
      {
        // The general handler sits last; C# rejects a catch for a base exception type placed
        // before catches for its derived types.
        LastException = exception;
        return DeleteSelectedRowDataFromDatasourceResult.Failed;
      }
    }

    /// <summary>
    /// Same steps as DeleteNodeDataFromDatasource, but with isForceDeleteCheck true; every
    /// exception, concurrency conflicts included, ends up as Failed.
    /// </summary>
    public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
    {
      try
      {
        var id = (int)View.GetNodeId();
        var servicesProxy = Services.GetService<ServerProxy.IServerProxy>();
        var accessUserPersonService = servicesProxy.GetService<IAccessUserPersonProxyService>();

        var modelObject = accessUserPersonService.GetById(id);
        if (modelObject != null)
        {
          modelObject.ModificationInfo.UpdatedBy = CurrentOperator.ID;
          if (DeleteAssignedCredentials)
          {
            accessUserPersonService.DeleteWithCredentials(modelObject, DeleteWithAutoUnlink, isForceDeleteCheck: true, false, MarkControllersContainingAssignedCredentialsAsNotSynchronized);
          }
          else
          {
            accessUserPersonService.Delete(modelObject, DeleteWithAutoUnlink, isForceDeleteCheck: true, MarkControllersContainingAssignedCredentialsAsNotSynchronized);
          }

          LastDeletedRowId = id;
          return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.OK;
        }
        return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.DataNotFound;
      }
      catch (Exception exception)
      {
        LastException = exception;
        return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Failed;
      }
    }

    /// <summary>
    /// Both error methods build the same text from the standard assigning message and
    /// LastException; this one shows it over the parent tree view, the next one logs it.
    /// </summary>
    public void ShowAssigningError()
    {
      string errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
      (View.ParentTreeView as IBaseView).ShowError(errorText);
    }

    public void LogAssigningError()
    {
      string errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
      Logger.Error(errorText);
    }

    /// <summary>
    /// Judged by the parent type stored in NodeData, so NodeData must already be loaded.
    /// </summary>
    public bool IsGroupChildNode()
    {
      return NodeData.ParentType == AccessUserGroup.SystemObjectCode;
    }

    public bool GroupHasChangedOnLastUpdating()
    {
      return _groupChangedOnLastUpdated;
    }

    /// <summary>
    /// Public entry point for the refocusing walk below; call LastUpdatedPersonHasGroup first,
    /// because the walk needs a group ID.
    /// </summary>
    public void ChangeFocusedNodeToLastUpdatedPerson()
    {
      ChangeFocusedPersonNode();
    }

    /// <summary>
    /// Walks the tree down to the person's group after an edit. It collects the group ID and each
    /// ancestor ID with repeated lookups, reverses the list so the root comes first, then focuses
    /// and expands each level. Example: group 7 under 3 under 1 gives the list 7, 3, 1, which is
    /// reversed to 1, 3, 7.
    /// </summary>
    private void ChangeFocusedPersonNode()
    {
      var service = Services.GetService<ServerProxy.IServerProxy>();
      var viewLoader = Services.GetService<IViewLoader>();
      var groupService = service.GetService<IAccessUserGroupProxyService>();

      try
      {
        // The wait dialog opens first, and both the success path and the catch close it.
        viewLoader.ShowWaitDialog(View.ParentTreeView as IBaseView, StandardWaitDialogMessages.UpdatingViewText, StandardWaitDialogMessages.PleaseWaitTitle, false);

        List<int> groupIdsStack = new List<int>();

        // GroupID.Value throws when the person has no group; the catch below then logs the
        // message.
        AccessUserGroup group = groupService.GetById(_lastUpdatedUserPerson.GroupID.Value);
        groupIdsStack.Add(group.ID);

        // Stops at a group with no parent, or when a lookup returns null.
        while (group != null && group.ParentID.HasValue)
        {
          groupIdsStack.Add(group.ParentID.Value);
          group = groupService.GetById((int)group.ParentID.Value);
        }

        groupIdsStack.Reverse();
        foreach (var groupId in groupIdsStack)
        {
          View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessUserGroup), groupId);
          Expand();
        }

        // Focuses the person's group inside the root groups view, collapses and re-expands it,
        // then selects the node whose Id and ParentIdentity match the updated person's ID and
        // group.
        View.ParentTreeView.ChangeFocusedNodeToSpecifiedView(typeof(IRootAccessUserGroupsPersonGroupTreeNodeView), _lastUpdatedUserPerson.GroupID.Value);
        Collapse();
        Expand();
        View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessUserPerson), node => (node.Id.AsIntValue() == _lastUpdatedUserPerson.ID && node.ParentIdentity.AsIntValue() == _lastUpdatedUserPerson.GroupID.Value));

        viewLoader.CloseWaitDialog();
      }
      catch (Exception exception)
      {
        viewLoader.CloseWaitDialog();
        // Only the message is logged; the exception is not stored in LastException.
        Logger.Error(exception.Message);
      }
    }

    public bool LastUpdatedPersonHasGroup()
    {
      return _lastUpdatedUserPerson != null && _lastUpdatedUserPerson.GroupID.HasValue;
    }

    /// <summary>
    /// Focuses the root groups view for the group the person had before the edit, which is 0 if it
    /// had none.
    /// </summary>
    public void ChangeFocusedNodeToRootNode()
    {
      View.ParentTreeView.ChangeFocusedNodeToSpecifiedView(typeof(IRootAccessUserGroupsPersonGroupTreeNodeView), _groupIdBeforeUpdating);
    }

    /// <summary>
    /// Builds node data from the reloaded person and adds it through the base implementation, not
    /// through this class's override that reloads by LastAddedRowId. ParentIdentity and ParentType
    /// are not set, so they keep TreeNodeData's defaults. Failures only fill LastException.
    /// </summary>
    public void AddLastUpdatedPersonToRootNodeAndSelectIt()
    {
      try
      {
        NodeData = new TreeNodeData
        {
          Caption = _lastUpdatedUserPerson.Name.PrefixWith(AccessUserPerson.ID),
          ChildNodesCount = _lastUpdatedUserPerson.Assets.Count + 1,
          Id = _lastUpdatedUserPerson.ID,
          Entity = _lastUpdatedUserPerson,
          ImageKey = ACCESS_USER_PERSON_IMAGE_KEY,
          ViewType = typeof(IAccessUserPersonTreeNodeView)
        };

        base.AddChildNodeAndSelectIt();
      }
      catch (Exception exception)
      {
        LastException = exception;
      }
    }

    /// <summary>
    /// Looks up credentials by the person's global ID, using 0 when it has none; with no loaded
    /// person the answer is false.
    /// </summary>
    public bool HasPersonAnyCredentialAssigned()
    {
      var service = Services.GetService<ServerProxy.IServerProxy>();
      var credentialService = service.GetService<IAccessCredentialProxyService>();

      if (AccessUserPerson != null)
      {
        var credentials = credentialService.GetAllListItemsByAccessUserGlobalIds(new List<int>() { AccessUserPerson.GlobalID.GetValueOrDefault() });
        return credentials.Any();
      }
      else return false;
    }

    /// <summary>
    /// Asks for confirmation with two checkboxes, one for removing assigned credentials and one for
    /// synchronizing afterwards, and returns the view loader's result object.
    /// </summary>
    public DoublyCheckableMessageBoxResultObject ShowDoublyCheckableDeleteQuestionDialog()
    {
      var viewLoader = Services.GetService<IViewLoader>();

      var messageBoxSettings = CreateDoublyCheckableMessageBoxSettings(DeleteObjectConfirmMessagesLocalization.AccessUserPersonDeleteWithAssignedCredentialsRemovalOptionConfirmation, DeleteObjectConfirmMessagesLocalization.AccessUserPersonDeleteWithAssignedCredentialRemovalCheckboxText, DeleteObjectConfirmMessagesLocalization.AccessUserPersonDeleteSynchronizeAfterwardsCheckboxText);

      return viewLoader.QueryConfirmationDoublyCheckable(messageBoxSettings);
    }

    private DoublyCheckableMessageBoxSettings CreateDoublyCheckableMessageBoxSettings(string message, string shouldRemoveAssignedCheckBoxText, string shouldSynchronizeCheckBoxText)
    {
      return DeleteWithCredentialDoublyCheckableMessageBoxSettingsCreator.Create(message, shouldRemoveAssignedCheckBoxText, shouldSynchronizeCheckBoxText);
    }

    /// <summary>
    /// Reuses an open partial synchronization presenter or creates one, and passes it the
    /// credential IDs saved before the delete; if
    /// SaveAssignedCredentialsIdsBeforeDeletionWithSynchronization did not run first, the list
    /// passed is null.
    /// </summary>
    public void ShowPartialSynchronizationViewForDeletedPersonFormerCredentials()
    {
      var viewPresenterManager = Services.GetService<IViewPresenterManager>();

      IControllerPartialSynchronizationViewPresenter presenter = viewPresenterManager.GetPresenterInstance<IControllerPartialSynchronizationViewPresenter>() ??
                                                                 viewPresenterManager.CreatePresenterInstance<IControllerPartialSynchronizationViewPresenter>();

      var parameters = new ControllerPartialSynchronizationViewParameters
      {
        ModifiedCredentialsIds = _personCredentialsIdsBeforePersonDeletionWithSynchronization
      };

      presenter.ShowDialog(PartialSynchronizationViewDialogResultCallback, parameters, null);
    }

    /// <summary>
    /// The partial synchronization dialog's result is not used.
    /// </summary>
    private void PartialSynchronizationViewDialogResultCallback(object result)
    {
    }

    /// <summary>
    /// Must run while the person still exists, because the IDs are read through the person service
    /// by node id.
    /// </summary>
    public void SaveAssignedCredentialsIdsBeforeDeletionWithSynchronization()
    {
      var personId = (int)View.GetNodeId();
      _personCredentialsIdsBeforePersonDeletionWithSynchronization = GetAssignedCredentialsIdsForPerson(personId);
    }

    private IList<int> GetAssignedCredentialsIdsForPerson(int personId)
    {
      var servicesProxy = Services.GetService<ServerProxy.IServerProxy>();
      var accessUserPersonService = servicesProxy.GetService<IAccessUserPersonProxyService>();
      var assignedCredentials = accessUserPersonService.GetCredentials(personId);

      return assignedCredentials.Select(c => c.ID).ToList();
    }

    /// <summary>
    /// Opens the online management wizard in Edit mode for the selected node. It returns the
    /// wizard's own HasPersonUpdated flag rather than the dialog result.
    /// </summary>
    public bool ShowModalPersonOnlineEditWizard()
    {
      var selectedRowId = (int)View.GetNodeId();

      var viewPresenterManager = Services.GetService<IViewPresenterManager>();

      IAccessUserPersonOnlineManagementWizardViewPresenter presenter = viewPresenterManager.GetPresenterInstance<IAccessUserPersonOnlineManagementWizardViewPresenter>()
        ?? viewPresenterManager.CreatePresenterInstance<IAccessUserPersonOnlineManagementWizardViewPresenter>();

      presenter.ShowDialog(
            ShowModalCreatePersonWizardViewDialogResultCallback,
            new AccessUserPersonOnlineManagementWizardViewParameters(AccessUserPersonOnlineManagementWizardMode.Edit, selectedRowId, null),
            null);

      return presenter.HasPersonUpdated;
    }

    /// <summary>
    /// Same as the edit wizard but in Delete mode; the return value is the wizard's
    /// HasPersonDeleted flag.
    /// </summary>
    public bool ShowModalPersonOnlineDeleteWizard()
    {
      var selectedRowId = (int)View.GetNodeId();

      var viewPresenterManager = Services.GetService<IViewPresenterManager>();

      IAccessUserPersonOnlineManagementWizardViewPresenter presenter = viewPresenterManager.GetPresenterInstance<IAccessUserPersonOnlineManagementWizardViewPresenter>()
        ?? viewPresenterManager.CreatePresenterInstance<IAccessUserPersonOnlineManagementWizardViewPresenter>();

      presenter.ShowDialog(
            ShowModalCreatePersonWizardViewDialogResultCallback,
            new AccessUserPersonOnlineManagementWizardViewParameters(AccessUserPersonOnlineManagementWizardMode.Delete, selectedRowId, null),
            null);

      return presenter.HasPersonDeleted;
    }

    /// <summary>
    /// Callback shared by both wizard modes; it stores the result as an edit dialog result.
    /// </summary>
    private void ShowModalCreatePersonWizardViewDialogResultCallback(object result)
    {
      _modalEditingViewResult = (EditViewDialogResult)result;
    }

    /// <summary>
    /// Always creates a new add presenter. On OK it stores the added row ID for
    /// AddChildNodeAndSelectIt and opens the custom field definitions module when the dialog asks
    /// for it. The result field is read right after ShowDialog, so the callback must already have
    /// run by then.
    /// </summary>
    public override AddViewDialogResult ShowModalAddingView()
    {
      var viewPresenterManager = Services.GetService<IViewPresenterManager>();

      IAccessUserPersonAddViewPresenter presenter = viewPresenterManager.CreatePresenterInstance<IAccessUserPersonAddViewPresenter>();

      presenter.ShowDialog(AddDialogResultCallback);
      if (_modalAddingViewResult == AddViewDialogResult.OK)
      {
        LastAddedRowId = presenter.AddedRowId;
        if (presenter.ShouldBeCustomFieldDefinitionModuleOpened)
          OpenCustomFieldDefinitionModule();
      }

      return _modalAddingViewResult;
    }

    protected void AddDialogResultCallback(object result)
    {
      _modalAddingViewResult = (AddViewDialogResult)result;
    }

    /// <summary>
    /// Loads the newly added person by LastAddedRowId, builds its node data and lets the base class
    /// insert and select it. On failure the exception goes to LastException and no node is added.
    /// </summary>
    public override void AddChildNodeAndSelectIt()
    {
      var servicesProxy = Services.GetService<ServerProxy.IServerProxy>();
      var accessUserPersonService = servicesProxy.GetService<IAccessUserPersonProxyService>();

      try
      {
        var addedModelObject = accessUserPersonService.GetTreeListItemById(LastAddedRowId);
        NodeData = new TreeNodeData
        {
          Caption = addedModelObject.Name.PrefixWith(addedModelObject.ID),
          ChildNodesCount = addedModelObject.Assets.Count + 1,
          Id = addedModelObject.ID,
          ImageKey = ACCESS_USER_PERSON_IMAGE_KEY,
          ViewType = typeof(IAccessUserPersonTreeNodeView)
        };

        base.AddChildNodeAndSelectIt();
      }
      catch (Exception exception)
      {
        LastException = exception;
      }
    }

    /// <summary>
    /// Maps the yes/no confirmation to Accept or Cancel.
    /// </summary>
    public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
    {
      var viewLoader = Services.GetService<IViewLoader>();

      if (viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.AccessUserPersonDeleteConfirmation, StandardMessageBoxTitles.Confirmation))
        return AcceptQueryMessageDialogResult.Accept;

      return AcceptQueryMessageDialogResult.Cancel;
    }

    /// <summary>
    /// Records the current group before the editor opens, so ActualiseEditedPersonData can tell
    /// whether the edit moved the person; this reads AccessUserPerson, which must be loaded.
    /// </summary>
    public override EditViewDialogResult ShowModalEditingView()
    {
      var selectedRowId = (int)View.GetNodeId();
      _groupIdBeforeUpdating = AccessUserPerson.GroupID ?? 0;

      var viewPresenterManager = Services.GetService<IViewPresenterManager>();

      IAccessUserPersonEditViewPresenter presenter = viewPresenterManager.CreatePresenterInstance<IAccessUserPersonEditViewPresenter>(selectedRowId.ToString());

      presenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = selectedRowId });

      if (_modalEditingViewResult == EditViewDialogResult.OK)
      {
        ActualiseEditedPersonData(selectedRowId);
        if (presenter.ShouldBeCustomFieldDefinitionModuleOpened)
          OpenCustomFieldDefinitionModule();
      }
      return _modalEditingViewResult;
    }

    /// <summary>
    /// Example: group 5 before, and a reloaded person with no group gives 0, so 5 differs from 0
    /// and the group counts as changed.
    /// </summary>
    protected void ActualiseEditedPersonData(int personId)
    {
      var servicesProxy = Services.GetService<ServerProxy.IServerProxy>();
      var accessUserPersonService = servicesProxy.GetService<IAccessUserPersonProxyService>();

      LastUpdatedRowId = personId;
      _lastUpdatedUserPerson = accessUserPersonService.GetById(LastUpdatedRowId);
      _groupChangedOnLastUpdated = _groupIdBeforeUpdating != (_lastUpdatedUserPerson.GroupID ?? 0);
    }

    protected void EditDialogResultCallback(object result)
    {
      _modalEditingViewResult = (EditViewDialogResult)result;
    }

    /// <summary>
    /// Reuses or creates the custom field definitions master-detail presenter and shows it in front
    /// without opening any row.
    /// </summary>
    protected void OpenCustomFieldDefinitionModule()
    {
      var viewPresenterManager = Services.GetService<IViewPresenterManager>();
      var customFieldDefinitionMasterDetailsPresenter = viewPresenterManager.GetPresenterInstance<ICustomFieldDefinitionMasterDetailsViewPresenter>() ??
                                                        viewPresenterManager.CreatePresenterInstance<ICustomFieldDefinitionMasterDetailsViewPresenter>();

      MasterDetailsViewParameters parameters = new MasterDetailsViewParameters
      {
        Caption = SystemObjectNames.CustomFieldDefinitionPlural,
        ParametersType = MasterDetailsViewParametersType.DoNotOpenAnyRowWithLastUpdatedObject
      };

      customFieldDefinitionMasterDetailsPresenter.ShowView(ShowMode.Front, parameters, null);
    }

    /// <summary>
    /// Opens the person's master-detail view at its row, captioned with its name; an existing
    /// presenter for that ID string is reused. Failures only fill LastException.
    /// </summary>
    public override void ShowDocumentView()
    {
      var selectedRowId = (int)View.GetNodeId();

      var viewPresenterManager = Services.GetService<IViewPresenterManager>();
      var masterDetailsPresenter = viewPresenterManager.GetPresenterInstance<IAccessUserPersonMasterDetailsViewPresenter>(selectedRowId.ToString()) ??
                                   viewPresenterManager.CreatePresenterInstance<IAccessUserPersonMasterDetailsViewPresenter>(selectedRowId.ToString());

      var servicesProxy = Services.GetService<ServerProxy.IServerProxy>();
      var accessUserPersonService = servicesProxy.GetService<IAccessUserPersonProxyService>();

      try
      {
        var modelObject = accessUserPersonService.GetListItemById(selectedRowId);

        masterDetailsPresenter.ShowView(ShowMode.Front,
              new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.StartAtGivenRow, Id = selectedRowId, Caption = modelObject.Name });
      }
      catch (Exception exception)
      {
        LastException = exception;
      }
    }

    /// <summary>
    /// Pushes the array last built by GetChildNodesDataFromDatasource.
    /// </summary>
    public override void AddChildNodesToView()
    {
      View.AddChildNodes(ChildNodesData);
    }

    /// <summary>Gets data of child nodes from datasource.</summary>
    /// <returns>OK, if data has been loaded successfully, otherwise Failed.</returns>
    public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
    {
      // The credentials node always comes first; asset nodes follow only for operators with system
      // administrator scope.
      try
      {
        var servicesProxy = Services.GetService<ServerProxy.IServerProxy>();
        var accessUserAssetService = servicesProxy.GetService<IAccessUserAssetProxyService>();
        var accessUserPersonService = servicesProxy.GetService<IAccessUserPersonProxyService>();

        int selectedRowId = (int)View.GetNodeId();

        // Get access credentials
        var accessCredentials = accessUserPersonService.GetCredentials(selectedRowId).ToList();
          
        // Add node with access credentials
        var nodesData = new List<TreeNodeData>
          {
            new TreeNodeData
            {
              // The credentials node uses the person's ID as both Id and ParentIdentity, and its
              // child count is the number of credentials.
              Caption = SystemObjectNames.AccessCredentialPlural,
              ChildNodesCount = accessCredentials.Count,
              Id = selectedRowId,
              ImageKey = ACCESS_CREDENTIALS_IMAGE_KEY,
              ViewType = typeof(IAccessUserPersonCredentialsTreeNodeView),
              ParentIdentity = selectedRowId
            }
          };
        
        // Add access user assets
        if (HasCurrentOperatorSystemAdministratorScope())
        {
          List<AccessUserAsset> accessUserAssets;
          // Sorts assets by name when the system parameter asks for it; otherwise it keeps the
          // service's order.
          if (SortChildsByCaption)
            accessUserAssets = accessUserAssetService.GetAllListItemsByPerson(selectedRowId).OrderBy(asset => asset.Name).ToList();
          else
            accessUserAssets = accessUserAssetService.GetAllListItemsByPerson(selectedRowId).ToList();

          // Each asset node claims exactly one child.
          nodesData.AddRange(accessUserAssets.ConvertAll(asset => new TreeNodeData()
          {
            Caption = asset.Name.PrefixWith(asset.ID),
            ChildNodesCount = 1,
            Id = asset.ID,
            ImageKey = ACCESS_USER_ASSET_IMAGE_KEY,
            ViewType = typeof(IAccessUserAssetTreeNodeView)
          }).ToArray());
        }

        // ChildNodesData is replaced only on success; on failure the previous array stays.
        ChildNodesData = nodesData.ToArray();
        return GetDataFromDatasourceResult.OK;
      }
      catch (Exception exception)
      {
        LastException = exception;
        return GetDataFromDatasourceResult.Failed;
      }
    }

    public override TreeNodeImage[] GetUsedNodeImages()
    {
      return _usedNodeImages;
    }

    /// <summary>
    /// Read from the system parameters on each access, so a changed setting applies to the next
    /// child load.
    /// </summary>
    protected override bool SortChildsByCaption
    {
      get
      {
        var service = Services.GetService<ServerProxy.IServerProxy>();
        var systemParameterService = service.GetService<ISystemParametersService>();
        SortByField field = systemParameterService.GetNavigationTreeSortByField();
        return field == SortByField.Name;
      }
    }

    #endregion Data manipulation

    #endregion ITreeNodeViewPresenter members

    #region IAccessUserPersonTreeNodeViewPresenter members

    /// <summary>
    /// Hides the base View with a typed one; the getter casts, so a base view of any other type
    /// throws InvalidCastException.
    /// </summary>
    public new IAccessUserPersonTreeNodeView View
    {
      get
      {
        return (IAccessUserPersonTreeNodeView)base.View;
      }
      set
      {
        base.View = value;
      }
    }

    /// <summary>
    /// Refreshes through the current state before returning NodeData, so callers get the reloaded
    /// data.
    /// </summary>
    public TreeNodeData GetNodeData()
    {
      CurrentState.UpdateViewFromDatasource();
      return NodeData;
    }

    /// <summary>
    /// These public command entry points forward to the current state, so what they do depends on
    /// which state is active.
    /// </summary>
    public void OnAssignAccessCredentialCommand()
    {
      (CurrentState as IAccessUserPersonTreeNodeViewState).OnAssignAccessCredentialCommand();
    }

    public void OnAssignAccessUserAssetCommand()
    {
      (CurrentState as IAccessUserPersonTreeNodeViewState).OnAssignAccessUserAssetCommand();
    }

    public void OnShowPersonEditOnlineWizardCommmand()
    {
      (CurrentState as IAccessUserPersonTreeNodeViewState).OnShowPersonEditOnlineWizardCommmand();
    }

    public void OnShowPersonDeleteOnlineWizardCommand()
    {
      (CurrentState as IAccessUserPersonTreeNodeViewState).OnShowPersonDeleteOnlineWizardCommand();
    }

    public void OnShowUserLocationCommand()
    {
      (CurrentState as IAccessUserPersonTreeNodeViewState).OnShowUserLocationCommand();
    }

    public void OnResetCredentialAPBCommand()
    {
      (CurrentState as IAccessUserPersonTreeNodeViewState).OnResetCredentialAPBCommand();
    }

    public void OnShowCardTemplateSelectViewCommand()
    {
      (CurrentState as IAccessUserPersonTreeNodeViewState).OnShowCardTemplateSelectViewCommand();
    }

    /// <summary>
    /// Read by both delete methods to choose between Delete and DeleteWithCredentials.
    /// </summary>
    public bool DeleteAssignedCredentials { get; set; }

    public bool ShouldSynchronizeAfterDeletion { get; set; }

    /// <summary>
    /// When the user chose to synchronize after deletion, the service is told not to mark the
    /// affected controllers as unsynchronized.
    /// </summary>
    private bool MarkControllersContainingAssignedCredentialsAsNotSynchronized => !ShouldSynchronizeAfterDeletion;

    /// <summary>
    /// Creates a new assign presenter keyed by the row ID text and returns the stored result after
    /// the dialog; the asset version below works the same way.
    /// </summary>
    public AssignViewDialogResult ShowModalAssigningAccessCredentialView()
    {
      var selectedRowId = (int)View.GetNodeId();

      var viewPresenterManager = Services.GetService<IViewPresenterManager>();

      IAccessUserPersonAccessCredentialAssignViewPresenter presenter = viewPresenterManager.CreatePresenterInstance<IAccessUserPersonAccessCredentialAssignViewPresenter>(selectedRowId.ToString());

      presenter.ShowDialog(AssignDialogResultCallback, new AssignViewParameters { Id = selectedRowId });

      return _modalAssignViewResult;
    }

    public AssignViewDialogResult ShowModalAssigningAccessUserAssetView()
    {
      var selectedRowId = (int)View.GetNodeId();

      var viewPresenterManager = Services.GetService<IViewPresenterManager>();

      IAccessUserPersonAccessUserAssetAssignViewPresenter presenter = viewPresenterManager.CreatePresenterInstance<IAccessUserPersonAccessUserAssetAssignViewPresenter>(selectedRowId.ToString());

      presenter.ShowDialog(AssignDialogResultCallback, new AssignViewParameters { Id = selectedRowId });

      return _modalAssignViewResult;
    }

    private void AssignDialogResultCallback(object result)
    {
      _modalAssignViewResult = (AssignViewDialogResult)result;
    }

    /// <summary>
    /// Reuses or creates the location presenter and shows only this person's ID.
    /// </summary>
    public void ShowUserLocationView()
    {
      var viewPresenterManager = Services.GetService<IViewPresenterManager>();

      IAccessUserPersonsLocationViewPresenter presenter = viewPresenterManager.GetPresenterInstance<IAccessUserPersonsLocationViewPresenter>()
        ?? viewPresenterManager.CreatePresenterInstance<IAccessUserPersonsLocationViewPresenter>();

      var selectedRowId = (int)View.GetNodeId();

      presenter.ShowDialog(
            ShowUsersLocationViewDialogResultCallback,
            new AccessUsersLocationViewParameters
            {
              UsersIds = new int[] { selectedRowId }
            });
    }
    private void ShowUsersLocationViewDialogResultCallback(object result)
    {
    }

    /// <summary>
    /// Reads the person's credential IDs fresh and opens the APB reset view for them, ignoring its
    /// result.
    /// </summary>
    public void ShowResetCredentialAPBView()
    {
      var viewPresenterManager = Services.GetService<IViewPresenterManager>();

      ICredentialResetAPBViewPresenter presenter = viewPresenterManager.GetPresenterInstance<ICredentialResetAPBViewPresenter>()
        ?? viewPresenterManager.CreatePresenterInstance<ICredentialResetAPBViewPresenter>();

      int[] credentialIds = GetCredentialIds();

      presenter.ShowDialog(
        x => { },
        new CredentialResetAPBViewParameters(credentialIds)
        );
    }

    /// <summary>
    /// Reuses or creates the card template master-detail presenter and shows it in front without
    /// opening any row.
    /// </summary>
    private void OpenCardTemplateModule()
    {
      var viewPresenterManager = Services.GetService<IViewPresenterManager>();
      var cardTemplateMasterDetailsPresenter =
        viewPresenterManager.GetPresenterInstance<ICardTemplateMasterDetailsViewPresenter>() ??
        viewPresenterManager.CreatePresenterInstance<ICardTemplateMasterDetailsViewPresenter>();

      MasterDetailsViewParameters parameters = new MasterDetailsViewParameters()
      {
        Caption = SystemObjectNames.CardTemplatePlural,
        ParametersType = MasterDetailsViewParametersType.DoNotOpenAnyRowWithLastUpdatedObject
      };

      cardTemplateMasterDetailsPresenter.ShowView(
        ShowMode.Front,
        parameters
        );
    }

    /// <summary>
    /// Returns false without showing anything when the person no longer exists. The dialog is told
    /// whether the operator may open the card template module directly; if it reports that the
    /// module should open, it is opened after the dialog closes. True only means the dialog was
    /// shown.
    /// </summary>
    public bool ShowCardTemplateSelectView()
    {
      var servicesProxy = Services.GetService<ServerProxy.IServerProxy>();
      int selectedRowId = (int)View.GetNodeId();
      var viewPresenterManager = Services.GetService<IViewPresenterManager>();
      var accessUserPersonService = servicesProxy.GetService<IAccessUserPersonProxyService>();
      var userPerson = accessUserPersonService.GetById(selectedRowId);

      if (userPerson == null)
        return false;

      ICardTemplateSelectViewPresenter presenter =
        viewPresenterManager.GetPresenterInstance<ICardTemplateSelectViewPresenter>() ??
        viewPresenterManager.CreatePresenterInstance<ICardTemplateSelectViewPresenter>();

      presenter.ShowDialog(
        ShowModalCardTemplateSelectViewDialogResultCallback,
        new CardTemplateSelectViewParameters()
        {
          Id = selectedRowId,
          CanOpenCardTemplateModuleDirectly = CheckCardTemplateModulePermission()
        }
        );

      if (presenter.CardTemplateModuleShouldBeOpened)
      {
        OpenCardTemplateModule();
      }

      return true;
    }


    private void ShowModalCardTemplateSelectViewDialogResultCallback(object result)
    {
      _modalCardTemplateSelectResult = (AssignViewDialogResult)result;
    }

    private bool CheckCardTemplateModulePermission()
    {
      // Enabled only when the cached permission for the master-detail command on the card template
      // object equals Enabled.
      return CommandPermissionCache.Instance.HasPermission(MASTER_DETAIL_VIEW_COMMAND_CODE, CARD_TEMPLATE_SYSTEM_OBJECT_CODE) == CommandState.Enabled;
    }

    /// <summary>
    /// Queries the service on every call, so the IDs reflect the current assignments of the
    /// selected node's person.
    /// </summary>
    private int[] GetCredentialIds()
    {
      var servicesProxy = Services.GetService<ServerProxy.IServerProxy>();
      var accessUserPersonService = servicesProxy.GetService<IAccessUserPersonProxyService>();
      int selectedRowId = (int)View.GetNodeId();

      var credentials = accessUserPersonService.GetCredentials(selectedRowId);

      return credentials.Select(s => s.ID).ToArray();
    }

    #endregion IAccessUserPersonTreeNodeViewPresenter members

    #region IAccessUserPersonTreeNodeViewPresenterFSM members

    /// <summary>
    /// Extra states built once in CreateStates; the getters are public and the setters private.
    /// </summary>
    public ITreeNodeViewState StateAssigningAccessCredentials { get; private set; }

    public ITreeNodeViewState StateAssigningAccessUserAssets { get; private set; }

    public ITreeNodeViewState StateShowPersonOnlineEditWizard { get; private set; }

    public ITreeNodeViewState StateShowPersonOnlineDeleteWizard { get; private set; }

    /// <summary>
    /// Same object code that the constructor uses to fetch the person image.
    /// </summary>
    public override short SystemObjectCode
    {
      get
      {
        return AccessUserPerson.SystemObjectCode;
      }
    }

    #endregion IAccessUserPersonTreeNodeViewPresenterFSM members

    #region IAccessUserPersonTreeNodeViewPresenterCommandStates members

    /// <summary>
    /// Public setters let other code enable or disable each command; the query handlers report
    /// these values.
    /// </summary>
    public CommandState AssignAccessCredentialsCommandState { get; set; }

    public CommandState AssignAccessUserAssetsCommandState { get; set; }

    public CommandState ShowPersonOnlineEditCommandState { get; set; }

    public CommandState ShowPersonOnlineDeleteCommandState { get; set; }

    public CommandState PrintUserCardCommandState { get; set; }

    public CommandState FindUserCommandState { get; set; }

    public CommandState ResetCredentialAPBCommandState { get; set; }

    #endregion IAccessUserPersonTreeNodeViewPresenterCommandStates members
  }
}
