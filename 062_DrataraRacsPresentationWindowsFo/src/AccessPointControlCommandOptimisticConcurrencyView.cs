/*
 * Shows an access point control command in a Windows Forms grid when an optimistic concurrency
 * conflict occurs, with one row each for the original, current and stored versions. The
 * constructor builds two lookup editors that turn control command IDs and function codes into
 * readable text. Callers fill those editors through FillControlCommands and FillFunctions.
 * FillControls tags the three versions and binds them as the grid's rows. InitGridColumns reads
 * the caption properties when it runs, so they need values by then.
 */
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
  public class AccessPointControlCommandOptimisticConcurrencyView : OptimisticConcurrencyView, IAccessPointControlCommandOptimisticConcurrencyView
  {
    #region Fields

    /// <summary>
    /// Lookup editor for the ControlCommandID column: it stores ID, displays Name, and gets its
    /// list from FillControlCommands.
    /// </summary>
    private RepositoryItemLookUpEdit _controlCommandRepositoryItem;
    /// <summary>
    /// Lookup editor for the FunctionCode column: it stores Code, displays CodeAndName, and gets
    /// its list from FillFunctions.
    /// </summary>
    private RepositoryItemLookUpEdit _functionRepositoryItem;
    /// <summary>
    /// Designer container, released in Dispose only when the view is being disposed explicitly.
    /// </summary>
    private System.ComponentModel.IContainer components;

    #endregion

    #region Constructors

    public AccessPointControlCommandOptimisticConcurrencyView()
    {
      InitializeComponent();

      // The dropdown shows two columns with widths 20 and 80, so ID stays narrow beside the name.
      _controlCommandRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID")
        .AddColumn("ID", "ID", 20)
        .AddColumn("Name", GridColumnControlCommandRepositoryItemNameCaption, 80);

      // The dropdown has a single unlabeled column, so its header row is hidden.
      _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code")
        .AddColumn("CodeAndName", "")
        .ShowHeader(false);
    }

    #endregion

    #region Public Properties

    public string GridColumnControlCommandCaption { get; set; }
    public string GridColumnControlCommandRepositoryItemNameCaption { get; set; }

    public string GridColumnFunctionCaption { get; set; }
    public string GridColumnFunctionRepositoryItemNameCaption { get; set; }
    public string GridColumnFunctionRepositoryItemNameCode { get; set; }

    public string GridColumnRaiseEventsCaption { get; set; }
    public string GridColumnCheckAuthorizationForAccessPointCaption { get; set; }
    public string GridColumnAuthenticationRequiredCaption { get; set; }
    public string GridColumnCheckAuthorizationForFunctionParameterCaption { get; set; }
    public string GridColumnCheckAuthorizationForObjectCaption { get; set; }
    public string GridColumnParameterTypeCaption { get; set; }
    public string GridColumnParameterValueCaption { get; set; }
    public string GridColumnLogicFunctionCaption { get; set; }

    #endregion

    #region Inherited IGridControlView Methods, Properties & Events

    /// <summary>
    /// Columns are added in visible order 1 to 8 and bound by field name to the row objects. Only
    /// the first two use lookup editors; without them those cells would show raw IDs and codes.
    /// </summary>
    protected override void InitGridColumns()
    {
      SetColumnPanelRowHeight(60);

      AddColumnToGrid(GridControlHelper.CreateColumn("ControlCommandID", 1)
        .Caption(GridColumnControlCommandCaption)
        .Width(200)
        .RepositoryItem(_controlCommandRepositoryItem));

      AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", 2)
        .Caption(GridColumnFunctionCaption)
        .Width(400)
        .RepositoryItem(_functionRepositoryItem));

      AddColumnToGrid(GridControlHelper.CreateColumn("AuthenticationRequired", 3)
        .Caption(GridColumnAuthenticationRequiredCaption)
        .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
        .Width(100)
        .HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap));

      AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForAccessPoint", 4)
        .Caption(GridColumnCheckAuthorizationForAccessPointCaption)
        .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
        .Width(100)
        .HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap));

      AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForObject", 5)
        .Caption(GridColumnCheckAuthorizationForObjectCaption)
        .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
        .Width(100)
        .HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap));

      AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForFunctionParameter", 6)
        .Caption(GridColumnCheckAuthorizationForFunctionParameterCaption)
        .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
        .Width(100)
        .HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap));

      // The parameter columns bind ready-made display-text fields and have no editor, so they show
      // that text as it is.
      AddColumnToGrid(GridControlHelper.CreateColumn("ParameterTypeDisplayText", 7)
        .Caption(GridColumnParameterTypeCaption)
        .Width(200));

      AddColumnToGrid(GridControlHelper.CreateColumn("ParameterValueDisplayText", 8)
          .Caption(GridColumnParameterValueCaption)
          .Width(200));

    }

    /// <summary>
    /// Any command whose CommandCode is 1 is ignored here, so its state stays as the base view last
    /// set it; every other code is passed on.
    /// </summary>
    public override void SetCommandState(ICommand command, CommandState commandState)
    {
      if (command.CommandCode != 1)
        base.SetCommandState(command, commandState);
    }

    #endregion

    #region Inherited IAccessPointControlCommandOptimisticConcurrencyView Methods, Properties & Events

    /// <summary>
    /// Hides the base handler with a typed version. Reading it casts, so a handler that does not
    /// implement this interface throws InvalidCastException.
    /// </summary>
    public new IAccessPointControlCommandOptimisticConcurrencyViewEvents EventsHandler
    {
      get { return (IAccessPointControlCommandOptimisticConcurrencyViewEvents)base.EventsHandler; }
      set { base.EventsHandler = value; }
    }

    /// <summary>
    /// Each version is stamped with its ConcurrencyState so the rows can be told apart. The list
    /// order fixes the row order as original, current, stored. ControlsAreFiled is set only after
    /// the data source is bound.
    /// </summary>
    public void FillControls(AccessPointControlCommand orginal, AccessPointControlCommand current, AccessPointControlCommand stored)
    {
      Orginal = orginal;
      Current = current;
      Stored = stored;

      Orginal.ConcurrencyState = ConcurrencyState.Orginal;
      Current.ConcurrencyState = ConcurrencyState.Current;
      Stored.ConcurrencyState = ConcurrencyState.Stored;

      DataSource = new List<AccessPointControlCommand>() { (AccessPointControlCommand)Orginal, (AccessPointControlCommand)Current, (AccessPointControlCommand)Stored };

      ControlsAreFiled = true;
    }

    public void FillControlCommands(IList<ControlCommand> controlCommands)
    {
      // The lookup cells can show names only once this list holds entries whose ID matches the row
      // values.
      _controlCommandRepositoryItem.DataSource = controlCommands;
    }

    public void FillFunctions(IList<Function> functions)
    {
      _functionRepositoryItem.DataSource = functions;
    }

    /// <summary>
    /// Does nothing when no handler is attached.
    /// </summary>
    public void OnTestCommand()
    {
      if (EventsHandler != null)
        EventsHandler.OnTestCommand();
    }

    #endregion

    #region Protected Methods

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// Designer layout: the view is 1100 by 338, the error label spans the same width, and the
    /// inherited popup menu and error provider are wrapped in BeginInit/EndInit while it is
    /// applied.
    /// </summary>
    private void InitializeComponent()
    {
      var componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(AccessPointControlCommandOptimisticConcurrencyView));

      ((System.ComponentModel.ISupportInitialize)popupMenu).BeginInit();
      ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
      SuspendLayout();
      // 
      // lblError
      //
      lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
      lblError.Appearance.ForeColor = System.Drawing.Color.Red;
      lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      lblError.Size = new System.Drawing.Size(1100, 20);
      // 
      // AccessPointControlCommandOptimisticConcurrencyView
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      // 
      // controlIdExtender
      // 
      controlIdExtender.SetControlId(this, null);
      Name = "AccessPointControlCommandOptimisticConcurrencyView";
      Size = new System.Drawing.Size(1100, 338);
      ((System.ComponentModel.ISupportInitialize)popupMenu).EndInit();
      ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
      ResumeLayout(false);
    }
    #endregion
  }
}
