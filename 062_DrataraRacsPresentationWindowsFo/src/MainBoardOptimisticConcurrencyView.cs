/*
 * Shows three versions of one MainBoard (the original values, the local edits and the values now
 * in the database) as three rows of a DevExpress grid, so the user can settle an optimistic
 * concurrency conflict. InitGridColumns builds the columns, taking the header captions from the
 * string properties, so those captions must be set before it runs. FillControls then stores the
 * three entities, tags each with its ConcurrencyState and binds them as the grid's data source. It
 * also loads the passback mode choices into the combo box editor of the PassbackMode column.
 * Command code 1 is ignored, and all other commands go to the base view.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views;

/// <summary>
/// Represents form used to resolve optimistic concurrency situation between timestamps and corresponding values
/// Failed update of some items to database
/// </summary>
public class MainBoardOptimisticConcurrencyView : OptimisticConcurrencyView, IMainBoardOptimisticConcurrencyView
{
    /// <summary>
    /// Image combo box editor for the PassbackMode column, which FillControls fills with the
    /// passback mode choices as byte values.
    /// </summary>
    RepositoryItemImageComboBox _passbackModeRepositoryItem;

    /// <summary>
    /// Designer container that Dispose releases; it is null unless the designer adds components to
    /// it.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    
    #region public properties

    /// <summary>
    /// Get&Set
    /// Seted Events handler
    /// </summary>
    public new IMainBoardOptimisticConcurrencyViewEvents EventsHandler
    {
        get
        {
            // The base view keeps the handler as a more general type, so this cast throws if a
            // handler of another type was assigned through the base property; a null handler comes
            // back as null.
            return (IMainBoardOptimisticConcurrencyViewEvents)base.EventsHandler;
        }
        set
        {
            base.EventsHandler = value;
        }
    }
    #endregion

    /// <summary>
    /// Constructs MainBoardOptimisticConcurrencyView
    /// </summary>
    public MainBoardOptimisticConcurrencyView()
    {
        // Runs first so the inherited controls (popup menu, error provider, error label) are set
        // up before the editor is created.
        InitializeComponent();
        _passbackModeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
    }

    /// <summary>
    /// Initializes columns presented in the Grid 
    /// </summary>
    protected override void InitGridColumns() {
        // A 60-pixel header row leaves room for the captions that wrap on several lines in the
        // narrower columns below.
        SetColumnPanelRowHeight(60);
        // The ID column gets no caption from the localizable properties, unlike the columns that
        // follow.
        AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
        AddColumnToGrid(GridControlHelper.CreateColumn("Name", 3).Width(150).Caption(this.GridColumnNameCaption));
        AddColumnToGrid(GridControlHelper.CreateColumn("OccupancyCountEnable", 4).HeaderWordWrap(WordWrap.Wrap).HeaderHAlignment(HorzAlignment.Center).Caption(this.GridColumnOccupancyCountEnableCaption).Width(150));
        AddColumnToGrid(GridControlHelper.CreateColumn("OccupancyUpperLimit", 5).HeaderWordWrap(WordWrap.Wrap).HeaderHAlignment(HorzAlignment.Center).Caption(this.GridColumnOccupancyUpperLimitCaption).Width(150));
        AddColumnToGrid(GridControlHelper.CreateColumn("OccupancyLowerLimit", 6).HeaderWordWrap(WordWrap.Wrap).HeaderHAlignment(HorzAlignment.Center).Caption(this.GridColumnOccupancyLowerLimitCaption).Width(150));
        AddColumnToGrid(GridControlHelper.CreateColumn("OccupancyResetSchedule", 7).Caption(this.GridColumnOccupancyResetScheduleCaption).Width(200));
        // A fresh editor is assigned to the field here and passed to the column on the next line,
        // so the column and FillControls work on the same instance.
        this._passbackModeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
        this.AddColumnToGrid(GridControlHelper.CreateColumn("PassbackMode", 7).HeaderWordWrap(WordWrap.Wrap).HeaderHAlignment(HorzAlignment.Center).Caption(this.GridColumnPassbackModeCaption).Width(150).RepositoryItem(this._passbackModeRepositoryItem));
        AddColumnToGrid(GridControlHelper.CreateColumn("PassbackTimeout", 8).HeaderWordWrap(WordWrap.Wrap).HeaderHAlignment(HorzAlignment.Center).Caption(this.GridColumnPassbackTimetoutCaption).Width(140));
        AddColumnToGrid(GridControlHelper.CreateColumn("NeighbourhoodEntryCheck", 9).HeaderWordWrap(WordWrap.Wrap).HeaderHAlignment(HorzAlignment.Center).Caption(this.GridColumnNeighbourhoodEntryCheckCaption).HeaderWordWrap(WordWrap.Wrap).HeaderHAlignment(HorzAlignment.Center).Width(100));
        AddColumnToGrid(GridControlHelper.CreateColumn("NeighbourhoodExitCheck", 10).HeaderWordWrap(WordWrap.Wrap).HeaderHAlignment(HorzAlignment.Center).Caption(this.GridColumnNeighbourhoodExitCheckCaption).HeaderWordWrap(WordWrap.Wrap).HeaderHAlignment(HorzAlignment.Center).Width(100));
        AddColumnToGrid(GridControlHelper.CreateColumn("Description", 11).Width(400).Caption(this.GridColumnDescriptionCaption));
    }

    /// <summary>
    /// Sets the command state.
    /// </summary>
    /// <param name="command">The command.</param>
    /// <param name="commandState">State of the command.</param>
    public override void SetCommandState(ICommand command, CommandState commandState)
    {
        switch (command.CommandCode)
        {
            // Command code 1 is swallowed, so state changes for it never reach the base view and
            // it keeps its current state.
            case 1:
                break;
            default:
                base.SetCommandState(command, commandState);
                break;
        }
    }

    /// <summary>
    /// Fill comboboxes & grids
    /// </summary>
    /// <param name="orginal">Orginal Database Synchronization Items</param>
    /// <param name="current">Current Database Synchronization Items</param>
    /// <param name="stored">Stored Database Synchronization Items</param>
    public void FillControls(MainBoard orginal, MainBoard current, MainBoard stored, IList<ListItem> passbackModes)
    {
        // The three versions are kept in the base view's properties before they are bound to the
        // grid.
        Orginal = orginal;
        Current = current;
        Stored = stored;

        // Each entity is tagged with its role, so one row can be told apart from another even when
        // the values match.
        Orginal.ConcurrencyState = ConcurrencyState.Orginal;
        Current.ConcurrencyState = ConcurrencyState.Current;
        Stored.ConcurrencyState = ConcurrencyState.Stored;

        // The rows always appear in this order: original first, then current, then stored.
        DataSource = new List<MainBoard> { (MainBoard)Orginal, (MainBoard)Current, (MainBoard)Stored };
        // Values are read as byte so they match the type that the PassbackMode column is bound to.
        this._passbackModeRepositoryItem.AddItemsFromListItems(passbackModes, typeof(byte));
            
        // The flag is set only after the data source and the editor items are in place.
        ControlsAreFiled = true;
    }

    public void OnTestCommand()
    {
        // Forwards the command to the events handler and does nothing when no handler is set.
        EventsHandler?.OnTestCommand();
    }

    #region IMainBoardOptimisticConcurrencyViewLocalizableElements
    /// <summary>
    /// Gets or sets GridColumnOccupancyCountEnableCaption
    /// </summary>
    public string GridColumnOccupancyCountEnableCaption { get; set; }

    /// <summary>
    /// Gets or sets GridColumnOccupancyUpperLimitCaption
    /// </summary>
    public string GridColumnOccupancyUpperLimitCaption { get; set; }

    /// <summary>
    /// Gets or sets GridColumnOccupancyLowerLimitCaption
    /// </summary>
    public string GridColumnOccupancyLowerLimitCaption { get; set; }

    /// <summary>
    /// Gets or sets GridColumnOccupancyResetScheduleCaption
    /// </summary>
    public string GridColumnOccupancyResetScheduleCaption { get; set; }

    /// <summary>
    /// Gets or sets GridColumnPassbackModeCaption
    /// </summary>
    public string GridColumnPassbackModeCaption { get; set; }

    /// <summary>
    /// Gets or sets GridColumnPassbackTimetoutCaption
    /// </summary>
    public string GridColumnPassbackTimetoutCaption { get; set; }

    /// <summary>
    /// Gets or sets GridColumnNeighbourhoodEntryCheckCaption
    /// </summary>
    public string GridColumnNeighbourhoodEntryCheckCaption { get; set; }

    /// <summary>
    /// Gets or sets GridColumnNeighbourhoodExitCheckCaption
    /// </summary>
    public string GridColumnNeighbourhoodExitCheckCaption { get; set; }
    #endregion IMainBoardOptimisticConcurrencyViewLocalizableElements

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        // Managed resources are released only on an explicit Dispose; during finalization only the
        // base cleanup runs.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: suspends layout while the error label's look and the control size are set,
    /// and wraps the popup menu and error provider in BeginInit/EndInit so they take their settings
    /// as one batch.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainBoardOptimisticConcurrencyView));
        ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
        this.SuspendLayout();
        this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
        this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
        this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblError.Size = new System.Drawing.Size(1197, 20);
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.controlIdExtender.SetControlId(this, null);
        this.Name = "MainBoardOptimisticConcurrencyView";
        this.Size = new System.Drawing.Size(1201, 338);
        ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
        this.ResumeLayout(false);
    }
}
