/*
 * Shows the original, current and stored copies of one alarm zone output as three grid rows, so a
 * concurrency conflict can be compared field by field. The constructor creates two lookup editors
 * and four image combo box editors. InitGridColumns binds nine columns to AlarmZoneOutput property
 * names and attaches those editors, leaving Priority, OutputTimer and Pattern with the grid's
 * default editing. The Fill methods supply lookup lists and combo items, FillControls tags the
 * three entities with their concurrency state and makes them the data source, and OnTestCommand
 * passes test requests to the events handler.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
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
  /// Adds the output-specific columns, editors and captions to the shared concurrency view, which
  /// holds the grid, error label and command handling.
  /// </summary>
  public class AlarmZoneOutputOptimisticConcurrencyView : OptimisticConcurrencyView, IAlarmZoneOutputOptimisticConcurrencyView
  {
    /// <summary>
    /// Lookup editor for the OutputID column; its list comes from FillOutputs.
    /// </summary>
    private RepositoryItemLookUpEdit _outputRepositoryItem;
    /// <summary>
    /// Lookup editor for the FunctionCode column; its list comes from FillFunctions.
    /// </summary>
    private RepositoryItemLookUpEdit _functionRepositoryItem;
    /// <summary>
    /// Combo editor for TriggeringMode; it starts empty and FillTriggeringModes adds its items.
    /// </summary>
    private RepositoryItemImageComboBox _triggeringModeRepository;
    /// <summary>
    /// Combo editor for OutputTimerTimeUnit, filled by FillTimeUnits.
    /// </summary>
    private RepositoryItemImageComboBox _timeUnitRepository;
    /// <summary>
    /// Combo editor for SwitchingFrequency, filled by FillSwitchingFrequencies.
    /// </summary>
    private RepositoryItemImageComboBox _switchingFrequencyRepository;
    /// <summary>
    /// Combo editor for SignalType, filled by FillSignalTypes.
    /// </summary>
    private RepositoryItemImageComboBox _signalTypesRepository;

    /// <summary>
    /// Designer container, released in Dispose when it is not null.
    /// </summary>
    private IContainer components;

    #region Initialization

    public AlarmZoneOutputOptimisticConcurrencyView() :
      base()
    {
      InitializeComponent();
      // Set up with the field names Name and ID and two visible columns, ID at width 20 and Name
      // at width 80; the Name header takes the value GridColumnOutputRepositoryItemNameCaption
      // holds at this point in construction.
      _outputRepositoryItem      = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID")
                                    .AddColumn("ID", "ID", 20)
                                    .AddColumn("Name", this.GridColumnOutputRepositoryItemNameCaption, 80);
      // Keyed on Code with one header-less CodeAndName column, to match the FunctionCode values it
      // edits.
      _functionRepositoryItem    = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code")
                                    .AddColumn("CodeAndName", "", 0).ShowHeader(false);
      // The four combo editors are created without items; the Fill methods below add them later.
      _triggeringModeRepository  = RepositoryItemHelper.CreateItemImageComboBox();
      _timeUnitRepository        = RepositoryItemHelper.CreateItemImageComboBox();
      _switchingFrequencyRepository = RepositoryItemHelper.CreateItemImageComboBox(); 
      _signalTypesRepository     = RepositoryItemHelper.CreateItemImageComboBox();
    }

    /// <summary>
    /// Inicializuje DataGridView.
    /// </summary>
    protected override void InitGridColumns()
    {
      // One header height shared by all nine columns.
      SetColumnPanelRowHeight(60);
      
      // Field names must match AlarmZoneOutput property names, because the rows are the entities
      // set in FillControls; the second argument is the column position, 1 to 9 here.
      AddColumnToGrid(GridControlHelper.CreateColumn("OutputID", 1)
                                       .Caption(GridColumnOutputCaption)
                                       .Width(200)
                                       .RepositoryItem(_outputRepositoryItem));
      
      AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", 2)
                                       .Caption(GridColumnFunctionCaption)
                                       .Width(400)
                                       .RepositoryItem(_functionRepositoryItem));
      
      // No editor is attached, so Priority is edited with the grid's default editor for its value
      // type.
      AddColumnToGrid(GridControlHelper.CreateColumn("Priority", 3)
                                       .Caption(GridColumnPriorityCaption)
                                       .Width(100));
      
      // Cells show the entry of _triggeringModeRepository that FillTriggeringModes supplied.
      AddColumnToGrid(GridControlHelper.CreateColumn("TriggeringMode", 4)
                                       .Caption(GridColumnTriggeringModeCaption)
                                       .Width(100)
                                       .RepositoryItem(_triggeringModeRepository));
      
      // Default editor; its unit is shown in the next column, OutputTimerTimeUnit.
      AddColumnToGrid(GridControlHelper.CreateColumn("OutputTimer", 5)
                                       .Caption(GridColumnOutputTimerCaption)
                                       .Width(100));
      
      AddColumnToGrid(GridControlHelper.CreateColumn("OutputTimerTimeUnit", 6)
                                       .Caption(GridColumnOutputTimerTimeUnitCaption)
                                       .Width(100)
                                       .RepositoryItem(_timeUnitRepository));
      
      AddColumnToGrid(GridControlHelper.CreateColumn("SignalType", 7)
                                       .Caption(GridColumnSignalTypeCaption)
                                       .Width(100)
                                       .RepositoryItem(_signalTypesRepository));
      
      AddColumnToGrid(GridControlHelper.CreateColumn("SwitchingFrequency", 8)
                                       .Caption(GridColumnSwitchingFrequencyCaption)
                                       .Width(100)
                                       .RepositoryItem(_switchingFrequencyRepository));
      
      // Last column; like Priority and OutputTimer it has no editor attached.
      AddColumnToGrid(GridControlHelper.CreateColumn("Pattern", 9)
                                       .Caption(GridColumnPatternCaption)
                                       .Width(100));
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

    #region IAlarmZoneOutputOptimisticConcurrencyView Members

    /// <summary>
    /// Manazer udalosti pohladu.
    /// </summary>
    public new IAlarmZoneOutputOptimisticConcurrencyViewEvents EventsHandler
    {
      // Casts what the base holds; a handler of another type set through the base property makes
      // this getter throw InvalidCastException, while null passes through.
      get { return (IAlarmZoneOutputOptimisticConcurrencyViewEvents)base.EventsHandler; }
      // Writes to the base property, so base class code and this view share one handler.
      set { base.EventsHandler = value; }
    }

    /// <summary>
    /// Nastavi data zrkadliaci ovladacie prvky dialogoveho okna ak datova operacia skoncila chybou.
    /// </summary>
    /// <param name="orginal">povodny objekt</param>
    /// <param name="current">nemodifikovana kopia povodneho objektu</param>
    /// <param name="stored">neulozena modifikovana kopia</param>
    public void FillControls(AlarmZoneOutput orginal, AlarmZoneOutput current, AlarmZoneOutput stored)
    {
      // The three copies are kept in base properties and read back through casts when the list is
      // built.
      Orginal = orginal;
      Current = current;
      Stored = stored;

      // Tags each row with its ConcurrencyState; a null argument throws here after the base
      // properties are already set, so DataSource keeps its earlier value.
      orginal.ConcurrencyState = ConcurrencyState.Orginal;
      current.ConcurrencyState = ConcurrencyState.Current;
      stored.ConcurrencyState = ConcurrencyState.Stored;

      // Row order is fixed: original, then current, then stored.
      DataSource = new List<AlarmZoneOutput> { (AlarmZoneOutput)Orginal, (AlarmZoneOutput)Current, (AlarmZoneOutput)Stored };
      // Marks the view as filled, only after DataSource has been replaced.
      ControlsAreFiled = true;
    }

    public void FillOutputs(IList<Output> outputs)
    {
      // Replaces the list in which the OutputID values are looked up.
      _outputRepositoryItem.DataSource = outputs;
    }

    public void FillFunctions(IList<Function> functions)
    {
      // Replaces the list in which the FunctionCode values are looked up.
      _functionRepositoryItem.DataSource = functions;
    }

    public void FillTriggeringModes(IList<ListItem> triggeringModes)
    {
      // Passes byte as the item type, as it does for time units; switching frequencies and signal
      // types use int.
      _triggeringModeRepository.AddItemsFromListItems(triggeringModes, typeof(byte), false);
    }

    public void FillTimeUnits(IList<ListItem> timeUnits)
    {
      _timeUnitRepository.AddItemsFromListItems(timeUnits, typeof(byte), false);
    }

    public void FillSwitchingFrequencies(IList<ListItem> switchingFrequencies)
    {
      // Uses int for the items, unlike the byte used for triggering modes and time units.
      _switchingFrequencyRepository.AddItemsFromListItems(switchingFrequencies, typeof(int), false);
    }

    public void FillSignalTypes(IList<ListItem> signalTypes)
    {
      _signalTypesRepository.AddItemsFromListItems(signalTypes, typeof(int), false);
    }

    /// <summary>
    /// Akcia na vykonanie testu alarmovych vystupov v udalosti.
    /// </summary>
    public void OnTestCommand()
    {
      // Does nothing when no handler is attached.
      EventsHandler?.OnTestCommand();
    }

    #endregion

    #region IAlarmZoneOutputOptimisticConcurrencyViewLocalizableElements Members

    /// <summary>
    /// Plain auto-properties: InitGridColumns reads them when it builds the columns, so they need
    /// their values before then, and later changes do not reach existing columns.
    /// </summary>
    public string GridColumnOutputCaption              { get; set; }
    public string GridColumnOutputRepositoryItemNameCaption { get; set; }
    public string GridColumnFunctionCaption            { get; set; }
    public string GridColumnFunctionRepositoryItemNameCaption { get; set; }
    public string GridColumnFunctionRepositoryItemNameCode { get; set; }
    public string GridColumnPriorityCaption            { get; set; }
    public string GridColumnTriggeringModeCaption      { get; set; }
    public string GridColumnOutputTimerCaption         { get; set; }
    public string GridColumnOutputTimerTimeUnitCaption { get; set; }
    public string GridColumnSignalTypeCaption          { get; set; }
    public string GridColumnSwitchingFrequencyCaption  { get; set; }
    public string GridColumnPatternCaption             { get; set; }
    public string GridColumnNumberOfCyclesCaption      { get; set; }
    public string GridColumnParameterTypeCaption       { get; set; }
    public string GridColumnParameterValueCaption      { get; set; }


    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Designer components are released only on explicit disposal; the base class is disposed
      // either way.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessZoneOutputOptimisticConcurrencyView));
     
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
      this.Name = "AccessZoneOutputOptimisticConcurrencyView";
      this.Size = new System.Drawing.Size(1100, 338);
      
      ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    #endregion
  }
}
