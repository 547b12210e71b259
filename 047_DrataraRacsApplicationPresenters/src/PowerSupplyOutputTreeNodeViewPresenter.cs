/*
 * Presents one leaf node in a tree for a PowerSupplyOutput record, loaded through
 * IPowerSupplyProxyService from the server proxy. Loading builds a TreeNodeData with no children,
 * the output's ID as node ID and the owning power supply's ID as parent, and stores it in the
 * inherited NodeData. Deleting first asks the user to confirm, then calls
 * RemoveAssignedPowerSupplyOutput on the parent power supply. Editing opens a modal edit presenter
 * whose result comes back through a callback into a field. Failures are caught, kept in
 * LastException and reported as result codes instead of being rethrown.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
  using System;
  using Dratara.Application.Presenters.Core;
  using Dratara.Application.Presenters.StandardView.Core;
  using Dratara.Application.Presenters.TreeView.Core;
  using Dratara.Application.Services.Core;
  using Dratara.Application.Services.Core.ServerProxy;
  using Dratara.Application.Views.TreeView.Core;
  using Dratara.Infrastructure.Data.Concurrency;
  using Dratara.Infrastructure.Data.Transaction;
  using Dratara.Infrastructure.Utils.Extensions;
  using Dratara.Racs.Application.Presenters.StandardView;
  using Dratara.Racs.Application.Presenters.StandardView.Common;
  using Dratara.Racs.Application.Services.Data;
  using Dratara.Racs.Application.Views.TreeView;
  using Dratara.Racs.Domain.MainModule.Entities;
  using Dratara.Application.Commands.CommandManager;
  using Dratara.Application.Commands;

  public class PowerSupplyOutputTreeNodeViewPresenter : TreeNodeViewPresenter<IPowerSupplyOutputTreeNodeView>, IPowerSupplyOutputTreeNodeViewPresenter, IPowerSupplyOutputTreeNodeViewEvents
  {
    private const string OUTPUT_IMAGE_KEY = "output";

    /// <summary>
    /// Built once in the constructor and returned as-is by GetUsedNodeImages; its key matches the
    /// ImageKey set on each NodeData this class builds, so the node's icon can be resolved by that
    /// key.
    /// </summary>
    private readonly TreeNodeImage[] _usedNodeImages;

    /// <summary>
    /// Written by EditDialogResultCallback and read by ShowModalEditingView right after ShowDialog
    /// returns; it keeps its last value between edits.
    /// </summary>
    private EditViewDialogResult _modalEditingViewResult;

    public PowerSupplyOutputTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
      : base(services, viewRunParameters)
    {
      this._usedNodeImages = new TreeNodeImage[]
      {
        new TreeNodeImage{ Image = GetSystemImageService().GetRasterSystemObjectImage((short)1050), Key = OUTPUT_IMAGE_KEY },
      };
    }

    /// <summary>
    /// The edit and delete commands are looked up by code from the ICommandManager service on each
    /// call rather than cached.
    /// </summary>
    protected override ICommand GetEditCommand()
    {
      ICommandManager commandManager = Services.GetService<ICommandManager>();
      return commandManager.GetCommand((short)1040);
    }

    protected override ICommand GetDeleteCommand()
    {
      ICommandManager commandManager = Services.GetService<ICommandManager>();
      return commandManager.GetCommand((short)1060);
    }

    public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
    {
      IServerProxy serverProxy = this.Services.GetService<IServerProxy>();
      IPowerSupplyProxyService dataService = serverProxy.GetService<IPowerSupplyProxyService>();

      try
      {
        // The view supplies the node's ID, and the record is then read again from the server, so
        // the caption reflects the current data.
        int outputId            = (int) View.GetNodeId();
        PowerSupplyOutput powerSupplyOutput        = dataService.GetPowerSupplyOutputById(outputId);

        if (powerSupplyOutput != null)
        {
          NodeData = new TreeNodeData
          {
            Caption         = GetNodeCaption(powerSupplyOutput),
            ChildNodesCount = 0,
            Id              = powerSupplyOutput.ID,
            ImageKey        = OUTPUT_IMAGE_KEY,
            ViewType        = typeof(IPowerSupplyOutputTreeNodeView),
            ParentIdentity  = powerSupplyOutput.PowerSupplyID,
            Entity          = powerSupplyOutput.Output
          };
          return GetDataFromDatasourceResult.Success;
        }
        else
        {
          // A missing record is reported without touching NodeData, so the previous node data
          // stays in place.
          return GetDataFromDatasourceResult.RecordNotFound;
        }
      }
      catch (Exception ex)
      {
        // Any exception thrown while reading the record or building the node data ends here, and
        // NodeData is left unchanged.
        this.LastException = ex;
        return GetDataFromDatasourceResult.FailedToAccessService;
      }
    }

    /// <summary>
    /// Reads Output.Name, so the record must come with its Output loaded; the name is combined with
    /// OutputID through the PrefixWith extension.
    /// </summary>
    private string GetNodeCaption(PowerSupplyOutput powerSupplyOutput)
    {
      return powerSupplyOutput.Output.Name.PrefixWith(powerSupplyOutput.OutputID);
    }

    /// <summary>
    /// Removal goes through the parent power supply, whose ID comes from the view; if that power
    /// supply no longer exists, the result is RecordNotFound and nothing is removed.
    /// </summary>
    public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
    {
      IServerProxy serverProxy = this.Services.GetService<IServerProxy>();
      IPowerSupplyProxyService dataService = serverProxy.GetService<IPowerSupplyProxyService>();
      try
      {
        int outputId            = (int) View.GetNodeId();
        int powerSupplyId       = (int) View.GetParentNodeId();

        PowerSupply powerSupply = dataService.GetById(powerSupplyId);
        if (powerSupply != null)
        {
          // The operator is set on the parent before the removal call, so the change carries the
          // current user.
          powerSupply.ModificationInfo.UpdatedBy = CurrentOperator.ID;
          dataService.RemoveAssignedPowerSupplyOutput(powerSupply, outputId);
          // Set only on success, so callers can find the removed node by its ID.
          this.LastDeletedRowId = outputId;
          return DeleteSelectedRowDataFromDatasourceResult.Success;
        }
        else
        {
          return DeleteSelectedRowDataFromDatasourceResult.RecordNotFound;
        }
      }
      catch (OptimisticConcurrencyException ex)
      {
        this.LastException = ex;
        return DeleteSelectedRowDataFromDatasourceResult.ConcurrentUpdateDetected;
      }
      catch (DatabaseDeleteTransactionException ex)
      {
        this.LastException = ex;
        return DeleteSelectedRowDataFromDatasourceResult.DeleteConcurrencyConflict;
      }
      catch (UnlinkRelatedObjectsException ex)
      {
        this.LastException = ex;
        return DeleteSelectedRowDataFromDatasourceResult.TryingDeleteObjectWithRelatedObjects;
      }
      catch (Exception ex)
      {
        this.LastException = ex;
        return DeleteSelectedRowDataFromDatasourceResult.FailedToAccessService;
      }
    }

    /// <summary>
    /// Does no work and always returns FailedToAccessService.
    /// </summary>
    public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
    {
      return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.FailedToAccessService;
    }

    /// <summary>
    /// No adding dialog is shown; Success is returned at once, so the add flow goes on to
    /// AddChildNodeAndSelectIt with the current LastAddedRowId.
    /// </summary>
    public override AddViewDialogResult ShowModalAddingView()
    {
      return AddViewDialogResult.Success;
    }

    public override void AddChildNodeAndSelectIt()
    {
      IServerProxy serverProxy = this.Services.GetService<IServerProxy>();
      IPowerSupplyProxyService dataService = serverProxy.GetService<IPowerSupplyProxyService>();
      try
      {
        // If no record is found, GetNodeCaption throws, and that exception is caught below, so the
        // base method is not called and no node is added.
        PowerSupplyOutput powerSupplyOutput = dataService.GetPowerSupplyOutputById(this.LastAddedRowId);
        NodeData = new TreeNodeData
        {
            Caption         = GetNodeCaption(powerSupplyOutput),
            ChildNodesCount = 0,
            Id              = powerSupplyOutput.ID,
            ImageKey        = OUTPUT_IMAGE_KEY,
            ViewType        = typeof(IPowerSupplyOutputTreeNodeView),
            ParentIdentity  = powerSupplyOutput.PowerSupplyID,
            Entity          = powerSupplyOutput.Output
        };
        // NodeData is assigned first, so it is already in place when the base implementation runs.
        base.AddChildNodeAndSelectIt();
      }
      catch (Exception ex)
      {
        // Nothing is rethrown; the caller sees no node added and can inspect LastException.
        this.LastException = ex;
      }
    }

    /// <summary>
    /// The result is Yes only when the user confirms the localized removal message; any other
    /// answer maps to No.
    /// </summary>
    public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
    {
      IViewLoader viewLoader = this.Services.GetService<IViewLoader>();
      bool accepted = viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedPowerSupplyOutputConfirmation, StandardMessageBoxTitles.Confirmation);
      return accepted ? AcceptQueryMessageDialogResult.Yes : AcceptQueryMessageDialogResult.No;
    }

    public override EditViewDialogResult ShowModalEditingView()
    {
      // The node ID serves both as the presenter instance key, as a string, and as the Id in the
      // edit parameters.
      int PowerSupplyOutputId = (int) View.GetNodeId();
      IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
      IPowerSupplyOutputEditViewPresenter presenter = viewPresenterManager.CreatePresenterInstance<IPowerSupplyOutputEditViewPresenter>(PowerSupplyOutputId.ToString());
      presenter.ShowDialog(
                new DialogResultCallback(this.EditDialogResultCallback),
                new EditViewParameters { Id = PowerSupplyOutputId },
                null);

      // The field is read right after ShowDialog, so this relies on the callback having run during
      // the modal dialog; LastUpdatedRowId changes only on Success.
      if (_modalEditingViewResult == EditViewDialogResult.Success)
          this.LastUpdatedRowId = PowerSupplyOutputId;
      return _modalEditingViewResult;
    }

    private void EditDialogResultCallback(object result)
    {
      // The boxed result is cast directly, so a value of any other type would throw
      // InvalidCastException here.
      this._modalEditingViewResult = (EditViewDialogResult)result;
    }

    public override void ShowDocumentView()
    {
    }

    /// <summary>
    /// Returns Success without querying anything, which matches the ChildNodesCount of 0 set in
    /// NodeData.
    /// </summary>
    public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
    {
      try
      {
        // Never has any child nodes
        return GetDataFromDatasourceResult.Success;
      }
      catch (Exception ex)
      {
        this.LastException = ex;
        return GetDataFromDatasourceResult.FailedToAccessService;
      }
    }

    public override TreeNodeImage[] GetUsedNodeImages()
    {
      return this._usedNodeImages;
    }

    /// <summary>
    /// Hides the base View with a typed one; the getter casts, so a view of another type assigned
    /// through the base would throw on read.
    /// </summary>
    public new IPowerSupplyOutputTreeNodeView View
    {
      get { return (IPowerSupplyOutputTreeNodeView)base.View; }
      set { base.View = value; }
    }

    /// <summary>
    /// Calls CurrentState.UpdateViewFromDatasource before returning, so callers get whatever that
    /// update leaves in NodeData rather than an earlier value.
    /// </summary>
    public TreeNodeData GetNodeData()
    {
      CurrentState.UpdateViewFromDatasource();
      return NodeData;
    }

    /// <summary>
    /// A fixed code, the same for every instance of this presenter.
    /// </summary>
    public override short SystemObjectCode
    {
      get { return 1083; }
    }
  }
}
