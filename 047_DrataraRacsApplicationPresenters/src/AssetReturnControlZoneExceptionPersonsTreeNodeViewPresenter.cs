/*
 * Presenter for the tree node that lists the exception persons of an asset return control zone. It
 * loads the node and its child persons from the zone proxy service and opens the dialog that
 * assigns persons. The class implements its own state-machine, actions and command-states
 * interfaces, so it passes itself three times to every state it creates. The states write
 * AssignExceptionPersonCommandState, and the bound query handler reports it to the command
 * manager. Data failures are kept in LastException and later turned into error text for display or
 * logging.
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
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
  public class
    AssetReturnControlZoneExceptionPersonsTreeNodeViewPresenter : RootTreeNodeViewPresenter<
      IAssetReturnControlZoneExceptionPersonsTreeNodeView>, IAssetReturnControlZoneExceptionPersonsTreeNodeViewPresenter, IAssetReturnControlZoneExceptionPersonsTreeNodeViewEvents
  {
    /// <summary>
    /// Built once in the constructor with a single entry keyed "person", the ImageKey that every
    /// node built here uses.
    /// </summary>
    private readonly TreeNodeImage[] _usedNodeImages;
    private AddViewDialogResult _modalAddingViewResult;
    /// <summary>
    /// Holds the result most recently stored by AssignDialogResultCallback.
    /// </summary>
    private AssignViewDialogResult _modalAssignViewResult;
    /// <summary>
    /// Set by GetNodeDataFromDatasource and used as ParentIdentity when a child is added, so node
    /// data must be loaded before AddChildNodeAndSelectIt runs.
    /// </summary>
    private int _assetReturnControlZoneId;
    private const string ACCESS_USER_PERSON_IMAGE_KEY = "person";
    public AssetReturnControlZoneExceptionPersonsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services,
      string viewRunParameters) : base(services, viewRunParameters)
    {
      // Command states are set before the bindings and states exist, so the assign command reports
      // Excluded from the first query.
      InitCommandStates();
      BindCommands();
      CreateStates();

      _usedNodeImages = new[]
      {
        new TreeNodeImage()
        {
          Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)CommonSystemObjects.AccessUserPerson),
          Key = ACCESS_USER_PERSON_IMAGE_KEY
        }
      };
    }

    private void InitCommandStates()
    {
      // The command stays Excluded until an updating state sees an editable node selected.
      AssignExceptionPersonCommandState = CommandState.Excluded;
    }

    private void BindCommands()
    {
      var commandManager = Services.GetService<ICommandManager>();
      var assignCommand = commandManager.GetCommand((short)CommonCommands.AssignExceptionPerson);

      // Binds this presenter's execute and state-query handlers to the shared assign command.
      CommandTargetBindings.AddBinding(assignCommand, AssignCommandExecuteHandler, AssignCommandStateQueryHandler);
      CommandSourceAdapter.AddBinding(assignCommand);
    }

    #region Class Event Handlers

    private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
    {
      // The handler only marks the event handled and does not switch states itself.
      e.Handled = true;
    }

    private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
    {
      // Reports whatever the states last stored: Enabled or Excluded, depending on the selected
      // node.
      e.CommandState = AssignExceptionPersonCommandState;
      e.Handled = true;
    }

    #endregion

    #region Class Helper Methods

    private void CreateStates()
    {
      StateAssigningExceptionPersons = CreateAssetReturnControlZoneAssigningEntryExceptionPersonsViewState();
    }

    private IRootTreeNodeViewState CreateAssetReturnControlZoneAssigningEntryExceptionPersonsViewState()
    {
      // The presenter is passed as FSM, actions and command states alike.
      return new AssetReturnControlZoneExceptionPersonsTreeNodeViewAssigningExceptionPersonState(this, this, this);
    }

    #endregion

    #region Overriden Treenode Presenter

    protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
    {
      return new AssetReturnControlZoneExceptionPersonsTreeNodeViewIdleState(this, this, this);
    }

    protected override IRootTreeNodeViewState CreateRootTreeNodeViewUpdatingNodeViewState()
    {
      return new AssetReturnControlZoneExceptionPersonsTreeNodeViewUpdatingNodeViewState(this, this, this);
    }

    public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
    {
      var serverProxy = Services.GetService<IServerProxy>();
      var service = serverProxy.GetService<IAssetReturnControlZoneProxyService>();

      try
      {
        _assetReturnControlZoneId = (int)View.GetNodeId();
        IList<AccessUserPerson> list = service.GetPersons(_assetReturnControlZoneId);
        // A null list gives zero child nodes; otherwise the count is the number of persons, so
        // three persons give ChildNodesCount 3.
        NodeData = new TreeNodeData()
        {
          Caption = AccessConfigurationTreeViewLocalization.TreeNodeExceptionPersonsText,
          ChildNodesCount = list == null ? 0 : list.Count,
          Id = _assetReturnControlZoneId,
          ImageKey = ACCESS_USER_PERSON_IMAGE_KEY,
          ViewType = typeof(IAssetReturnControlZoneExceptionPersonsTreeNodeView)
        };

        return GetDataFromDatasourceResult.Success;
      }
      catch (Exception exception)
      {
        // The exception is not rethrown; it stays in LastException for ShowAssigningError and
        // LogAssigningError.
        LastException = exception;
        return GetDataFromDatasourceResult.Error;
      }
    }

    public override AddViewDialogResult ShowModalAddingView()
    {
      // Adding opens no dialog here and is always reported as successful.
      return AddViewDialogResult.Successful;
    }

    #endregion

    public AssignViewDialogResult ShowModalAssigningExceptionPersonsView()
    {
      // The node id serves both as the string key for the presenter instance and as the Id dialog
      // parameter.
      var currentId = (int)View.GetNodeId();

      var viewPresenterManager = Services.GetService<IViewPresenterManager>();
      var presenter = viewPresenterManager.CreatePresenterInstance<IAssetReturnControlZoneAccessUserPersonAssignViewPresenter>(currentId.ToString());

      presenter.ShowDialog(AssignDialogResultCallback, new AssignViewParameters
      {
        Id = currentId
      });

      // The value is current only if ShowDialog invokes the callback before it returns.
      return _modalAssignViewResult;
    }

    private void AssignDialogResultCallback(object result)
    {
      // A result of any other type makes this cast throw InvalidCastException.
      _modalAssignViewResult = (AssignViewDialogResult)result;
    }

    public void ShowAssigningError()
    {
      // Combines the standard assigning message with LastException; LogAssigningError builds the
      // same text for the logger instead of the tree view.
      string errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
      View.ParentTreeView.ShowError(errorText);
    }

    public void LogAssigningError()
    {
      string errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);

      Logger.Error(errorText);
    }

    #region Overriden Leaf Node Methods

    public override void AddChildNodeAndSelectIt()
    {
      var serverProxy = Services.GetService<IServerProxy>();
      var service = serverProxy.GetService<IAccessUserPersonProxyService>();

      try
      {
        // Looks up the person by LastAddedRowId; the caption prefixes the person's string value
        // with its ID, and the parent is the cached zone id.
        var accessUserPerson = service.GetListItemById(LastAddedRowId);
        NodeData = new TreeNodeData
        {
          Caption = accessUserPerson.StringValue().PrefixWith(accessUserPerson.ID),
          ChildNodesCount = 0,
          Id = accessUserPerson.ID,
          ImageKey = ACCESS_USER_PERSON_IMAGE_KEY,
          ViewType = typeof(IAssetReturnControlZoneExceptionPersonTreeNodeAssignView),
          ParentIdentity = _assetReturnControlZoneId
        };

        // NodeData now holds the new child's data when the base method runs.
        base.AddChildNodeAndSelectIt();
      }
      catch (Exception exception)
      {
        // On failure only LastException is set; the child is not added and no error is shown here.
        LastException = exception;
      }
    }

    public override void ShowDocumentView()
    {
    }

    #endregion

    public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
    {
      var serverProxy = Services.GetService<IServerProxy>();
      var service = serverProxy.GetService<IAssetReturnControlZoneProxyService>();

      try
      {
        var assetReturnControlZoneId = (int)View.GetNodeId();
        // Unlike the node query, a null result makes ToList throw ArgumentNullException, which
        // ends as an Error result.
        var persons = service.GetPersons(assetReturnControlZoneId).ToList();
        // Each person becomes a leaf node with its name prefixed by its ID, parented to the zone
        // id.
        ChildNodesData = persons.ConvertAll(
         person => new TreeNodeData()
         {
           Caption = person.Name.PrefixWith(person.ID),
           ChildNodesCount = 0,
           Id = person.ID,
           ImageKey = ACCESS_USER_PERSON_IMAGE_KEY,
           ViewType = typeof(IAssetReturnControlZoneExceptionPersonTreeNodeAssignView),
           ParentIdentity = assetReturnControlZoneId
         }).ToArray();

        return GetDataFromDatasourceResult.Success;
      }
      catch (Exception exception)
      {
        LastException = exception;
        return GetDataFromDatasourceResult.Error;
      }
    }

    public override TreeNodeImage[] GetUsedNodeImages()
    {
      return _usedNodeImages;
    }

    public new IAssetReturnControlZoneExceptionPersonsTreeNodeView View
    {
      // Hides the base View with the typed interface; the getter casts, and the setter stores the
      // value untyped.
      get { return (IAssetReturnControlZoneExceptionPersonsTreeNodeView)base.View; }
      set { base.View = value; }
    }

    public TreeNodeData GetNodeData()
    {
      // Asks the current state to update from the data source, then returns NodeData as it stands
      // after that call.
      CurrentState.UpdateViewFromDatasource();

      return NodeData;
    }

    public override short SystemObjectCode
    {
      get { return (short)CommonSystemObjects.AssetReturnControlZoneExceptionPersons; }
    }

    /// <summary>
    /// The as-cast yields null when the current state lacks this interface, and the call then
    /// throws NullReferenceException.
    /// </summary>
    public void OnAssignExceptionPersonCommand()
    {
      (CurrentState as IAssetReturnControlZoneExceptionPersonsTreeNodeViewState).OnAssignExceptionPersonCommand();
    }

    public CommandState AssignExceptionPersonCommandState { get; set; }
    public IRootTreeNodeViewState StateAssigningExceptionPersons { get; private set; }
    protected override bool SortChildsByCaption
    {
      get
      {
        // Queried on every read, without caching; the result is true only when the configured sort
        // field is Name.
        var serverProxy = Services.GetService<IServerProxy>();
        var service = serverProxy.GetService<ISystemParametersService>();
        SortByField fieldId = service.GetNavigationTreeSortByField();

        bool result = fieldId == SortByField.Name;

        return result;
      }
    }
  }
}
