/*
 * Shows automation point inputs in a DevExpress grid, colours rows whose input has no device
 * object, and maps add, edit and delete command states onto toolbar and bar buttons. FillControls
 * wraps the given array in an AutomationPointInputCollection and binds it as the grid's data
 * source. UpdateSelectedRow, AddRowAndSelectIt, RemoveSelectedRow and
 * ShowSelectedRowInfoDeletedByAnotherUser all edit that same collection, so FillControls has to
 * run before any of them. FillInputs and FillFunctions assign data sources to lookup editors that
 * InitGridColumns creates, so they depend on InitGridColumns having run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views;

/// <summary>
/// List view for AutomationPointInput rows that layers column setup, row styling and command
/// handling over the base ListView.
/// </summary>
public class AutomationPointInputListView : ListView, IAutomationPointInputListView
{
    /// <summary>
    /// Bound collection behind the grid. It stays null until FillControls runs, and each row edit
    /// method changes it in place.
    /// </summary>
    private AutomationPointInputCollection _automationPointInputCollection;
    /// <summary>
    /// Input lookup editor, protected so subclasses can reach it. It shows Name and stores ID, and
    /// is null until InitGridColumns creates it.
    /// </summary>
    protected RepositoryItemLookUpEdit InputRepositoryItem;
    private RepositoryItemLookUpEdit _functionRepositoryItem;
    private System.ComponentModel.IContainer? components;

    public AutomationPointInputListView()
    {
        InitializeComponent();
        // Styling is applied per cell on every repaint, so CustomRowCellStyle has to stay cheap.
        gridView.RowCellStyle += CustomRowCellStyle;
    }

    /// <summary>
    /// Gives rows whose input has no DeviceObjectID the colour for no assigned access point. If
    /// such a row is selected, its back colour is reset to transparent instead.
    /// </summary>
    protected virtual void CustomRowCellStyle(object sender, RowCellStyleEventArgs e)
    {
        // The as-cast leaves null for any row that is not an AutomationPointInput, and such rows
        // keep their default look.
        AutomationPointInput input = gridView.GetRow(e.RowHandle) as AutomationPointInput;

        if (input == null)
        {
            return;
        }

        if (input.Input.DeviceObjectID == null)
        {
            e.Appearance.BackColor =
                RacsSystemColors.GetFor(MiscColors.NoAccessPointAssignedForAutomationPointInput);

            // GetSelectedRows returns an array, so every styled cell of an unassigned row pays for
            // a linear search.
            if (gridView.GetSelectedRows().Contains(e.RowHandle))
            {
                e.Appearance.BackColor = System.Drawing.Color.Transparent;
            }
        }
    }

    protected override void InitGridColumns()
    {
        // A 60-pixel header panel leaves room for the captions that HeaderWordWrap splits over
        // several lines.
        SetColumnPanelRowHeight(60);
        // InputID is bound twice: this column shows the raw ID, and column 2 shows the input name
        // through the lookup editor.
        AddColumnToGrid(GridControlHelper.CreateColumn("InputID", 1)
            .Caption("ID")
            .Width(50));
        // Hidden column that cannot even be restored from the customization form. Its field name
        // is what GetPropertyNameForLink returns by default.
        AddColumnToGrid(GridControlHelper.CreateColumn("InputName", 1)
            .Visible(false)
            .VisibleInCustomizationForm(false));
        // The caption GridColumnInputRepositoryItemNameCaption is read here, so the localization
        // properties must be set before InitGridColumns runs.
        InputRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0)
            .AddColumn("ID", "ID", 20)
            .AddColumn("Name", GridColumnInputRepositoryItemNameCaption, 150);
        // Link takes code 1049, the property name from the overridable GetPropertyNameForLink, and
        // InputID as the key field.
        AddColumnToGrid(GridControlHelper.CreateColumn("InputID", 2)
            .Caption(GridColumnInputCaption)
            .Width(75)
            .RepositoryItem(InputRepositoryItem)
            .Link(1049, GetPropertyNameForLink(), "InputID"));
        // The function lookup shows CodeAndName and stores Code. It has one unnamed column, so its
        // header is turned off.
        _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code", 0)
            .AddColumn("CodeAndName", "", 0)
            .ShowHeader(false);
        AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", 3)
            .Caption(GridColumnFunctionCaption)
            .Width(150)
            .RepositoryItem(_functionRepositoryItem));
        AddColumnToGrid(GridControlHelper.CreateColumn("RaiseEvents", 4)
            .Caption(GridColumnRaiseEventsCaption)
            .Width(50)
            .HeaderWordWrap());
        AddColumnToGrid(GridControlHelper.CreateColumn("LogicFunctionDisplayName", 5)
            .Caption(GridColumnLogicFunctionCaption)
            .Width(55)
            .HeaderWordWrap());
        AddColumnToGrid(GridControlHelper.CreateColumn("AuthenticationRequired", 6)
            .Caption(GridColumnAuthenticationRequiredCaption)
            .HeaderHAlignment(HorzAlignment.Center)
            .Width(55).HeaderWordWrap());
        AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForAccessPoint", 7)
            .Caption(GridColumnCheckAuthorizationForAccessPointCaption)
            .HeaderHAlignment(HorzAlignment.Center)
            .Width(55).HeaderWordWrap());
        AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForObject", 8)
            .Caption(GridColumnCheckAuthorizationForObjectCaption)
            .HeaderHAlignment(HorzAlignment.Center)
            .Width(55).HeaderWordWrap());
        AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForFunctionParameter", 9)
            .Caption(GridColumnCheckAuthorizationForFunctionParameterCaption)
            .HeaderHAlignment(HorzAlignment.Center)
            .Width(55)
            .HeaderWordWrap());
        AddColumnToGrid(GridControlHelper.CreateColumn("Parameter1ValueDisplayText", 10)
            .Caption(GridColumnParameter1ValueCaption)
            .Width(75));
        AddColumnToGrid(GridControlHelper.CreateColumn("Parameter2ValueDisplayText", 11)
            .Caption(GridColumnParameter2ValueCaption)
            .Width(75));
        AddColumnToGrid(GridControlHelper.CreateColumn("InputDescription", 12)
            .Caption(GridColumnDescriptionCaption)
            .HeaderHAlignment(HorzAlignment.Center)
            .Width(100)
            .HeaderWordWrap());
    }

    /// <summary>
    /// Subclasses override this to pass a different property name to the input column's link.
    /// </summary>
    protected virtual string GetPropertyNameForLink()
    {
        return "InputName";
    }

    /// <summary>
    /// Codes 1124, 1125 and 1126 drive the add, edit and delete buttons. Each is applied only when
    /// that button's visibility is Always and is ignored otherwise. Code 1 is always ignored, and
    /// any other code goes to the base class.
    /// </summary>
    public override void SetCommandState(ICommand command, CommandState commandState)
    {
        switch (command.CommandCode)
        {
            case 1124:
                if (AddButtonVisibility != BarItemVisibility.Always)
                {
                    break;
                }

                ListControlToolbar.btnAdd.Enabled = IsEnabled(commandState);
                ListControlToolbar.btnAdd.Visibility = IsVisible(commandState);
                barAdd.Enabled = IsEnabled(commandState);
                barAdd.Visibility = IsVisible(commandState);
                // Tag becomes true for every state except Enabled, for example a disabled but
                // visible button.
                barAdd.Tag = commandState != CommandState.Enabled;
                break;

            case 1125:
                if (EditButtonVisibility != BarItemVisibility.Always)
                {
                    break;
                }

                ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
                ListControlToolbar.btnEdit.Visibility = IsVisible(commandState);
                barEdit.Enabled = IsEnabled(commandState);
                barEdit.Visibility = IsVisible(commandState);
                barEdit.Tag = commandState != CommandState.Enabled;
                break;

            case 1126:
                if (DeleteButtonVisibility != BarItemVisibility.Always)
                {
                    break;
                }

                ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
                ListControlToolbar.btnDelete.Visibility = IsVisible(commandState);
                barDelete.Enabled = IsEnabled(commandState);
                barDelete.Visibility = IsVisible(commandState);
                barDelete.Tag = commandState != CommandState.Enabled;
                break;
            case 1:
                break;
            default:
                base.SetCommandState(command, commandState);
                break;
        }
    }

    /// <summary>
    /// Returns the focused input's ID, or -7000 when no AutomationPointInput is focused.
    /// </summary>
    public override object GetSelectedRowId()
    {
        AutomationPointInput automationPointInput = FocusedRow as AutomationPointInput;

        if (automationPointInput != null)
        {
            return automationPointInput.ID;
        }

        return -7000;
    }

    public override void UpdateSelectedRow(object data)
    {
        // A null update is ignored silently, while a non-null value of the wrong type throws.
        if (data == null)
        {
            return;
        }

        if (!(data is AutomationPointInput))
        {
            throw new ArgumentException(@"Invalid param type", nameof(data));
        }

        AutomationPointInput dataAutomationPointInput = data as AutomationPointInput;
        // Single throws unless exactly one item has the same ID. The new object replaces the old
        // one at the same index, so the row keeps its position.
        _automationPointInputCollection[_automationPointInputCollection.IndexOf(
            _automationPointInputCollection.Single(ap => ap.ID == dataAutomationPointInput.ID))] =
            dataAutomationPointInput;
    }

    public override void AddRowAndSelectIt(object data)
    {
        if (!(data is AutomationPointInput))
        {
            throw new ArgumentException(@"Invalid param type", nameof(data));
        }

        // The new item is added to the bound collection, and MoveLast then moves focus to the last
        // grid row.
        _automationPointInputCollection.Add(data as AutomationPointInput);
        MoveLast();
    }

    public override void RemoveSelectedRow()
    {
        // If nothing is focused, the cast gives null and that null is passed to Remove.
        _automationPointInputCollection.Remove(FocusedRow as AutomationPointInput);
    }

    /// <summary>
    /// The row is kept and only its State is set to Deleted. ResetBindings makes the grid redraw
    /// with the new state.
    /// </summary>
    public override void ShowSelectedRowInfoDeletedByAnotherUser()
    {
        (FocusedRow as AutomationPointInput).State = (byte) RecordState.Deleted;
        _automationPointInputCollection.ResetBindings();
    }
    
    #region Interface implementation

    /// <summary>
    /// Hides the base property with a typed view. The getter casts, so a handler that does not
    /// implement IAutomationPointInputListViewEvents throws InvalidCastException.
    /// </summary>
    public new IAutomationPointInputListViewEvents EventsHandler
    {
        get => (IAutomationPointInputListViewEvents) base.EventsHandler;
        set => base.EventsHandler = value;
    }

    public void FillControls(AutomationPointInput[] automationPointInputs)
    {
        // Each call builds a new collection from a copy of the array, so earlier row edits are
        // dropped and the grid is rebound.
        _automationPointInputCollection = new AutomationPointInputCollection(automationPointInputs.ToList());
        DataSource = _automationPointInputCollection;
    }

    public void FillInputs(IList<Input> inputs)
    {
        InputRepositoryItem.DataSource = inputs;
    }

    public void FillFunctions(IList<Function> functions)
    {
        _functionRepositoryItem.DataSource = functions;
    }

    /// <summary>
    /// Hides the base method and forwards to the typed handler. It does nothing when no handler is
    /// set.
    /// </summary>
    public new void OnTestCommand()
    {
        EventsHandler?.OnTestCommand();
    }

    #endregion

    #region Localization

    /// <summary>
    /// Captions are read only inside InitGridColumns. Changing them later does not update columns
    /// that already exist.
    /// </summary>
    public string GridColumnInputCaption { get; set; }

    public string GridColumnInputRepositoryItemNameCaption { get; set; }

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

    public string GridColumnParameter1ValueCaption { get; set; }

    public string GridColumnParameter2ValueCaption { get; set; }

    #endregion

    protected override void Dispose(bool disposing)
    {
        // Only the designer container is disposed here. Everything else is left to the base class.
        if (disposing && (components != null))
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }
    
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    }
}
