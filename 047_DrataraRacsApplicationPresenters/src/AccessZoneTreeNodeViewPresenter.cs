/*
 * Presents one access zone as a node in a tree view. It loads the zone through the access-zone
 * proxy service into _accessZone, builds the node's TreeNodeData and the group nodes beneath it,
 * and opens the add, edit, document, occupancy and remote-command views through the view presenter
 * manager. Most data operations take the node id from View.GetNodeId(), store any exception in
 * LastException and return a result code instead of rethrowing. Several members dereference
 * _accessZone, so GetNodeDataFromDatasource must have loaded it before they run. Two commands are
 * bound in the constructor, and their enabled state comes from the command-state properties and
 * the operator's scope.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using System;
using System.Collections.Generic;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Application.Presenters.StandardView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
  /// <summary>
  /// One instance serves as the presenter, its interface and the view's event sink, so the state
  /// objects created below receive it in each of those roles.
  /// </summary>
  public class AccessZoneTreeNodeViewPresenter : TreeNodeViewPresenter<IAccessZoneTreeNodeView>, IAccessZoneTreeNodeViewPresenter, IAccessZoneTreeNodeViewEvents
  {
    /// <summary>
    /// Image keys connect a TreeNodeData.ImageKey to an image. The zone and shortcut keys and the
    /// four keys of the administrator-only groups are registered in _usedNodeImages. The entry,
    /// exit and internal keys are assigned to child nodes in GetChildNodesDataFromDatasource.
    /// </summary>
    private const string ACCESS_ZONE_IMAGE_KEY = "access_zone";
    protected const string ACCESS_POINT_SHORTCUT_IMAGE_KEY = "access_point";
    protected const string ACCESS_POINT_ENTRY_IMAGE_KEY = "access_point_entry";
    protected const string ACCESS_POINT_EXIT_IMAGE_KEY = "access_point_exit";
    protected const string ACCESS_POINT_INTERNAL_IMAGE_KEY = "access_point_inside";
    protected const string ACCESS_ZONE_INPUTS = "input";
    protected const string ACCESS_ZONE_OUTPUTS = "output";
    protected const string ACCESS_ZONE_FUNCTION_KEYS = "function_key";
    private const string ACCESS_ZONE_CONTROL_COMMANDS = "control_command";
    /// <summary>
    /// Built once in the constructor and returned unchanged by every GetUsedNodeImages call.
    /// </summary>
    private readonly TreeNodeImage[] _usedNodeImages;
    /// <summary>
    /// Written by the dialog callbacks and read right after the matching ShowDialog call returns.
    /// </summary>
    private AddViewDialogResult _modalAddingViewResult;
    private EditViewDialogResult _modalEditingViewResult;

    /// <summary>
    /// Set by GetNodeDataFromDatasource. It is null before the first load and after a load finds no
    /// zone with the node id.
    /// </summary>
    private AccessZone _accessZone;

    public AccessZoneTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
      : base(services, viewRunParameters)
    {
      // Command states are set before the commands are bound, so the first state query returns
      // Disabled rather than an unset value.
      InitCommandStates();
      BindCommands();

      // Each entry resolves its image from the system image service by system object code, so the
      // image lookups all happen once, at construction.
      _usedNodeImages = new TreeNodeImage[] {
        new TreeNodeImage() { Key = ACCESS_ZONE_IMAGE_KEY, Image = GetSystemImageService().GetRasterSystemObjectImage((short)Dratara.Racs.Domain.MainModule.SystemObjectCode.AccessZone) },
        new TreeNodeImage() { Key = ACCESS_POINT_SHORTCUT_IMAGE_KEY, Image = GetSystemImageService().GetRasterSystemObjectImage((short)Dratara.Racs.Domain.MainModule.SystemObjectCode.AccessPoint)},
        new TreeNodeImage() { Key = ACCESS_ZONE_INPUTS, Image = GetSystemImageService().GetRasterSystemObjectImage((short)Dratara.Racs.Domain.MainModule.SystemObjectCode.Input) },
        new TreeNodeImage() { Key = ACCESS_ZONE_OUTPUTS, Image = GetSystemImageService().GetRasterSystemObjectImage((short)Dratara.Racs.Domain.MainModule.SystemObjectCode.Output) },
        new TreeNodeImage() { Key = ACCESS_ZONE_FUNCTION_KEYS, Image = GetSystemImageService().GetRasterSystemObjectImage((short)Dratara.Racs.Domain.MainModule.SystemObjectCode.FunctionKey) },
        new TreeNodeImage() { Key = ACCESS_ZONE_CONTROL_COMMANDS, Image = GetSystemImageService().GetRasterSystemObjectImage((short)Dratara.Racs.Domain.MainModule.SystemObjectCode.ControlCommand) }
      };
    }

    /// <summary>
    /// Passes this instance for each of the three parameters the state constructor takes.
    /// </summary>
    protected override Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewState CreateTreeNodeViewIdleState()
    {
      return new AccessZoneTreeNodeViewIdleState(this, this, this);
    }

    /// <summary>
    /// Same wiring as the idle state, for the state used while the node view is being refreshed
    /// from the datasource.
    /// </summary>
    protected override Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
    {
      return new AccessZoneTreeNodeViewUpdatingNodeViewState(this, this, this);
    }

    #region Execute Remote Command (event handler)

    /// <summary>
    /// Opens the remote-command dialog for this zone. The dialog parameters combine this
    /// presenter's SystemObjectCode with _accessZone.ID, so the zone must already be loaded.
    /// </summary>
    public void OnExecuteRemoteCommand()
    {
      IViewPresenterManager viewPresenterMngr = this.Services.GetService<IViewPresenterManager>();
      var viewPresenter = viewPresenterMngr.CreatePresenterInstance<Dratara.Application.Presenters.StandardView.Common.IAccessControllerRemoteCommandViewPresenter>(null);
      viewPresenter.ShowDialog(RemoteCommandDialogResultCallback,
          new StandardView.Common.AccessControllerRemoteCommandViewParameters(this.SystemObjectCode, _accessZone.ID));
      // The check reads the value RemoteCommandDialogResultCallback stored during ShowDialog.
      if (_modalRemoteCommandViewResult == EditViewDialogResult.OK)
      {
      }
    }

    private void RemoteCommandDialogResultCallback(object result)
    {
      _modalRemoteCommandViewResult = (EditViewDialogResult)result;
    }

    #endregion

    #region OnShowAccessZoneOccupancy (event handler)

    /// <summary>
    /// The occupancy list presenter is keyed by the zone's access controller id turned into a
    /// string, and its dialog result is discarded by the empty callback.
    /// </summary>
    public void OnShowAccessZoneOccupancy()
    {
      IViewPresenterManager viewPresenterMngr = this.Services.GetService<IViewPresenterManager>();
      var viewPresenter = viewPresenterMngr.CreatePresenterInstance<StandardView.IAccessZoneOccupancyListViewPresenter>(_accessZone.AccessControllerID.ToString());
      viewPresenter.ShowDialog(res => { });
    }

    #endregion
    #region RemoteCommandState property

    /// <summary>
    /// Starts as Disabled through InitCommandStates and is returned unchanged by
    /// RemoteCommandStateQueryHandler.
    /// </summary>
    public CommandState RemoteCommandState { get; set; }

    #endregion

    #region RemoteCommandExecuteHandler handler

    /// <summary>
    /// Marks the command as handled and takes no other action here.
    /// </summary>
    private void RemoteCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
    {
      e.Handled = true;
    }

    #endregion

    #region RemoteCommandStateQueryHandler handler

    /// <summary>
    /// Answers the command manager's state query with the stored RemoteCommandState, regardless of
    /// the operator or zone.
    /// </summary>
    private void RemoteCommandStateQueryHandler(object sender, CommandStateEventArgs e)
    {
      e.CommandState = RemoteCommandState;
      e.Handled = true;
    }

    #endregion
    #region ShowOccupancyAccessZoneCommandState property

    /// <summary>
    /// Returned by the occupancy state query only to operators without system administrator scope
    /// whose zone has an access controller.
    /// </summary>
    public CommandState ShowOccupancyAccessZoneCommandState { get; set; }

    #endregion

    #region ShowAccessZoneOccupancyExecuteHandler handler

    private void ShowAccessZoneOccupancyExecuteHandler(object sender, CommandExecuteEventArgs e)
    {
      e.Handled = true;
    }

    #endregion

    #region ShowAccessZoneOccupancyStateQueryHandler handler

    /// <summary>
    /// The state is computed on each query, so it follows the currently loaded _accessZone.
    /// </summary>
    private void ShowAccessZoneOccupancyStateQueryHandler(object sender, CommandStateEventArgs e)
    {
      e.Handled = true;
      e.CommandState = GetStateForShowOccupancyAccessZoneCommand();
    }

    /// <summary>
    /// An administrator always gets Enabled. Anyone else gets the stored state only when the zone
    /// has a positive AccessControllerID. With _accessZone null, `?.` yields a null int?, the
    /// comparison with 0 is false, and the result is Disabled. The same happens when
    /// AccessControllerID is 0.
    /// </summary>
    private CommandState GetStateForShowOccupancyAccessZoneCommand()
    {
      if (CurrentOperator.HasSystemAdministratorScope)
      {
        return CommandState.Enabled;
      }
      else
      {
        if (_accessZone?.AccessControllerID > 0) return ShowOccupancyAccessZoneCommandState;
        return  CommandState.Disabled;
      }
    }
    #endregion

    #region GetNodeDataFromDatasource

    /// <summary>
    /// Reloads the zone for the view's node id and rebuilds NodeData. A missing zone maps to
    /// rowDeleted, and any exception maps to DatasourceAccessFailed.
    /// </summary>
    public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
    {
      IServerProxy serverProxy = Services.GetService<IServerProxy>();
      IAccessZoneProxyService accessZoneSrvc = serverProxy.GetService<IAccessZoneProxyService>();

      try
      {
        int nodeId = (int)View.GetNodeId();
        // Overwrites _accessZone even with null, so later members see the deleted state too.
        _accessZone = accessZoneSrvc.GetById(nodeId);

        if (_accessZone != null)
        {
          // The caption is the zone name combined with its ID through PrefixWith. ChildNodesCount
          // is the fixed value 5, not the number of groups built later by
          // GetChildNodesDataFromDatasource.
          NodeData = new TreeNodeData()
          {
            Caption = _accessZone.Name.PrefixWith(_accessZone.ID),
            ChildNodesCount = 5,
            Id = _accessZone.ID,
            ImageKey = ACCESS_ZONE_IMAGE_KEY,
            ViewType = typeof(IAccessZoneTreeNodeView)
          };

          return GetDataFromDatasourceResult.OK;
        }

        return GetDataFromDatasourceResult.rowDeleted;
      }
      catch (Exception ex)
      {
        LastException = ex;
        return GetDataFromDatasourceResult.DatasourceAccessFailed;
      }
    }

    #endregion

    #region ReadCurrentOperatorNodeAccessLevel

    /// <summary>
    /// Decides whether the current operator may edit this node. With no operator the answer is
    /// false. An operator with Scope 0 gets true without a server call. Any other operator is
    /// checked on the server against ScopeIdentity and _accessZone.ID, so the zone must already be
    /// loaded.
    /// </summary>
    public override void ReadCurrentOperatorNodeAccessLevel()
    {
      IServerProxy serverProxy = Services.GetService<IServerProxy>();
      IAccessZoneProxyService accessZoneSrvc = serverProxy.GetService<IAccessZoneProxyService>();

      if (CurrentOperator == null) HasCurrentOperatorNodeReadWriteAccessLevel = false;
      else if (CurrentOperator.Scope == 0) HasCurrentOperatorNodeReadWriteAccessLevel = true;
      else HasCurrentOperatorNodeReadWriteAccessLevel = accessZoneSrvc.HasOrganizationSufficeintAccessLevel((int)CurrentOperator.ScopeIdentity, _accessZone.ID);
    }

    #endregion

    #region IsSelectedEditableNode

    /// <summary>
    /// Returns false whenever the zone or operator is missing, and otherwise defers to the base
    /// rule.
    /// </summary>
    public override bool IsSelectedEditableNode()
    {
      if (_accessZone == null || CurrentOperator == null) return false;
      return base.IsSelectedEditableNode();
    }

    #endregion

    #region IsSelectedDeletableNode

    /// <summary>
    /// Same null guard as IsSelectedEditableNode, then the result of the base
    /// IsSelectedEditableNode.
    /// </summary>
    public override bool IsSelectedDeletableNode()
    {
      if (_accessZone == null || CurrentOperator == null) return false;
      return base.IsSelectedEditableNode();
    }

    #endregion

    #region DeleteNodeDataFromDatasource

    /// <summary>
    /// Re-reads the zone by node id before deleting, so a zone already removed elsewhere returns
    /// rowDeleted instead of failing. The third Delete argument is false here and true in the
    /// variant below.
    /// </summary>
    public override Dratara.Application.Presenters.Core.DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
    {
      IServerProxy serverProxy = Services.GetService<IServerProxy>();
      IAccessZoneProxyService accessZoneSrvc = serverProxy.GetService<IAccessZoneProxyService>();

      try
      {
        int accessZoneId = (int)View.GetNodeId();
        AccessZone deletedAccessZone = accessZoneSrvc.GetById(accessZoneId);
        if (deletedAccessZone != null)
        {
          // The operator id is written into the modification info before Delete, so the delete
          // carries who performed it.
          deletedAccessZone.ModificationInfo.UpdatedBy = CurrentOperator.ID;
          accessZoneSrvc.Delete(deletedAccessZone, this.DeleteWithAutoUnlink, false);
          // Recorded only after Delete returns without throwing.
          this.LastDeletedRowId = accessZoneId;
          return DeleteSelectedRowDataFromDatasourceResult.OK;
        }

        return DeleteSelectedRowDataFromDatasourceResult.rowDeleted;
      }
      catch (OptimisticConcurrencyException ocEx)
      {
        LastException = ocEx;
        return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyFailure;
      }
      catch (DatabaseDeleteTransactionException ddtEx)
      {
        LastException = ddtEx;
        return DeleteSelectedRowDataFromDatasourceResult.TransactionFailure;
      }
      catch (UnlinkRelatedObjectsException unlEx)
      {
        LastException = unlEx;
        return DeleteSelectedRowDataFromDatasourceResult.UnlinkOperatorFailure;
      }
      catch (Exception ex)
      {
        LastException = ex;
        return DeleteSelectedRowDataFromDatasourceResult.DatasourceAccessFailed;
      }
    }
    /// <summary>
    /// Same flow as DeleteNodeDataFromDatasource, but with true as the third Delete argument, and
    /// every exception collapses into DatasourceAccessFailed.
    /// </summary>
    public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
    {
      IServerProxy serverProxy = Services.GetService<IServerProxy>();
      IAccessZoneProxyService accessZoneSrvc = serverProxy.GetService<IAccessZoneProxyService>();

      try
      {
        int accessZoneId = (int)View.GetNodeId();
        AccessZone deletedAccessZone = accessZoneSrvc.GetById(accessZoneId);
        if (deletedAccessZone != null)
        {
          deletedAccessZone.ModificationInfo.UpdatedBy = CurrentOperator.ID;
          accessZoneSrvc.Delete(deletedAccessZone, this.DeleteWithAutoUnlink, true);
          this.LastDeletedRowId = accessZoneId;
          return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.OK;
        }

        return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.rowDeleted;
      }
      catch (Exception ex)
      {
        LastException = ex;
        return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.DatasourceAccessFailed;
      }
    }

    #endregion

    /// <summary>
    /// Opens the add dialog and reports its result. LastAddedRowId is copied from the add presenter
    /// only when the result is OK, which relies on AddDialogResultCallback having run during
    /// ShowDialog.
    /// </summary>
    public override AddViewDialogResult ShowModalAddingView()
    {
      IViewPresenterManager viewPresenterMngr = this.Services.GetService<IViewPresenterManager>();
      var accessZoneAddViewPresenter = viewPresenterMngr.CreatePresenterInstance<IAccessZoneAddViewPresenter>(null);

      accessZoneAddViewPresenter.ShowDialog(AddDialogResultCallback);
      if (_modalAddingViewResult == AddViewDialogResult.OK)
      {
        LastAddedRowId = accessZoneAddViewPresenter.AddedRowId;
      }
      return _modalAddingViewResult;
    }

    private void AddDialogResultCallback(object result)
    {
      _modalAddingViewResult = (AddViewDialogResult)result;
    }

    /// <summary>
    /// Builds NodeData for the newly added zone from its tree-list item, then lets the base class
    /// insert and select it. If loading fails, the exception is stored and the base call is
    /// skipped.
    /// </summary>
    public override void AddChildNodeAndSelectIt()
    {
      IServerProxy serverProxy = Services.GetService<IServerProxy>();
      IAccessZoneProxyService accessZoneSrvc = serverProxy.GetService<IAccessZoneProxyService>();

      try
      {
        AccessZone addedAccessZone = accessZoneSrvc.GetTreeListItemById(LastAddedRowId);

        NodeData = new TreeNodeData()
        {
          Caption = addedAccessZone.Name,
          ChildNodesCount = addedAccessZone.ChildrenCount,
          Id = addedAccessZone.ID,
          ImageKey = ACCESS_ZONE_IMAGE_KEY,
          ViewType = typeof(IAccessZoneTreeNodeView)
        };

        base.AddChildNodeAndSelectIt();
      }
      catch (Exception ex)
      {
        LastException = ex;
      }
    }

    /// <summary>
    /// Maps the yes/no confirmation to the delete or doNotDelete result.
    /// </summary>
    public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
    {
      IViewLoader viewLoader = this.Services.GetService<IViewLoader>();
      if ((viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.AccessZoneDeleteConfirmation, StandardMessageBoxTitles.Confirmation)))
        return AcceptQueryMessageDialogResult.delete;
      else return AcceptQueryMessageDialogResult.doNotDelete;
    }

    /// <summary>
    /// The edit presenter is created with the node id as its key and receives the same id in
    /// EditViewParameters. LastUpdatedRowId is set only on OK.
    /// </summary>
    public override EditViewDialogResult ShowModalEditingView()
    {
      int nodeId = (int)View.GetNodeId();
      IViewPresenterManager viewPresenterMngr = this.Services.GetService<IViewPresenterManager>();
      var accessZoneEditViewPresenter = viewPresenterMngr.CreatePresenterInstance<IAccessZoneEditViewPresenter>(nodeId.ToString());
      accessZoneEditViewPresenter.ShowDialog(EditDialogResultCallback,
          new EditViewParameters() { Id = nodeId });
      if (_modalEditingViewResult == EditViewDialogResult.OK)
      {
        this.LastUpdatedRowId = nodeId;
      }
      return _modalEditingViewResult;
    }

    private void EditDialogResultCallback(object result)
    {
      _modalEditingViewResult = (EditViewDialogResult)result;
    }

    /// <summary>
    /// Reuses an existing master-details presenter for this node id if there is one, otherwise
    /// creates one, and shows it as an MDI child.
    /// </summary>
    public override void ShowDocumentView()
    {
      int nodeId = (int)View.GetNodeId();
      IViewPresenterManager viewPresenterMngr = this.Services.GetService<IViewPresenterManager>();
      var accessZoneMDViewPresenter = viewPresenterMngr.GetPresenterInstance<IAccessZoneMasterDetailsViewPresenter>(nodeId.ToString());
      if (accessZoneMDViewPresenter == null)
      {
        accessZoneMDViewPresenter = viewPresenterMngr.CreatePresenterInstance<IAccessZoneMasterDetailsViewPresenter>(nodeId.ToString());
      }
      IServerProxy serverProxy = Services.GetService<IServerProxy>();
      IAccessZoneProxyService accessZoneSrvc = serverProxy.GetService<IAccessZoneProxyService>();

      try
      {
        // If GetById returns null, reading accessZone.Name throws, and the catch below stores that
        // in LastException, so the view is not shown.
        AccessZone accessZone = accessZoneSrvc.GetById(nodeId);
        accessZoneMDViewPresenter.ShowView(ShowMode.MDIChild,
            new MasterDetailsViewParameters()
            {
              ParametersType = MasterDetailsViewParametersType.AssignById,
              Id = nodeId,
              Caption = accessZone.Name
            },
            null);
      }
      catch (Exception ex)
      {
        LastException = ex;
      }
    }

    /// <summary>
    /// Builds the group nodes under a zone. Entry, exit and internal points are always added.
    /// Inputs, outputs, function keys and control commands are added only for operators with system
    /// administrator scope. So an administrator sees 7 children and other operators 3.
    /// </summary>
    public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
    {
      IServerProxy serverProxy = Services.GetService<IServerProxy>();
      IAccessZoneProxyService accessZoneSrvc = serverProxy.GetService<IAccessZoneProxyService>();

      try
      {
        // Every group node reuses the zone's id. The ViewType set on each group is what tells the
        // groups apart.
        int nodeId = (int)View.GetNodeId();

        // These three lists are fetched only for their Count, which becomes each group's
        // ChildNodesCount.
        IList<AccessPoint> entryPoints = accessZoneSrvc.GetEntryPoints(nodeId);
        IList<AccessPoint> exitPoints = accessZoneSrvc.GetExitPoints(nodeId);
        IList<AccessPoint> internalPoints = accessZoneSrvc.GetInternalPoints(nodeId);

        List<TreeNodeData> childNodesData = new List<TreeNodeData>();
        childNodesData.Add(new TreeNodeData()
        {
          Caption = AccessConfigurationTreeViewLocalization.TreeNodeEntryPointsText,
          ChildNodesCount = entryPoints.Count,
          Id = nodeId,
          ImageKey = ACCESS_POINT_ENTRY_IMAGE_KEY,
          ViewType = typeof(IAccessZoneEntryPointsTreeNodeView),
          ParentIdentity = 0
        });
        childNodesData.Add(new TreeNodeData()
        {
          Caption = AccessConfigurationTreeViewLocalization.TreeNodeExitPointsText,
          ChildNodesCount = exitPoints.Count,
          Id = nodeId,
          ImageKey = ACCESS_POINT_EXIT_IMAGE_KEY,
          ViewType = typeof(IAccessZoneExitPointsTreeNodeView),
          ParentIdentity = 0
        });
        childNodesData.Add(new TreeNodeData()
        {
          Caption = AccessConfigurationTreeViewLocalization.TreeNodeInternalPointsText,
          ChildNodesCount = internalPoints.Count,
          Id = nodeId,
          ImageKey = ACCESS_POINT_INTERNAL_IMAGE_KEY,
          ViewType = typeof(IAccessZoneInternalPointsTreeNodeView),
          ParentIdentity = 0
        });
        // The four extra lists are requested only inside this branch, so operators without
        // administrator scope trigger no server calls for them.
        if (this.HasCurrentOperatorSystemAdministratorScope())
        {
          IList<AccessZoneInput> accessZoneInputs = accessZoneSrvc.GetAccessZoneInputs(nodeId);
          IList<AccessZoneOutput> accessZoneOutputs = accessZoneSrvc.GetAccessZoneOutputs(nodeId);
          IList<AccessZoneFunctionKey> accessZoneFunctionKeys = accessZoneSrvc.GetAccessZoneFunctionKeys(nodeId);
          IList<AccessZoneControlCommand> accessZoneControlCommands = accessZoneSrvc.GetAccessZoneControlCommands(nodeId);

          childNodesData.Add(new TreeNodeData()
          {
            Caption = SystemObjectNames.InputPlural,
            ChildNodesCount = accessZoneInputs.Count,
            Id = nodeId,
            ImageKey = ACCESS_ZONE_INPUTS,
            ViewType = typeof(IAccessZoneInputsTreeNodeView),
            ParentIdentity = 0
          });
          childNodesData.Add(new TreeNodeData()
          {
            Caption = SystemObjectNames.OutputPlural,
            ChildNodesCount = accessZoneOutputs.Count,
            Id = nodeId,
            ImageKey = ACCESS_ZONE_OUTPUTS,
            ViewType = typeof(IAccessZoneOutputsTreeNodeView),
            ParentIdentity = 0
          });
          childNodesData.Add(new TreeNodeData()
          {
            Caption = SystemObjectNames.FunctionKeyPlural,
            ChildNodesCount = accessZoneFunctionKeys.Count,
            Id = nodeId,
            ImageKey = ACCESS_ZONE_FUNCTION_KEYS,
            ViewType = typeof(IAccessZoneFunctionKeysTreeNodeView),
            ParentIdentity = 0
          });
          childNodesData.Add(new TreeNodeData()
          {
            Caption = SystemObjectNames.ControlCommandPlural,
            ChildNodesCount = accessZoneControlCommands.Count,
            Id = nodeId,
            ImageKey = ACCESS_ZONE_CONTROL_COMMANDS,
            ViewType = typeof(IAccessZoneControlCommandsTreeNodeView),
            ParentIdentity = 0
          });
        }

        // Assigned only after all lookups succeed. On an exception, ChildNodesData keeps its
        // previous value.
        ChildNodesData = childNodesData.ToArray();
        return GetDataFromDatasourceResult.OK;
      }
      catch (Exception ex)
      {
        LastException = ex;
        return GetDataFromDatasourceResult.DatasourceAccessFailed;
      }
    }

    #region IAccessZoneTreeNodeViewPresenter Members

    public override TreeNodeImage[] GetUsedNodeImages()
    {
      return _usedNodeImages;
    }

    #endregion

    #region IAccessZoneTreeNodeViewPresenter Members

    /// <summary>
    /// Typed view over base.View. The setter stores into the base property, so both views always
    /// refer to the same object.
    /// </summary>
    public IAccessZoneTreeNodeView View
    {
      get
      {
        return (IAccessZoneTreeNodeView)base.View;
      }
      set
      {
        base.View = value;
      }
    }

    #endregion

    #region IAccessZoneTreeNodeViewPresenterActions Members
    /// <summary>
    /// Refreshes through the current state object before returning NodeData, so the caller receives
    /// data reloaded according to that state.
    /// </summary>
    public TreeNodeData GetNodeData()
    {
      CurrentState.UpdateViewFromDatasource();
      return NodeData;
    }

    #endregion

    /// <summary>
    /// Identifies this node as an access zone. This is the code OnExecuteRemoteCommand passes to
    /// the remote-command dialog.
    /// </summary>
    public override short SystemObjectCode
    {
      get
      {
        return (short)Dratara.Racs.Domain.MainModule.SystemObjectCode.AccessZone;
      }
    }

    private void InitCommandStates()
    {
      RemoteCommandState = CommandState.Disabled;
      ShowOccupancyAccessZoneCommandState = CommandState.Disabled;
    }

    /// <summary>
    /// Connects each command to its execute and state-query handlers, then registers both commands
    /// with the command source adapter.
    /// </summary>
    private void BindCommands()
    {
      ICommandManager commandMngr = Services.GetService<ICommandManager>();

      ICommand remoteCommand = commandMngr.GetCommand(Dratara.Racs.Application.Commands.Command.ACAccessZoneRemoteCommand);
      ICommand showOccupancyAccessZoneCommand = commandMngr.GetCommand(Dratara.Racs.Application.Commands.Command.ShowOccupancyAccessZone);

      CommandTargetBindings.AddBinding(remoteCommand, RemoteCommandExecuteHandler, RemoteCommandStateQueryHandler);
      CommandTargetBindings.AddBinding(showOccupancyAccessZoneCommand, ShowAccessZoneOccupancyExecuteHandler, ShowAccessZoneOccupancyStateQueryHandler);
      CommandSourceAdapter.AddBinding(remoteCommand);
      CommandSourceAdapter.AddBinding(showOccupancyAccessZoneCommand);
    }

    /// <summary>
    /// True only when neither the zone's access controller nor that controller's network is
    /// disabled. It dereferences _accessZone and its controller, so both must be loaded.
    /// </summary>
    public bool IsParentControllerActive
    {
      get
      {
        return !_accessZone.AccessController.Disable && !_accessZone.AccessController.Network.Disable;
      }
    }
    /// <summary>
    /// Written by RemoteCommandDialogResultCallback and read in OnExecuteRemoteCommand.
    /// </summary>
    private EditViewDialogResult _modalRemoteCommandViewResult;
  }
}
