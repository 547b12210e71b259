/*
 * Presents the tree node that lists the communication servers assigned to an organization, and
 * lets the user assign more through a modal dialog. The constructor enables the assign command,
 * binds it to this presenter's handlers, creates the assigning state and builds the node image
 * list. Running the command passes control to the current state, which calls
 * ShowModalAssigningAccessCommunicationServersView to get the dialog result and the last assigned
 * row id. The data methods read the server list through IRacsOrganizationsService and fill
 * NodeData or ChildNodesData. If one of them throws, the exception is stored in LastException and
 * the method reports Fault instead of propagating it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Racs.Application.Presenters.TreeView
{
  /// <summary>
  /// The presenter passes itself three times to each state constructor, so it acts as the FSM, the
  /// action set and the command-state source for its own states.
  /// </summary>
  public class
    RootOrganizationCommunicationServersTreeNodeViewPresenter : RootTreeNodeViewPresenter
      <IRootOrganizationCommunicationServersTreeNodeView>,
      IRootOrganizationCommunicationServersTreeNodeViewPresenter, IRootOrganizationCommunicationServersTreeNodeViewEvents
  {
    /// <summary>
    /// Built once in the constructor and returned as-is by GetUsedNodeImages, and the ImageKey in
    /// the node data selects from these keys.
    /// </summary>
    private readonly TreeNodeImage[] _usedNodeImages;
    /// <summary>
    /// Written only by AssignDialogResultCallback and read right after ShowDialog returns, so the
    /// value returned is whatever the callback last stored.
    /// </summary>
    private AssignViewDialogResult _modalAssignViewResult;
    private const string ACCESS_COMMUNICATION_SERVER_FOLDER_IMAGE_KEY = "communication_server";
    private const string ACCESS_COMMUNICATION_SERVER_ASSIGN_IMAGE_KEY = "communication_server";

    public RootOrganizationCommunicationServersTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services,
                                                                     string viewRunParameters) : base(services,
                                                                                                      viewRunParameters)

    {
      // The command state is set before binding so that the first state query reports Enabled
      // rather than the enum's default value.
      InitCommandStates();
      BindCommands();
      CreateStates();

      _usedNodeImages = new TreeNodeImage[]
      {
        new TreeNodeImage()
        {
          Image = GetSystemImageService().GetRasterSystemObjectImage(2134),
          Key = ACCESS_COMMUNICATION_SERVER_FOLDER_IMAGE_KEY
        },
        new TreeNodeImage()
        {
          Image = GetSystemImageService().GetRasterSystemObjectImage(2134),
          Key = ACCESS_COMMUNICATION_SERVER_ASSIGN_IMAGE_KEY
        }
      };
    }

    private void InitCommandStates()
    {
      AssignAccessCommunicationServersCommandState = CommandState.Enabled;
    }

    private void BindCommands()
    {
      // The command is registered both as a target, which routes execute and state-query events to
      // the handlers below, and with the source adapter.
      ICommandManager commandManager = Services.GetService<ICommandManager>();

      ICommand assignAccessCommunicationServersCommand =
        commandManager.GetCommand(2231);

      CommandTargetBindings.AddBinding(assignAccessCommunicationServersCommand, AssignAccessCommunicationServersCommandExecuteHandler,
                                       AssignAccessCommunicationServersCommandStateQueryHandler);

      CommandSourceAdapter.AddBinding(assignAccessCommunicationServersCommand);
    }

    /// <summary>
    /// If the current state does not implement the node-specific state interface, nothing runs, but
    /// the event is still marked as handled.
    /// </summary>
    private void AssignAccessCommunicationServersCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
    {
      (CurrentState as IRootOrganizationCommunicationServersTreeNodeViewState)?.OnAssignAccessCommunicationServersCommand();

      e.Handled = true;
    }

    private void AssignAccessCommunicationServersCommandStateQueryHandler(object sender, CommandStateEventArgs e)
    {
      e.CommandState = AssignAccessCommunicationServersCommandState;
      e.Handled = true;
    }

    /// <summary>
    /// Only the assigning state is built here, because the idle state comes from the
    /// CreateRootTreeNodeViewIdleState override.
    /// </summary>
    private void CreateStates()
    {
      StateAssigningAccessCommunicationServers = CreateOrganizationAssignAccessCommunicationServerViewState();
    }

    private IRootTreeNodeViewState CreateOrganizationAssignAccessCommunicationServerViewState()
    {
      return new RootOrganizationCommunicationServersTreeNodeViewAssigningAccessCommunicationServerState(this, this,
                                                                                                        this);
    }

    protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
    {
      return new RootOrganizationCommunicationServersTreeNodeViewIdleState(this, this, this);
    }

    /// <summary>
    /// The view's node id is cast to int and used as the organization id. ChildNodesCount falls
    /// back to 0 when the service returns null, so three assigned servers give a count of 3 and
    /// null gives 0.
    /// </summary>
    public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
    {
      IServerProxy serverProxy = Services.GetService<IServerProxy>();
      IRacsOrganizationsService organizationsService = serverProxy.GetService<IRacsOrganizationsService>();

      try
      {
        int organizationId = (int)((IBaseTreeNodeView)View).GetNodeId();

        IList<OrganizationCommunicationServer> communicationServers =
          organizationsService.GetCommunicationServers(organizationId);

        NodeData = new TreeNodeData()
        {
          Caption = SystemObjectNames.CommunicationServerPlural,
          ChildNodesCount = communicationServers != null ? communicationServers.Count : 0,
          Id = organizationId,
          ImageKey = ACCESS_COMMUNICATION_SERVER_FOLDER_IMAGE_KEY,
          ViewType = typeof(IRootOrganizationCommunicationServersTreeNodeView)
        };

        return GetDataFromDatasourceResult.Ok;
      }
      catch (Exception exception)
      {
        LastException = exception;
        return GetDataFromDatasourceResult.Fault;
      }
    }

    /// <summary>
    /// Adding through a modal view is not offered for this node, and assignment is the only route.
    /// </summary>
    public override AddViewDialogResult ShowModalAddingView()
    {
      throw new NotSupportedException();
    }

    /// <summary>
    /// LastAddedRowId names the row to load, and the caption is the server name prefixed with the
    /// entity's ID. If the lookup or the caption step throws, only LastException is set,
    /// base.AddChildNodeAndSelectIt is never reached, and no node is added.
    /// </summary>
    public override void AddChildNodeAndSelectIt()
    {
      IServerProxy serverProxy = Services.GetService<IServerProxy>();
      IRacsOrganizationsService organizationsService = serverProxy.GetService<IRacsOrganizationsService>();

      try
      {
        OrganizationCommunicationServer communicationServerEntity =
          organizationsService.GetOrganizationCommunicationServerById(LastAddedRowId);

        NodeData = new TreeNodeData
        {
          Caption = communicationServerEntity.CommunicationServer.Name.PrefixWith(communicationServerEntity.ID),
          ChildNodesCount = 0,
          Id = communicationServerEntity.ID,
          ImageKey = ACCESS_COMMUNICATION_SERVER_ASSIGN_IMAGE_KEY,
          ViewType = typeof(ICommunicationServerTreeNodeView),
          ParentIdentity = communicationServerEntity.OrganizationID
        };

        base.AddChildNodeAndSelectIt();
      }
      catch (Exception exception)
      {
        LastException = exception;
      }
    }

    public override void ShowDocumentView()
    {
      //no document
    }

    /// <summary>
    /// Each child node's Id is the organization-server row ID, while its caption is prefixed with
    /// CommunicationServerID. Every child is given ParentIdentity set to the organization id and
    /// zero children of its own.
    /// </summary>
    public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
    {
      IServerProxy serverProxy = Services.GetService<IServerProxy>();
      IRacsOrganizationsService organizationsService = serverProxy.GetService<IRacsOrganizationsService>();

      try
      {
        int organizationId = (int)((IBaseTreeNodeView)View).GetNodeId();

        List<OrganizationCommunicationServer> organizationCommunicationServers =
          organizationsService.GetCommunicationServers(organizationId).ToList();

        ChildNodesData =
          organizationCommunicationServers.ConvertAll<TreeNodeData>(
            organizationCommunicationServer => new TreeNodeData()
            {
              Caption = organizationCommunicationServer.CommunicationServer.Name.PrefixWith(
                organizationCommunicationServer.CommunicationServerID),
              ChildNodesCount = 0,
              Id = organizationCommunicationServer.ID,
              ImageKey = ACCESS_COMMUNICATION_SERVER_ASSIGN_IMAGE_KEY,
              ViewType = typeof(IOrganizationCommunicationServerTreeNodeAssignView),
              ParentIdentity = organizationId,
            }).ToArray();

        return GetDataFromDatasourceResult.Ok;
      }
      catch (Exception exception)
      {
        LastException = exception;
        return GetDataFromDatasourceResult.Fault;
      }
    }

    public override TreeNodeImage[] GetUsedNodeImages()
    {
      return _usedNodeImages;
    }

    /// <summary>
    /// Hides the base View with the typed node view by casting base.View on each read.
    /// </summary>
    public new IRootOrganizationCommunicationServersTreeNodeView View
    {
      get { return (IRootOrganizationCommunicationServersTreeNodeView)base.View; }
      set { base.View = value; }
    }

    /// <summary>
    /// The current state refreshes NodeData from the datasource before it is returned, so callers
    /// always get freshly loaded data.
    /// </summary>
    public TreeNodeData GetNodeData()
    {
      ((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();
      return NodeData;
    }

    public override short SystemObjectCode
    {
      get { return 2; }
    }

    public void OnAssignAccessCommunicationServersCommand()
    {
      (CurrentState as IRootOrganizationCommunicationServersTreeNodeViewState)?.OnAssignAccessCommunicationServersCommand();
    }

    /// <summary>
    /// The dialog presenter is created with the organization id as its run parameter and receives
    /// the same id in AssignViewParameters. Only when the stored result is Ok does the last of
    /// AssignedRowIds become LastAddedRowId, which AddChildNodeAndSelectIt later loads.
    /// </summary>
    public AssignViewDialogResult ShowModalAssigningAccessCommunicationServersView()
    {
      int organizationId = (int)((IBaseTreeNodeView)View).GetNodeId();

      var viewPresenterManager = Services.GetService<IViewPresenterManager>();

      IOrganizationCommunicationServerAssignViewPresenter organizationCommunicationServerAssignViewPresenter = viewPresenterManager.CreatePresenterInstance<IOrganizationCommunicationServerAssignViewPresenter>($"{organizationId}");
      organizationCommunicationServerAssignViewPresenter.ShowDialog((result) => AssignDialogResultCallback(result),
                                                                   new AssignViewParameters(){Id = organizationId});

      if (_modalAssignViewResult == AssignViewDialogResult.Ok)
        LastAddedRowId = organizationCommunicationServerAssignViewPresenter.AssignedRowIds.Last();

      return _modalAssignViewResult;
    }

    /// <summary>
    /// The callback receives its result as object, and an unboxing cast turns it into
    /// AssignViewDialogResult.
    /// </summary>
    private void AssignDialogResultCallback(object result)
    {
      _modalAssignViewResult = (AssignViewDialogResult)result;
    }

    /// <summary>
    /// The standard assigning message is combined with LastException, so the text shows the failure
    /// recorded by the most recent data call.
    /// </summary>
    public void ShowAssigningError()
    {
      string errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
      ((IBaseTreeNodeView) View).ParentTreeView.ShowError(errorText);
    }

    /// <summary>
    /// Read by the command state-query handler on every query.
    /// </summary>
    public CommandState AssignAccessCommunicationServersCommandState { get; set; }

    public IRootTreeNodeViewState StateAssigningAccessCommunicationServers { get; private set; }

    /// <summary>
    /// The server is asked for the sort parameter on every read. The result is true only when the
    /// configured navigation sort field is Name.
    /// </summary>
    protected override bool SortChildsByCaption
    {
      get
      {
        IServerProxy serverProxy = Services.GetService<IServerProxy>();
        ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();

        SortByField sortBy = systemParametersService.GetNavigationTreeSortByField();

        return sortBy == SortByField.Name;
      }
    }
  }
}
