/*
 * Shows three versions of one alarm zone function key record as rows of a grid, so a user can
 * compare them when a save runs into an optimistic concurrency conflict. The constructor builds
 * two DevExpress lookup editors. InitGridColumns binds six columns to entity property names and
 * attaches those editors to the key and function columns. FillFunctionKeys and FillFunctions give
 * the editors the lists that turn stored IDs and codes into readable text. FillControls then tags
 * the original, current and stored copies with their concurrency state and makes them the grid's
 * data source, while test requests go on to the events handler.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
  /// <summary>
  /// Takes the grid, error label and command handling from OptimisticConcurrencyView and adds the
  /// function key columns, lookups and captions.
  /// </summary>
  public class AlarmZoneFunctionKeyOptimisticConcurrencyView : OptimisticConcurrencyView, IAlarmZoneFunctionKeyOptimisticConcurrencyView
  {
    /// <summary>
    /// Lookup editor for the FunctionKeyID column; its list comes from FillFunctionKeys.
    /// </summary>
    private RepositoryItemLookUpEdit _functionKeyRepositoryItem;
    /// <summary>
    /// Lookup editor for the FunctionCode column; its list comes from FillFunctions.
    /// </summary>
    private RepositoryItemLookUpEdit _functionRepositoryItem;
    
    /// <summary>
    /// Designer container, released in Dispose when it is not null.
    /// </summary>
    private IContainer components;

    #region Initialization

    public AlarmZoneFunctionKeyOptimisticConcurrencyView() :
      base()
    {
      InitializeComponent();

      // Set up with the field names Name and ID and two visible columns, ID at width 20 and Name
      // at width 80; the Name header takes the value
      // GridColumnFunctionKeyRepositoryItemNameCaption holds at this point in construction.
      _functionKeyRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID")
                                    .AddColumn("ID", "ID", 20)
                                    .AddColumn("Name", this.GridColumnFunctionKeyRepositoryItemNameCaption, 80);
      // Keyed on Code and showing a single CodeAndName column with its header hidden, to match the
      // FunctionCode values of the column it edits.
      _functionRepositoryItem    = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code")
                                    .AddColumn("CodeAndName", "", 0).ShowHeader(false);
    }

    /// <summary>
    /// Inicializuje DataGridView.
    /// </summary>
    protected override void InitGridColumns()
    {
      // One header height for all columns, so the four flag captions share the same header space.
      SetColumnPanelRowHeight(60);

      // Field names must match AlarmZoneFunctionKey property names, because the grid rows are the
      // entities set in FillControls; the second argument is the column position, 1 to 6 here.
      AddColumnToGrid(GridControlHelper.CreateColumn("FunctionKeyID", 1)
                                       .Caption(GridColumnFunctionKeyCaption)
                                       .Width(200)
                                       .RepositoryItem(_functionKeyRepositoryItem));
      
      AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", 2)
                                       .Caption(GridColumnFunctionCaption)
                                       .Width(400)
                                       .RepositoryItem(_functionRepositoryItem));

      // The four flag columns share width 100, a centered header and NoWrap, which keeps each
      // caption on one line.
      AddColumnToGrid(GridControlHelper.CreateColumn("AuthenticationRequired", 3)
                                       .Caption(GridColumnAuthenticationRequiredCaption)
                                       .HeaderHAlignment(HorzAlignment.Center)
                                       .Width(100)
                                       .HeaderWordWrap(WordWrap.NoWrap));

      AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForAccessPoint", 4)
                                       .Caption(GridColumnCheckAuthorizationForAccessPointCaption)
                                       .HeaderHAlignment(HorzAlignment.Center)
                                       .Width(100)
                                       .HeaderWordWrap(WordWrap.NoWrap));

      AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForObject", 5)
                                       .Caption(GridColumnCheckAuthorizationForObjectCaption)
                                       .HeaderHAlignment(HorzAlignment.Center)
                                       .Width(100)
                                       .HeaderWordWrap(WordWrap.NoWrap));

      AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForFunctionParameter", 6)
                                       .Caption(GridColumnCheckAuthorizationForFunctionParameterCaption)
                                       .HeaderHAlignment(HorzAlignment.Center)
                                       .Width(100)
                                       .HeaderWordWrap(WordWrap.NoWrap));


    }

    /// <summary>
    /// Nastavuje stav ovladacieho prvku "v pripade ze nemame konflikt dat"
    /// </summary>
    /// <param name="command">ovladaci prvok, ktoreho stav sa meni</param>
    /// <param name="commandState">novy stav</param>
    public override void SetCommandState(ICommand command, CommandState commandState)
    {
      // Commands with CommandCode 1 are skipped, so this view leaves their state as it is; every
      // other code goes to the base class, and a null command throws here.
      if (command.CommandCode != 1)
      {
        base.SetCommandState(command, commandState);
      }
    }

    #endregion

    #region IAlarmZoneFunctionKeyOptimisticConcurrencyView Members

    /// <summary>
    /// Manazer udalosti pohladu.
    /// </summary>
    public new IAlarmZoneFunctionKeyOptimisticConcurrencyViewEvents EventsHandler
    {
      // Casts what the base holds; a handler of another type set through the base property makes
      // this getter throw InvalidCastException, while null passes through.
      get { return (IAlarmZoneFunctionKeyOptimisticConcurrencyViewEvents)base.EventsHandler; }
      // Writes to the base property, so base class code and this view share one handler.
      set { base.EventsHandler = value; }
    }

    /// <summary>
    /// Nastavi data zrkadliaci ovladacie prvky dialogoveho okna ak datova operacia skoncila chybou.
    /// </summary>
    /// <param name="orginal">povodny objekt</param>
    /// <param name="current">nemodifikovana kopia povodneho objektu</param>
    /// <param name="stored">neulozena modifikovana kopia</param>
    public void FillControls(AlarmZoneFunctionKey orginal, AlarmZoneFunctionKey current, AlarmZoneFunctionKey stored)
    {
      // The base properties keep the three copies, and the list below reads them back through
      // casts.
      Orginal = orginal;
      Current = current;
      Stored = stored;

      // Tags each row with its ConcurrencyState so the grid can tell the rows apart; a null
      // argument throws here after the three base properties are already assigned, leaving
      // DataSource unchanged.
      orginal.ConcurrencyState = ConcurrencyState.Orginal;
      current.ConcurrencyState = ConcurrencyState.Current;
      stored.ConcurrencyState = ConcurrencyState.Stored;

      // Row order is fixed: original first, current second, stored third.
      DataSource = new List<AlarmZoneFunctionKey> { (AlarmZoneFunctionKey)Orginal, (AlarmZoneFunctionKey)Current, (AlarmZoneFunctionKey)Stored };
      ControlsAreFiled = true;
    }

    public void FillFunctionKeys(IList<FunctionKey> functionKeys)
    {
      // Replaces the list in which the FunctionKeyID cell values are looked up.
      _functionKeyRepositoryItem.DataSource = functionKeys;
    }

    public void FillFunctions(IList<Function> functions)
    {
      // Replaces the list in which the FunctionCode cell values are looked up.
      _functionRepositoryItem.DataSource = functions;
    }

    /// <summary>
    /// Akcia na vykonanie testu alarmovych funckcnych tlacidiel v udalosti.
    /// </summary>
    public void OnTestCommand()
    {
      // Does nothing when no handler is attached.
      EventsHandler?.OnTestCommand();
    }

    #endregion

    #region IAlarmZoneFunctionKeyOptimisticConcurrencyViewLocalizableElements Members

    /// <summary>
    /// Plain auto-properties with no change logic: InitGridColumns reads the captions when it
    /// builds the columns, so values set afterwards do not reach those columns.
    /// </summary>
    public string GridColumnFunctionKeyCaption             { get; set; }
    public string GridColumnFunctionKeyRepositoryItemNameCaption { get; set; }
    public string GridColumnFunctionKeyNumberCaption       { get; set; }
    public string GridColumnFunctionCaption                { get; set; }
    public string GridColumnFunctionRepositoryItemNameCaption { get; set; }
    public string GridColumnFunctionRepositoryItemNameCode { get; set; }
    public string GridColumnRaiseEventsCaption             { get; set; }
    public string GridColumnCheckAuthorizationForAccessPointCaption { get; set; }
    public string GridColumnAuthenticationRequiredCaption   { get; set; }
    public string GridColumnCheckAuthorizationForFunctionParameterCaption { get; set; }
    public string GridColumnCheckAuthorizationForObjectCaption { get; set; }
    public string GridColumnParameterTypeCaption           { get; set; }
    public string GridColumnParameterValueCaption          { get; set; }
    public string GridColumnLogicFunctionCaption           { get; set; }

    #endregion

    #region Component Designer generated code

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Designer components are released only on explicit disposal; base.Dispose runs in both
      // cases.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: it sets the error label colours and size, font-based scaling and the
    /// control size, wraps the inherited popup menu and error provider in BeginInit/EndInit, and
    /// suspends layout until all of it is applied.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmZoneFunctionKeyOptimisticConcurrencyView));
      
      ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();

      this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
      this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
      this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblError.Size = new System.Drawing.Size(1096, 20);

      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

      this.controlIdExtender.SetControlId(this, null);
      this.Name = "AlarmZoneFunctionKeyOptimisticConcurrencyView";
      this.Size = new System.Drawing.Size(1100, 338);

      ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
