/*
 * Presents one access-rights entry as a node in a tree view. It loads the record through the
 * access rights proxy service, builds the node's data and two child nodes for positive and
 * negative access rules, and supplies the images those nodes use. Commands from the command
 * manager are bound to handlers that forward to the current state object. That state object calls
 * back into the presenter to open the add, edit or assign dialogs, to delete, or to remove the
 * rights from a parent group. GetNodeDataFromDatasource fills _parentId and _accessRights, which
 * the access-level checks, editing and group removal then read, so it must run before them.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
  /// <summary>
  /// The presenter is passed to every state object it creates three times, once for each role it
  /// plays, so the states can reach the presenter, its view data and its event handlers.
  /// </summary>
  public class AccessRightsTreeNodeViewPresenter
    : TreeNodeViewPresenter<IAccessRightsTreeNodeView>, IAccessRightsTreeNodeViewPresenter, IAccessRightsTreeNodeViewEvents
  {
    /// <summary>
    /// Image key for the node itself; it is set as ImageKey in the node data and matches the first
    /// entry of _usedNodeImages.
    /// </summary>
    private const string ACCESS_RIGHTS = "access_right";
    /// <summary>
    /// Image keys for the two rule child nodes; each matches an entry of _usedNodeImages and is
    /// used in GetChildNodesDataFromDatasource.
    /// </summary>
    private const string ACCESS_RULE_POSITIVE_IMAGE_KEY = "access_rule_positive";
    private const string ACCESS_RULE_NEGATIVE_IMAGE_KEY = "access_rule_negative";
    /// <summary>
    /// System object code passed to the image service together with the rule type to get the
    /// positive and negative rule images.
    /// </summary>
    private const short ACCESS_RULE_SYSTEM_OBJECT_CODE = 1040;
    /// <summary>
    /// Command codes looked up in the command manager by BindCommands.
    /// </summary>
    private const short REMOVE_RIGHTS_FROM_GROUP_COMMAND_CODE = 1044;
    private const short ASSIGN_ACCESS_RIGHT_TO_CREDENTIAL_COMMAND_CODE = 2161;
    private const short ASSIGN_ACCESS_RIGHT_TO_PERSON_COMMAND_CODE = 2162;
    /// <summary>
    /// Built once in the constructor and returned unchanged by GetUsedNodeImages.
    /// </summary>
    private readonly TreeNodeImage[] _usedNodeImages;
    /// <summary>
    /// Written only by the dialog callbacks and read right after ShowDialog returns. They are not
    /// reset before a dialog opens, so each holds whatever value its callback last stored.
    /// </summary>
    private AddViewDialogResult _modalAddingViewResult;
    private EditViewDialogResult _modalEditingViewResult;
    private AssignViewDialogResult _modalAssignViewResult;
    /// <summary>
    /// Entity cached by GetNodeDataFromDatasource. It stays null until a load finds the record, and
    /// the edit, delete and access-level code checks it or depends on it.
    /// </summary>
    private Racs.Domain.MainModule.Entities.AccessRights _accessRights;
    /// <summary>
    /// Id of the parent node, read from the view on each node load; a value above zero means the
    /// rights sit inside a group.
    /// </summary>
    private int _parentId;

    public AccessRightsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services,string viewRunParameters) :
      base(services,viewRunParameters)
    {
      // Command states are set before the commands are bound, so the first state query already
      // gets a defined value. The states are created next and the images last.
      InitCommandStates();
      BindCommands();
      CreateStates();
      _usedNodeImages = new[]
                          {
                            new TreeNodeImage
                              {
                                // The image service result is cast to System.Drawing.Image because
                                // TreeNodeImage.Image stores that type.
                                Image =  (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.AccessRights),
                                Key = ACCESS_RIGHTS
                              },
                            new TreeNodeImage
                              {
                                Image =  (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage(ACCESS_RULE_SYSTEM_OBJECT_CODE,(byte)AccessRuleType.positive),
                                Key = ACCESS_RULE_POSITIVE_IMAGE_KEY
                              },
                            new TreeNodeImage
                              {
                                Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage(ACCESS_RULE_SYSTEM_OBJECT_CODE,(byte)AccessRuleType.negative),
                                Key = ACCESS_RULE_NEGATIVE_IMAGE_KEY
                              }
                          };
    }

    /// <summary>
    /// Removing from a group starts disabled, while both assign commands start enabled; the state
    /// objects can change these properties later.
    /// </summary>
    private void InitCommandStates()
    {
      RemoveRightsFromGroupCommandState = CommandState.Disabled;
      AssignAccessCredentialCommandState = CommandState.Enabled;
      AssignAccessUserPersonCommandState = CommandState.Enabled;
    }

    private void BindCommands()
    {
      // For each of the three commands, execute and state-query handlers are attached as command
      // targets, and the command is also registered with the source adapter so the view can raise
      // it.
      ICommandManager manager = Services.GetService<ICommandManager>();
      ICommand removeRightsFromGroupCommand = manager.GetCommand(REMOVE_RIGHTS_FROM_GROUP_COMMAND_CODE);
      CommandTargetBindings.AddBinding(removeRightsFromGroupCommand, RemoveAssignedAccessRightsCommandExecuteHandler, RemoveAssignedAccessRightsCommandStateQueryHandler);
      CommandSourceAdapter.AddBinding(removeRightsFromGroupCommand);

      ICommand assignAccessRightPersonCommand = manager.GetCommand(ASSIGN_ACCESS_RIGHT_TO_PERSON_COMMAND_CODE);
      CommandTargetBindings.AddBinding(assignAccessRightPersonCommand, AssignRightToPersonsCommandExecuteHandler, AssignRightToPersonsStateQueryHandler);
      CommandSourceAdapter.AddBinding(assignAccessRightPersonCommand);

      ICommand assignAccessRightCredentialCommand = manager.GetCommand(ASSIGN_ACCESS_RIGHT_TO_CREDENTIAL_COMMAND_CODE);
      CommandTargetBindings.AddBinding(assignAccessRightCredentialCommand, AssignRightsToCredentialsCommandExecuteHandler, AssignRightsToCredentialsCommandStateQueryHandler);
      CommandSourceAdapter.AddBinding(assignAccessRightCredentialCommand);
    }

    /// <summary>
    /// Forwards the remove command to the current state and marks it handled, so no other target
    /// processes it.
    /// </summary>
    private void RemoveAssignedAccessRightsCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
    {
      (CurrentState as IAccessRightTreeNodeViewState).OnRemoveFromGroupCommand();
      e.Handled = true;
    }

    /// <summary>
    /// Answers the state query from RemoveRightsFromGroupCommandState; the handlers leave the state
    /// objects to decide when that property changes.
    /// </summary>
    private void RemoveAssignedAccessRightsCommandStateQueryHandler(object sender, CommandStateEventArgs e)
    {
      e.CommandState = RemoveRightsFromGroupCommandState;
      e.Handled = true;
    }

    /// <summary>
    /// The handler acts only when the current state implements IAccessRightTreeNodeViewState;
    /// otherwise e.Handled stays false and the command is left to other targets.
    /// </summary>
    private void AssignRightsToCredentialsCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
    {
      if ((CurrentState as IAccessRightTreeNodeViewState) != null)
      {
        (CurrentState as IAccessRightsTreeNodeViewEvents).OnAssignCredentialCommand();
        e.Handled = true;
      }
    }

    /// <summary>
    /// Reports AssignAccessCredentialCommandState to the command system.
    /// </summary>
    private void AssignRightsToCredentialsCommandStateQueryHandler(object sender, CommandStateEventArgs e)
    {
      e.CommandState = AssignAccessCredentialCommandState;
      e.Handled = true;
    }

    /// <summary>
    /// Forwards only when the current state implements IAccessRightTreeNodeViewState, as the
    /// credential handler does.
    /// </summary>
    private void AssignRightToPersonsCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
    {
      if ((CurrentState as IAccessRightTreeNodeViewState) != null)
      {
        (CurrentState as IAccessRightTreeNodeViewState).OnAssignPersonCommand();
        e.Handled = true;
      }
    }

    /// <summary>
    /// Reports AssignAccessUserPersonCommandState to the command system.
    /// </summary>
    private void AssignRightToPersonsStateQueryHandler(object sender, CommandStateEventArgs e)
    {
      e.CommandState = AssignAccessUserPersonCommandState;
      e.Handled = true;
    }


    /// <summary>
    /// The three command-specific states are built once in the constructor and reused; the base
    /// class creates the idle and editing states through the factory overrides.
    /// </summary>
    private void CreateStates()
    {
      StateRemovingFromGroup = CreateAccessRightTreeNodeViewOnRemoveFromGroupState();
      StateAssigningCredential = CreateAccessRightTreeNodeViewAssigningAccessCredentialState();
      StateAssigningPerson = CreateAccessRightTreeNodeViewAssigningAccessUserPersonsState();
    }

    /// <summary>
    /// These properties expose the state instances so the state objects can switch between them.
    /// </summary>
    public ITreeNodeViewState StateAssigningAccessRight { get; private set; }
    public ITreeNodeViewState StateRemovingFromGroup { get; private set; }
    public ITreeNodeViewState StateAssigningCredential { get; private set; }
    public ITreeNodeViewState StateAssigningPerson { get; private set; }

    private ITreeNodeViewState CreateAccessRightTreeNodeViewOnRemoveFromGroupState()
    {
      return new AccessRightTreeNodeViewOnRemoveFromGroupState(this, this, this);
    }

    private ITreeNodeViewState CreateAccessRightTreeNodeViewAssigningAccessCredentialState()
    {
      return new AccessRightTreeNodeViewAssigningAccessCredentialsState(this, this, this);
    }

    private ITreeNodeViewState CreateAccessRightTreeNodeViewAssigningAccessUserPersonsState()
    {
      return new AccessRightTreeNodeViewAssigningAccessUserPersonsState(this, this, this);
    }

    /// <summary>
    /// Builds the standard assigning-error text from LastException and writes it to the log rather
    /// than showing it.
    /// </summary>
    public void LogAssigningError()
    {
      string errorMessage = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
      Logger.Error(errorMessage);
    }

    #region IAccessRightsTreeNodeViewPresenter Members
    /// <summary>
    /// Example: a node loaded with parent id 5 gives true, and a top-level node with parent id 0
    /// gives false. The value is only meaningful after GetNodeDataFromDatasource has run.
    /// </summary>
    public bool RightsBelongsToGroup
    {
      get
      {
        return _parentId > 0;
      }
    }

    /// <summary>
    /// Removal depends on the operator's rights over the parent group, not over this node.
    /// </summary>
    public bool CanOperatorRemoveRightsFromGroup
    {
      get
      {
        return HasCurrentOperatorParentNodeReadWriteAccessLevel();
      }
    }

    /// <summary>
    /// With no operator the result is false. A global-scope operator gets true without a server
    /// call. Any other operator is checked by the group proxy service using the operator's scope
    /// identity and the parent group id.
    /// </summary>
    private bool HasCurrentOperatorParentNodeReadWriteAccessLevel()
    {
      IServerProxy proxy = Services.GetService<IServerProxy>();
      IAccessRightsGroupProxyService accessRightsGroupProxyService = proxy.GetService<IAccessRightsGroupProxyService>();
      if (CurrentOperator == null)
        return false;

      if (CurrentOperator.Scope == Racs.Domain.MainModule.Entities.OperatorScopes.Global) //Оператор сессии 
        return true;

      return
          accessRightsGroupProxyService.HasOrganizationSufficientAccessLevel(CurrentOperator.ScopeIdentity.Value, _parentId);
    }

    /// <summary>
    /// Returns false instead of throwing. The caught exception goes to LastException, where
    /// ShowAssigningError and LogAssigningError read it.
    /// </summary>
    public bool RemoveFromGroup()
    {
      IServerProxy proxy = Services.GetService<IServerProxy>();
      IAccessRightsGroupProxyService accessRightsGroupProxyService = proxy.GetService<IAccessRightsGroupProxyService>();
      try
      {
        // The view's node id is cast to int, and the rights are unlinked from the group stored in
        // _parentId.
        int rightsId = (int)View.GetNodeId();
        accessRightsGroupProxyService.RemoveAssignedAccessRights(_parentId, rightsId);
        return true;
      }
      catch (Exception ex)
      {
        LastException = ex;
        return false;
      }
    }
    #endregion

    #region IBaseAccessRightsTreeNodeViewPresenter Members

    /// <summary>
    /// Opens the credential assignment dialog for this rights id. The presenter is keyed by the id
    /// as a string, and the result comes back through AssignDialogResultCallback before the field
    /// is returned.
    /// </summary>
    public AssignViewDialogResult ShowModalAssigningAccessCredentialView()
    {
      int rightsId = (int)View.GetNodeId();

      IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
      IAccessRightsAccessCredentialAssignViewPresenter assignViewPresenter = viewPresenterManager.CreatePresenterInstance<IAccessRightsAccessCredentialAssignViewPresenter>(rightsId.ToString());

      assignViewPresenter.ShowDialog(AssignDialogResultCallback, new AssignViewParameters { Id = rightsId }, null);

      return _modalAssignViewResult;
    }

    /// <summary>
    /// Same flow as the credential dialog, but with the person assignment presenter; both dialogs
    /// share one callback and one result field.
    /// </summary>
    public AssignViewDialogResult ShowModalAssigningAccessUserPersonView()
    {
      int rightsId = (int)View.GetNodeId();

      IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
      IAccessRightsAccessUserPersonAssignViewPresenter assignViewPresenter = viewPresenterManager.CreatePresenterInstance<IAccessRightsAccessUserPersonAssignViewPresenter>(rightsId.ToString());
      assignViewPresenter.ShowDialog(AssignDialogResultCallback, new AssignViewParameters { Id = rightsId }, null);

      return _modalAssignViewResult;
    }

    /// <summary>
    /// Stores the dialog's boxed result for the Show method that is waiting to return it.
    /// </summary>
    private void AssignDialogResultCallback(object result)
    {
      _modalAssignViewResult = (AssignViewDialogResult)result;
    }

    #endregion
    #region ITreeNodeViewPresenter Members
    /// <summary>
    /// Factory overrides let the base class create the access-rights versions of the editing and
    /// idle states.
    /// </summary>
    protected override ITreeNodeViewState CreateTreeNodeViewEditingState()
    {
      return new AccessRightTreeNodeViewEditingState(this, this, this);
    }

    protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
    {
      return new AccessRightTreeNodeViewIdleState(this, this, this);
    }

    /// <summary>
    /// Loads the record, caches it, and builds the node data, with the caption prefixed by the
    /// record ID. Basic rights get 0 child nodes; other rights get 2, matching the positive and
    /// negative rule nodes built in GetChildNodesDataFromDatasource. The result is Ok, NotFound
    /// when the service returns null, or DatasourceException with LastException set.
    /// </summary>
    public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
    {
      IServerProxy proxy = Services.GetService<IServerProxy>();
      IAccessRightsProxyService accessRightsProxyService = proxy.GetService<IAccessRightsProxyService>();
      try
      {
        int rightsId = (int)View.GetNodeId();
        // The parent id is refreshed on every load, so RightsBelongsToGroup and the group checks
        // reflect the node's current position.
        _parentId = (int)View.GetParentNodeId();
        _accessRights = accessRightsProxyService.GetListItemById(rightsId);
        if (_accessRights != null)
        {
          NodeData = new TreeNodeData
          {
            Caption = _accessRights.Name.PrefixWith(_accessRights.ID),
            ChildNodesCount = _accessRights.IsBasic?0:2,
            Id = _accessRights.ID,
            ParentIdentity = _parentId,
            ImageKey = ACCESS_RIGHTS,
            ViewType = typeof(IAccessRightsTreeNodeView)
          };
          return GetDataFromDatasourceResult.Ok;
        }
        return GetDataFromDatasourceResult.NotFound;
      }
      catch (Exception ex)
      {
        LastException = ex;
        return GetDataFromDatasourceResult.DatasourceException;
      }
    }

    /// <summary>
    /// Sets the base flag for read-write access. With no operator it is false, and a global-scope
    /// operator gets true. Otherwise the proxy service checks the operator's scope against
    /// _accessRights.ID, so the node must have been loaded first.
    /// </summary>
    public override void ReadCurrentOperatorNodeAccessLevel()
    {
      IServerProxy proxy = Services.GetService<IServerProxy>();
      IAccessRightsProxyService accessRightsProxyService = proxy.GetService<IAccessRightsProxyService>();

      if (CurrentOperator == null)
        HasCurrentOperatorNodeReadWriteAccessLevel = false;
      else if (CurrentOperator.Scope == Racs.Domain.MainModule.Entities.OperatorScopes.Global) //Оператор сессии 
        HasCurrentOperatorNodeReadWriteAccessLevel = true;
      else
        HasCurrentOperatorNodeReadWriteAccessLevel =
            accessRightsProxyService.HasOrganizationSufficeintAccessLevel(CurrentOperator.ScopeIdentity.Value, _accessRights.ID);
    }

    /// <summary>
    /// With no loaded record the node counts as neither editable nor deletable; otherwise the base
    /// class decides.
    /// </summary>
    public override bool IsSelectedEditableNode()
    {
      if (_accessRights == null)
        return false;
      return base.IsSelectedEditableNode();
    }

    public override bool IsSelectedDeletableNode()
    {
      if (_accessRights == null)
        return false;
      return base.IsSelectedDeletableNode();
    }

    /// <summary>
    /// Deletes with concurrency checking, because false is passed as the last Delete argument. The
    /// specific exception types are caught before the general one, so each is mapped to its own
    /// result and stored in LastException.
    /// </summary>
    public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
    {
      IServerProxy proxy = Services.GetService<IServerProxy>();
      IAccessRightsProxyService accessRightsProxyService = proxy.GetService<IAccessRightsProxyService>();

      try
      {
        int rightId = (int)View.GetNodeId();
        Racs.Domain.MainModule.Entities.AccessRights accessRights = accessRightsProxyService.GetById(rightId);
        if (accessRights != null)
        {
          // The current operator's ID is stamped into the entity's modification info before it is
          // sent for deletion.
          accessRights.ModificationInfo.UpdatedBy = CurrentOperator.ID;
          accessRightsProxyService.Delete(accessRights, DeleteWithAutoUnlink, false);
          // LastDeletedRowId is set only after Delete returns without throwing, so callers read it
          // only on an Ok result.
          LastDeletedRowId = rightId;
          return DeleteSelectedRowDataFromDatasourceResult.Ok;
        }
        return DeleteSelectedRowDataFromDatasourceResult.RelatedDataNotFound;

      }
      catch (Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrencyException ex)
      {
        LastException = ex;
        return DeleteSelectedRowDataFromDatasourceResult.RelatedDataOptimisticConcurrencyException;
      }
      catch (Dratara.Infrastructure.Data.Transaction.DatabaseDeleteTransactionException ex)
      {
        LastException = ex;
        return DeleteSelectedRowDataFromDatasourceResult.DatabaseDeleteTransactionException;
      }
      catch (Dratara.Infrastructure.Data.Transaction.UnlinkRelatedObjectsException ex)
      {
        LastException = ex;
        return DeleteSelectedRowDataFromDatasourceResult.ErrorUnlingingRelatedData;
      }
      catch (Exception ex)
      {
        LastException = ex;
        return DeleteSelectedRowDataFromDatasourceResult.RelatedDataDbError;
      }
    }

    /// <summary>
    /// Same deletion as above but with true as the last Delete argument. Every failure maps to
    /// RelatedDataDbError, and a missing record maps to RelatedDataNotFound.
    /// </summary>
    public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
    {
      IServerProxy proxy = Services.GetService<IServerProxy>();
      IAccessRightsProxyService accessRightsProxyService = proxy.GetService<IAccessRightsProxyService>();

      try
      {
        int rightId = (int)View.GetNodeId();
        Racs.Domain.MainModule.Entities.AccessRights accessRights = accessRightsProxyService.GetById(rightId);
        if (accessRights != null)
        {
          accessRights.ModificationInfo.UpdatedBy = CurrentOperator.ID;
          accessRightsProxyService.Delete(accessRights, DeleteWithAutoUnlink, true);
          LastDeletedRowId = rightId;
          return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Ok;
        }
        return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.RelatedDataNotFound;
      }
      catch (Exception ex)
      {
        LastException = ex;
        return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.RelatedDataDbError;
      }
    }

    /// <summary>
    /// Opens the add dialog without a key or parameters. On Ok, the new row's id is copied from the
    /// add presenter so AddChildNodeAndSelectIt can load it.
    /// </summary>
    public override AddViewDialogResult ShowModalAddingView()
    {
      IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
      IAccessRightsAddViewPresenter addViewPresenter = viewPresenterManager.CreatePresenterInstance<IAccessRightsAddViewPresenter>(null);
      addViewPresenter.ShowDialog(AddDialogResultCallback, null, null);
      if (_modalAddingViewResult == AddViewDialogResult.Ok)
      {
        LastAddedRowId = addViewPresenter.AddedRowId;
      }
      return _modalAddingViewResult;
    }

    private void AddDialogResultCallback(object result)
    {
      _modalAddingViewResult = (AddViewDialogResult)result;
    }

    /// <summary>
    /// Builds node data for the row saved by the add dialog, with no ParentIdentity and one child
    /// node, then lets the base class insert and select it. If loading fails, the exception is
    /// stored and the base call is skipped.
    /// </summary>
    public override void AddChildNodeAndSelectIt()
    {
      IServerProxy proxy = Services.GetService<IServerProxy>();
      IAccessRightsProxyService accessRightsProxyService = proxy.GetService<IAccessRightsProxyService>();

      try
      {
        Racs.Domain.MainModule.Entities.AccessRights accessRights = accessRightsProxyService.GetListItemById(LastAddedRowId);

        NodeData = new TreeNodeData
        {
          Caption = accessRights.Name,
          ChildNodesCount = 1,
          Id = accessRights.ID,
          ImageKey = ACCESS_RIGHTS,
          ViewType = typeof(IAccessRightsTreeNodeView)
        };

        base.AddChildNodeAndSelectIt();
      }
      catch (Exception ex)
      {
        LastException = ex;
      }
    }

    /// <summary>
    /// Maps the confirmation box answer to Yes or No.
    /// </summary>
    public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
    {
      IViewLoader viewLoader = Services.GetService<IViewLoader>();
      if (viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.AccessRightsDeleteConfirmation, StandardMessageBoxTitles.Confirmation))
        return AcceptQueryMessageDialogResult.Yes;
      return AcceptQueryMessageDialogResult.No;
    }

    /// <summary>
    /// Basic rights open the basic edit presenter. Every other case, including a null cached
    /// record, opens the regular edit presenter. On Ok, the node id is recorded as
    /// LastUpdatedRowId.
    /// </summary>
    public override EditViewDialogResult ShowModalEditingView()
    {
      int accessLevelId = (int)View.GetNodeId();

      IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();

      IEditViewPresenter editViewPresenter = null;
      if (_accessRights != null && _accessRights.IsBasic)
        editViewPresenter = viewPresenterManager.CreatePresenterInstance<IBasicAccessRightsEditViewPresenter>(accessLevelId.ToString());
      else
        editViewPresenter = viewPresenterManager.CreatePresenterInstance<IAccessRightsEditViewPresenter>(accessLevelId.ToString());

      editViewPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = accessLevelId }, null);

      if (_modalEditingViewResult == EditViewDialogResult.Ok)
      {
        LastUpdatedRowId = accessLevelId;
      }

      return _modalEditingViewResult;
    }

    private void EditDialogResultCallback(object result)
    {
      _modalEditingViewResult = (EditViewDialogResult)result;
    }

    /// <summary>
    /// Builds the assigning-error text from LastException and shows it through the parent tree
    /// view.
    /// </summary>
    public void ShowAssigningError()
    {
      string errorMessage = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
      View.ParentTreeView.ShowError(errorMessage);
    }

    /// <summary>
    /// Reuses an open master-details presenter keyed by the rights id if one exists, otherwise
    /// creates one. Basic and regular rights use different presenter types. Failures are stored in
    /// LastException only.
    /// </summary>
    public override void ShowDocumentView()
    {
      int accventAccessRightsId = (int)View.GetNodeId();
      IServerProxy proxy = Services.GetService<IServerProxy>();
      IAccessRightsProxyService accessRightsProxyService = proxy.GetService<IAccessRightsProxyService>();
      try
      {
        Racs.Domain.MainModule.Entities.AccessRights accessRights = accessRightsProxyService.GetListItemById(accventAccessRightsId);

        IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();

        IMasterDetailsViewPresenter masterDetailsViewPresenter = null;

        if (accessRights.IsBasic)
        {
         masterDetailsViewPresenter = viewPresenterManager.GetPresenterInstance<IBasicAccessRightsMasterDetailsViewPresenter>(accventAccessRightsId.ToString()) ??
                             viewPresenterManager.CreatePresenterInstance<IBasicAccessRightsMasterDetailsViewPresenter>(accventAccessRightsId.ToString());
        }
        else
        {
         masterDetailsViewPresenter = viewPresenterManager.GetPresenterInstance<IAccessRightsMasterDetailsViewPresenter>(accventAccessRightsId.ToString()) ??
                                     viewPresenterManager.CreatePresenterInstance<IAccessRightsMasterDetailsViewPresenter>(accventAccessRightsId.ToString());
        }

        // The view is opened in master-details mode for a single row, captioned with the rights
        // name.
        masterDetailsViewPresenter.ShowView(ShowMode.MasterDetails, new MasterDetailsViewParameters {ParametersType = MasterDetailsViewParametersType.SingleRow, Id = accventAccessRightsId, Caption = accessRights.Name}, null);
      }
      catch (Exception ex)
      {
        LastException = ex;
      }
    }

    /// <summary>
    /// Produces exactly two child nodes, one for positive rules and one for negative rules. Both
    /// reuse this node's rights id with ParentIdentity 0, and each child count is the size of the
    /// matching rule list. Example: 3 positive and 0 negative rules give child counts of 3 and 0.
    /// </summary>
    public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
    {
      IServerProxy proxy = Services.GetService<IServerProxy>();
      IAccessRightsProxyService accessRightsService = proxy.GetService<IAccessRightsProxyService>();
      try
      {
        int rightsId = (int)View.GetNodeId();
        IList<AccessRule> positiveRulesCount = accessRightsService.GetPositiveAccessRules(rightsId);
        IList<AccessRule> negativeRuleCount = accessRightsService.GetNegativeAccessRules(rightsId);

        ChildNodesData = new[]
                        {
                            new TreeNodeData
                              {
                                Caption = AccessConfigurationTreeViewLocalization.TreeNodeAccessRightsPositiveRulesText, 
                                ChildNodesCount = positiveRulesCount.Count, 
                                Id = rightsId, 
                                ImageKey = ACCESS_RULE_POSITIVE_IMAGE_KEY, 
                                ViewType = typeof(AccessRightsPositiveRulesTreeNodeView),
                                ParentIdentity = 0,
                              },
                            new TreeNodeData
                              {
                                Caption = AccessConfigurationTreeViewLocalization.TreeNodAccessRightsNegativeRulesText,
                                ChildNodesCount = negativeRuleCount.Count,
                                Id = rightsId,
                                ImageKey = ACCESS_RULE_NEGATIVE_IMAGE_KEY,
                                ViewType = typeof(AccessRightsNegativeRulesTreeNodeView),
                                ParentIdentity = 0,
                              }
                        };
        return GetDataFromDatasourceResult.Ok;
      }
      catch (Exception ex)
      {
        LastException = ex;
        return GetDataFromDatasourceResult.DatasourceException;
      }
    }

    /// <summary>
    /// Returns the array built in the constructor, so each call yields the same instances.
    /// </summary>
    public override TreeNodeImage[] GetUsedNodeImages()
    {
      return _usedNodeImages;
    }

    #endregion

    #region IAccessRightsTreeNodeViewPresenter Members

    /// <summary>
    /// Narrows the base view to the access-rights view type; the setter stores the value in the
    /// base property.
    /// </summary>
    public IAccessRightsTreeNodeView View
    {
      get
      {
        return (IAccessRightsTreeNodeView)base.View;
      }
      set
      {
        base.View = value;
      }
    }

    /// <summary>
    /// Asks the current state to refresh from the data source first, so the returned NodeData
    /// reflects the latest load.
    /// </summary>
    public TreeNodeData GetNodeData()
    {
      CurrentState.UpdateViewFromDatasource();
      return NodeData;
    }

    /// <summary>
    /// Identifies this node type as access rights to code working through the base class.
    /// </summary>
    public override short SystemObjectCode
    {
      get
      {
        return SystemObjectCodes.AccessRights;
      }
    }

    /// <summary>
    /// Command state properties; the state-query handlers report the last three of them to the
    /// command system.
    /// </summary>
    public CommandState AssignAccessRightsCommandState { get;  set; }

    public CommandState RemoveRightsFromGroupCommandState { get; set; }

    public CommandState AssignAccessCredentialCommandState { get; set; }

    public CommandState AssignAccessUserPersonCommandState { get; set; }
    #endregion

    #region IAccessRightsTreeNodeViewEvents Members

    /// <summary>
    /// View events are forwarded to the current state, which decides what each command does in that
    /// state.
    /// </summary>
    public void OnRemoveFromGroupCommand()
    {
      (CurrentState as IAccessRightTreeNodeViewState).OnRemoveFromGroupCommand();
    }

    public void OnAssignCredentialCommand()
    {
      (CurrentState as IAccessRightTreeNodeViewState).OnAssignCredentialCommand();
    }

    public void OnAssignPersonCommand()
    {
      (CurrentState as IAccessRightTreeNodeViewState).OnAssignPersonCommand();
    }

    #endregion
  }
}
