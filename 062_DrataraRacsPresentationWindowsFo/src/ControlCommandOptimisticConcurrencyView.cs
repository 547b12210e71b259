/*
 * Shows three versions of one ControlCommand (original, current and stored) side by side in a grid
 * so an optimistic-concurrency conflict can be compared. InitGridColumns builds the grid's six
 * columns. FillControls tags each record with its ConcurrencyState and binds all three as the data
 * source. SetCommandState filters out one command code before deferring to the base view.
 * EventsHandler and OnTestCommand forward user actions to a handler of the control-command events
 * interface.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views;

using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

/// <summary>
/// Control command optimistic concurrency view.
/// </summary>
public partial class ControlCommandOptimisticConcurrencyView
  : OptimisticConcurrencyView, IControlCommandOptimisticConcurrencyView
{
  /// <summary>
  /// Initializes a new instance of <see cref="ControlCommandOptimisticConcurrencyView"/>.
  /// </summary>
  public ControlCommandOptimisticConcurrencyView()
  {
    this.InitializeComponent();
  }

  /// <summary>
  /// Stays null unless something assigns it; Dispose only disposes it when it is non-null.
  /// </summary>
  private IContainer components = null;

  /// <summary>
  /// Initializes grid columns.
  /// </summary>
  protected override void InitGridColumns()
  {
    //
    // ID
    //
    var idCol = GridControlHelper.CreateColumn(nameof(ControlCommand.ID), 1)
      .Width(40);

    //
    // Name
    //
    var nameCol = GridControlHelper.CreateColumn(nameof(ControlCommand.Name), 2)
      .Caption(this.GridColumnNameCaption)
      .Width(200);

    //
    // ActivityScheduleName
    //
    var activityScheduleNameCol = GridControlHelper.CreateColumn(nameof(ControlCommand.ActivityScheduleName), 3)
      .Caption(this.GridColumnActivityScheduleCaption)
      .Width(200);

    //
    // IsMultifunction
    //
    var isMultifunctionCol = GridControlHelper.CreateColumn(nameof(ControlCommand.IsMultifunction), 4)
      .Caption(this.GridColumnIsMultifunctionCaption)
      .Width(200);

    //
    // FunctionLimit
    //
    var functionLimitCol = GridControlHelper.CreateColumn(nameof(ControlCommand.FunctionLimit), 5)
      .Caption(this.GridColumnFunctionLimitCaption)
      .Width(200);

    //
    // Description
    //
    var descriptionCol = GridControlHelper.CreateColumn(nameof(ControlCommand.Description), 6)
      .Caption(this.GridColumnDescriptionCaption)
      .Width(600);

    // Columns are added in the same order as the numbers passed to CreateColumn, from ID (1) to
    // Description (6).
    this.AddColumnToGrid(idCol);
    this.AddColumnToGrid(nameCol);
    this.AddColumnToGrid(activityScheduleNameCol);
    this.AddColumnToGrid(isMultifunctionCol);
    this.AddColumnToGrid(functionLimitCol);
    this.AddColumnToGrid(descriptionCol);
  }

  /// <inheritdoc/>
  public override void SetCommandState(ICommand command, CommandState commandState)
  {
    // A command whose CommandCode is 1 returns early, so the base view never applies the requested
    // state to it; every other command goes through the base.
    if (command.CommandCode == 1)
    {
      return;
    }

    base.SetCommandState(command, commandState);
  }

  public new IControlCommandOptimisticConcurrencyViewEvents EventsHandler
  {
    // The cast passes null through but throws if the base handler holds an object that does not
    // implement this interface.
    get => (IControlCommandOptimisticConcurrencyViewEvents)base.EventsHandler;
    set => base.EventsHandler = value;
  }

  public void FillControls(ControlCommand orginal, ControlCommand current, ControlCommand stored)
  {
    this.Orginal = orginal;
    this.Current = current;
    this.Stored = stored;
    // All three arguments must be non-null, or this tagging throws a NullReferenceException. The
    // tags let each grid row be told apart.
    this.Orginal.ConcurrencyState = ConcurrencyState.Orginal;
    this.Current.ConcurrencyState = ConcurrencyState.Current;
    this.Stored.ConcurrencyState = ConcurrencyState.Stored;

    // The rows are bound in the order original, current, stored. The casts give the list its
    // ControlCommand element type.
    this.DataSource = new List<ControlCommand>
    {
      (ControlCommand)this.Orginal,
      (ControlCommand)this.Current,
      (ControlCommand)this.Stored,
    };

    // The flag is set only after the data source has been assigned.
    this.ControlsAreFiled = true;
  }

  public void OnTestCommand()
  {
    // With no handler attached, the call does nothing.
    this.EventsHandler?.OnTestCommand();
  }

  public string GridColumnTypeCaption { get; set; }

  public string GridColumnActivityScheduleCaption { get; set; }

  public string GridColumnIsMultifunctionCaption { get; set; }

  public string GridColumnFunctionLimitCaption { get; set; }

  /// <inheritdoc/>
  protected override void Dispose(bool disposing)
  {
    if (disposing && this.components != null)
    {
      this.components.Dispose();
    }

    base.Dispose(disposing);
  }

  private void InitializeComponent()
  {
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlCommandOptimisticConcurrencyView));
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

    this.Name = "ControlCommandOptimisticConcurrencyView";
    this.Size = new System.Drawing.Size(1100, 338);

    ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
    this.ResumeLayout(false);
  }
}
