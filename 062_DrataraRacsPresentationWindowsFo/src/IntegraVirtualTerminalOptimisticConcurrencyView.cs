/*
 * A WinForms control that shows three copies of one IntegraVirtualTerminal (original, current and
 * stored) as grid rows, so that an optimistic-concurrency conflict can be reviewed. The base view
 * calls the InitGridColumns override to build six columns, and their captions are read from the
 * caption properties at that moment. FillControls tags each copy with its ConcurrencyState and
 * binds the three copies as the grid's data source. Command state changes are passed to the base
 * view, except for command code 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
  public class IntegraVirtualTerminalOptimisticConcurrencyView : OptimisticConcurrencyView, IIntegraVirtualTerminalOptimisticConcurrencyView
  {
    #region Fields

    string _gridColumnVirtualControllerCaption;
    string _gridColumnDeviceNameCaption;
    string _gridColumnAddressCaption;
    string _gridColumnPortCaption;
    string _buttonConfigureZonesText;
    System.ComponentModel.IContainer components = null;

    #endregion Fields

    #region Initialization

    public IntegraVirtualTerminalOptimisticConcurrencyView()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Columns are bound by property name. The ID column keeps no caption override, while the other
    /// five take captions from properties. The column widths add up to 950.
    /// </summary>
    protected override void InitGridColumns()
    {
      // column Ident
      AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1, false, 0
        , "", -1).Width(50));
      // column Name
      AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2, false, 0
        , "", -1).Caption(GridColumnNameCaption).Width(200));
      // column DeviceName
      AddColumnToGrid(GridControlHelper.CreateColumn("DeviceName", 3, false, 0
        , "", -1).Caption(GridColumnDeviceNameCaption).Width(200));
      // column Address
      AddColumnToGrid(GridControlHelper.CreateColumn("Address", 4, false, 0
        , "", -1).Caption(GridColumnAddressCaption).Width(100));
      // column Port
      AddColumnToGrid(GridControlHelper.CreateColumn("Port", 5, false, 0
        , "", -1).Caption(GridColumnPortCaption).Width(100));
      // column Description
      AddColumnToGrid(GridControlHelper.CreateColumn("Description", 6, false, 0
        , "", -1).Caption(GridColumnDescriptionCaption).Width(300));
    }

    public override void SetCommandState(ICommand command, CommandState commandState)
    {
      switch (command.CommandCode)
      {
        // Code 1 is swallowed here, so the base never applies a state change for that command.
        // Every other code goes to the base.
        case 1:
          break;
        default:
          base.SetCommandState(command, commandState);
          break;
      }
    }

    #endregion Initialization

    #region Events

    public IIntegraVirtualTerminalOptimisticConcurrencyViewEvents EventsHandler
    {
      // The getter casts the base handler, so a handler that does not implement this interface
      // throws InvalidCastException when it is read.
      get { return ((IIntegraVirtualTerminalOptimisticConcurrencyViewEvents)base.EventsHandler); }
      set { base.EventsHandler = value; }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Fills the controls.
    /// </summary>
    public void FillControls(IntegraVirtualTerminal orginal, IntegraVirtualTerminal current, IntegraVirtualTerminal stored)
    {
      Orginal = orginal;
      Current = current;
      Stored = stored;

      // Each copy is tagged with its role so that the rows can still be told apart once they share
      // one list.
      Orginal.ConcurrencyState = ConcurrencyState.Orginal;
      Current.ConcurrencyState = ConcurrencyState.Current;
      Stored.ConcurrencyState = ConcurrencyState.Stored;

      // The rows appear in the order original, current, stored.
      DataSource = new List<IntegraVirtualTerminal> { (IntegraVirtualTerminal)Orginal, (IntegraVirtualTerminal)Current, (IntegraVirtualTerminal)Stored };

      // The flag is set last, so it becomes true only after DataSource has been assigned.
      ControlsAreFiled = true;
    }

    public void OnTestCommand()
    {
      // This goes through the casting getter, so it needs a handler of the interface type to have
      // been set.
      this.EventsHandler.OnTestCommand();
    }

    #endregion

    #region Localizable Controls

    public String GridColumnVirtualControllerCaption
    {
      get { return _gridColumnVirtualControllerCaption; }
      set { _gridColumnVirtualControllerCaption = value; }
    }

    public String GridColumnDeviceNameCaption
    {
      get { return _gridColumnDeviceNameCaption; }
      set { _gridColumnDeviceNameCaption = value; }
    }

    public String GridColumnAddressCaption
    {
      // The private getter means callers can set this caption, but only this class can read it.
      private get { return _gridColumnAddressCaption; }
      set { _gridColumnAddressCaption = value; }
    }

    public String GridColumnPortCaption
    {
      private get { return _gridColumnPortCaption; }
      set { _gridColumnPortCaption = value; }
    }

    public String ButtonConfigureZonesText
    {
      get { return _buttonConfigureZonesText; }
      set { _buttonConfigureZonesText = value; }
    }

    #endregion Localizable Controls

    #region Dispose

    protected override void Dispose(bool disposing)
    {
      // The container from InitializeComponent is disposed first, and the base view then disposes
      // its own parts.
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion Dispose

    #region Component Designer generated code

    /// <summary>
    /// The popupMenu, errorProvider and lblError controls are set up between BeginInit and EndInit
    /// with layout suspended, so their settings apply together.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IntegraVirtualTerminalOptimisticConcurrencyView));
        ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
        this.SuspendLayout();
        // 
        // lblError
        // 
        this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
        this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
        this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblError.Size = new System.Drawing.Size(1096, 20);
        // 
        // IntegraVirtualTerminalOptimisticConcurrencyView
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.controlIdExtender.SetControlId(this, null);
        this.Name = "IntegraVirtualTerminalOptimisticConcurrencyView";
        this.Size = new System.Drawing.Size(1100, 338);
        ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
        this.ResumeLayout(false);

    }
    #endregion Component Designer generated code

  }
}
