/*
 * Shows a grid of three versions of a Floor (original, current and stored) so they can be compared
 * after an optimistic concurrency conflict. A caller passes the three versions to FillControls,
 * which tags each with its concurrency state and binds them to the grid. InitGridColumns defines
 * the grid columns: ID, Name, FloorNumber and Description. Events reach the presenter through a
 * Floor-specific handler that wraps the base handler property.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.DatabaseConnectionView;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;
using System.Collections.Generic;
using System.ComponentModel;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
  public class FloorOptimisticConcurrencyView : OptimisticConcurrencyView, IFloorOptimisticConcurrencyView
  {
    private System.ComponentModel.IContainer components = (System.ComponentModel.IContainer) null;

    public FloorOptimisticConcurrencyView()
    {
      this.InitializeComponent();
    }

    protected override void InitGridColumns()
    {
      // Each column is created from its field name and position, then given a caption and a width.
      // The ID caption is fixed; the other captions come from properties set from outside.
      base.AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(GridControlHelper.CreateColumn("ID", 1, false, 0, "", -1), "ID"), 20));
      base.AddColumnToGrid(GridColumnExtension.Caption(GridColumnExtension.Width(GridControlHelper.CreateColumn("Name", 2, false, 0, "", -1), 200), GridColumnNameCaption));
      base.AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(GridControlHelper.CreateColumn("FloorNumber", 3, false, 0, "", -1), GridColumnFloorNumberCaption), 100));
      base.AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(GridControlHelper.CreateColumn("Description", 4, false, 0, "", -1), GridColumnDescriptionCaption), 400));
    }

    public override void SetCommandState(ICommand command, CommandState commandState)
    {
      // Commands whose CommandCode is 1 are not forwarded, so the base never changes their state
      // through this view.
      if (command.CommandCode != 1)
        base.SetCommandState(command, commandState);
    }

    public new IFloorOptimisticConcurrencyViewEvents EventsHandler
    {
      // The getter casts on every read, so a handler that was set through the base property
      // without implementing the Floor interface throws InvalidCastException here.
      get => (IFloorOptimisticConcurrencyViewEvents) base.EventsHandler;
      set => base.EventsHandler = (IOptimisticConcurrencyViewEvents) value;
    }

    public void FillControls(Floor orginal, Floor current, Floor stored)
    {
      // The versions are stored in the base properties first so their states can be set through
      // the interface. The list then reads them back, making the grid rows original, current and
      // stored, in that order.
      base.Orginal = (IConcurrencyAffectedObject) orginal;
      base.Current = (IConcurrencyAffectedObject) current;
      base.Stored = (IConcurrencyAffectedObject) stored;
      base.Orginal.ConcurrencyState = 0;
      base.Current.ConcurrencyState = ConcurrencyState.Current;
      base.Stored.ConcurrencyState = ConcurrencyState.Stored;
      base.DataSource = (object) new List<Floor>()
      {
        (Floor) base.Orginal,
        (Floor) base.Current,
        (Floor) base.Stored
      };
      this.ControlsAreFiled = true;
    }

    public void OnTestCommand()
    {
      IFloorOptimisticConcurrencyViewEvents eventsHandler = this.EventsHandler;
      // When no handler is attached, the test command is silently ignored.
      if (eventsHandler == null)
        return;
      eventsHandler.OnTestCommand();
    }

    public string GridColumnCodeCaption { get; set; }

    public string GridColumnFloorNumberCaption { get; set; }

    protected override void Dispose(bool disposing)
    {
      // The designer container is released before the base class disposes.
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof (Dratara.Racs.Presentation.WindowsForms.Common.Views.AccessUserPersonOptimisticConcurrencyView));
      ((System.ComponentModel.ISupportInitialize) this.popupMenu).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.errorProvider).BeginInit();
      this.SuspendLayout();
      this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
      this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
      this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblError.Size = new System.Drawing.Size(1096, 20);
      this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.controlIdExtender.SetControlId((System.Windows.Forms.Control) this, (string) null);
      this.Name = "AccessUserPersonOptimisticConcurrencyView";
      this.Size = new System.Drawing.Size(1100, 338);
      ((System.ComponentModel.ISupportInitialize) this.popupMenu).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.errorProvider).EndInit();
      this.ResumeLayout(false);
    }
  }
}
