/*
 * A WinForms user control that shows, in a grid, the access credentials assigned to a user-person.
 * The grid is bound to an AccessCredentialCollection that FillControls creates, and the row
 * methods read or change that collection, so FillControls must run before them. Removal takes two
 * steps: GetSelectedRowsIds records the selected credentials and returns their IDs, and
 * RemoveSelectedRow later drops the recorded entries. SetCommandState switches the add, assign and
 * remove-assign toolbar buttons on or off, and both add buttons raise OnCredentialAddCommand on
 * the events handler.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using System.Linq;
  using Dratara.Presentation.Utils.Extensions;
  using Dratara.Presentation.Utils.Helpers;
  using Dratara.Racs.Application.Views.StandardView.Common;
  using Dratara.Racs.Domain.MainModule.Collections;
  using Dratara.Racs.Domain.MainModule.Entities;
  using Dratara.Presentation.WindowsForms.StandardView.Core;
  using Dratara.Application.Commands;
  using Dratara.Racs.Application.Commands;
  using Dratara.Application.Views.StandardView.Core;
  using Dratara.Domain.Core.Entities;

  using DevExpress.XtraBars;
  using DevExpress.XtraEditors.Controls;
  using DevExpress.XtraEditors.Repository;
  using DevExpress.XtraGrid.Views.Base;

  public class AccessUserPersonAccessCredentialAssignedListView : AssignedListView, IAccessUserPersonAccessCredentialAssignedListView
  {

    private AccessCredentialCollection _accessCredentialCollection;
    /// <summary>
    /// Replaced on each GetSelectedRowsIds call and read by RemoveSelectedRow, so it holds the
    /// selection from the last ID request, not the current one.
    /// </summary>
    private List<AccessCredential> _accessCerdentialObjectsToRemove;
    /// <summary>
    /// Shared editor for the "Disable" column. Both column setups and FillCredentialDisabledList
    /// use this one instance, so InitGridColumns must create it before the other two run.
    /// </summary>
    private RepositoryItemImageComboBox _statusRepositoryItem;
    private System.ComponentModel.IContainer components;

    // constructor
    public AccessUserPersonAccessCredentialAssignedListView()
    {
      this.InitializeComponent();
      this.AddButtonVisibility = BarItemVisibility.Always;
      // The toolbar add button and barAdd both lead to the same handler, so either one raises
      // OnCredentialAddCommand.
      AssignedListControlToolbar.btnAdd.ItemClick += AddCredentialButtonClick;
      this.barAdd.ItemClick += AddCredentialButtonClick;
    }

    private void AddCredentialButtonClick(object sender, ItemClickEventArgs e)
    {
      this.OnCredentialAddCommand();
    }

    protected override void InitGridColumns()
    {
      this._statusRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);

      // Four columns keyed by field name, with widths 50, 300, 175 and 475.
      this.AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
      // The Name cells are linked to the ASSIGN_OBJECT command, with the Name and ID fields passed
      // to Link.
      this.AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(this.GridColumnNameCaption).Width(300).Link(ViewCommands.CommandCodes.ASSIGN_OBJECT, "Name", "ID"));
      this.AddColumnToGrid(GridControlHelper.CreateColumn("Disable", 3)
                                            .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                                            .HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap)
                                            .Caption(this.GridColumnStatusCaption)
                                            .Width(175)
                                            .RepositoryItem(this._statusRepositoryItem));
      this.AddColumnToGrid(GridControlHelper.CreateColumn("Description", 4).Caption(this.GridColumnDescriptionCaption).Width(475));
    }

    public void InitColumns()
    {
      // Clearing first keeps the same four columns from being added twice when this rebuilds them
      // with widths 80, 350, 100 and 500. The status column reuses the editor that InitGridColumns
      // created.
      this.ClearGridColumns();

      this.AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(80));
      this.AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(this.GridColumnNameCaption).Width(350).Link(ViewCommands.CommandCodes.ASSIGN_OBJECT, "Name", "ID"));
      this.AddColumnToGrid(GridControlHelper.CreateColumn("Disable", 3)
                                            .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                                            .HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap)
                                            .Caption(this.GridColumnStatusCaption)
                                            .Width(100)
                                            .RepositoryItem(this._statusRepositoryItem));
      this.AddColumnToGrid(GridControlHelper.CreateColumn("Description", 4).Caption(this.GridColumnDescriptionCaption).Width(500));
    }

    public void FillCredentialDisabledList(IList<ListItem> listItems)
    {
      // Clearing first means each call replaces the status choices rather than adding to them.
      this._statusRepositoryItem.Items.Clear();

      foreach (ListItem item in listItems)
      {
        // Each item's Value is parsed as the int stored in the cell. For example, Value "1" with
        // Name "Disabled" shows "Disabled" for cells holding 1. A Value that is not numeric makes
        // int.Parse throw FormatException.
        _statusRepositoryItem.Items.Add(new ImageComboBoxItem(item.Name, int.Parse(item.Value)));
      }
    }

    public void RemoveCredentialById(int id)
    {
      this._accessCredentialCollection.RemoveById(id);
    }

    public override void SetCommandState(ICommand command, CommandState commandState)
    {
      switch (command.CommandCode)
      {
        case RacsViewCommands.CommandCodes.ADD_ACCESS_CREDENTIAL:
          this.AddButtonEnabled = this.IsEnabled(commandState);
          break;
        case ViewCommands.CommandCodes.ASSIGN_OBJECT:
          this.AssignButtonEnabled = this.IsEnabled(commandState);
          this.AssignButtonVisibility = this.IsVisible(commandState);
          // Tag records whether the command is anything but Off, so a state that is visible but
          // disabled still stores true.
          barAssign.Tag = (commandState != CommandState.Off);
          break;
        case ViewCommands.CommandCodes.REMOVE_ASSIGN_OBJECT:
          this.RemoveAssignButtonEnabled = this.IsEnabled(commandState);
          this.RemoveAssignButtonVisibility = this.IsVisible(commandState);
          barRemoveAssign.Tag = (commandState != CommandState.Off);
          break;
        // Code 1 stops here so it never reaches the base handler.
        case 1:
          break;
        default:
          base.SetCommandState(command, commandState);
          break;
      }
    }

    public override object GetSelectedRowId()
    {
      AccessCredential accessCredential = this.FocusedRow as AccessCredential;

      if (accessCredential != null)
      {
        return accessCredential.ID;
      }
      else
      {
        // When the focused row is not a credential, the result is RecordId.NoId cast to int.
        return (int)RecordId.NoId;
      }
    }

    public override void UpdateSelectedRow(object data)
    {
      if (data == null)
        return;

      // Null is ignored, but any other type that is not a credential throws.
      if (!(data is AccessCredential))
      {
        throw new ArgumentException("Invalid param type", "data");
      }

      AccessCredential accessCredential = data as AccessCredential;
      // Single throws InvalidOperationException if no credential, or more than one, has this ID.
      // The row found is replaced at the same index, so its position in the grid stays the same.
      this._accessCredentialCollection[this._accessCredentialCollection.IndexOf(this._accessCredentialCollection.Single(ap => ap.ID == accessCredential.ID))] = accessCredential;
    }

    public override void AddRowsAndSelectIt(object data)
    {
      // Only a List<AccessCredential> is accepted, so an array of credentials is rejected.
      if (!(data is List<AccessCredential>))
      {
        throw new ArgumentException("Invalid param type", "data");
      }

      foreach (AccessCredential accessCredential in data as List<AccessCredential>)
      {
        this._accessCredentialCollection.Add(accessCredential);
      }
      // MoveLast runs once, after every credential has been added.
      this.MoveLast();
    }

    public override int[] GetSelectedRowsIds()
    {
      // GetSelectedRows returns row handles, and GetRow turns each handle into its credential. For
      // example, selecting rows with IDs 5 and 9 returns [5, 9] and records both objects.
      int[] selectedRows = this.gridView.GetSelectedRows();
      List<int> credentialIds = new List<int>();
      _accessCerdentialObjectsToRemove = new List<AccessCredential>();

      foreach (int selectedRow in selectedRows)
      {
        AccessCredential accessCredential = this.gridView.GetRow(selectedRow) as AccessCredential;
        _accessCerdentialObjectsToRemove.Add(accessCredential);
        credentialIds.Add(accessCredential.ID);
      }
      return credentialIds.ToArray();
    }

    public override void RemoveSelectedRow()
    {
      // Works from the objects recorded by the last GetSelectedRowsIds call, not from the grid's
      // current selection.
      foreach (AccessCredential credential in _accessCerdentialObjectsToRemove)
      {
        this._accessCredentialCollection.RemoveById(credential.ID);
      }
    }

    public override void ShowSelectedRowInfoDeletedByAnotherUser()
    {
      (this.FocusedRow as AccessCredential).State = Dratara.Infrastructure.Data.Concurrency.ConcurrencyConflictManager.DELETED_BY_ANOTHER_USER_CONCURRENCY_CONFLICT_STATE;
      // Called after State is changed so the bound grid shows the new state.
      this._accessCredentialCollection.ResetBindings();
    }

    public IAccessUserPersonAccessCredentialAssignedListViewEvents EventsHandler
    {
      // A handler of another type set through the base property makes this cast throw
      // InvalidCastException.
      get => (IAccessUserPersonAccessCredentialAssignedListViewEvents)base.EventsHandler;
      set => base.EventsHandler = value;
    }

    public void FillControls(AccessCredential[] accessCredentials)
    {
      // Each call replaces the whole collection and rebinds the grid. A null array makes ToList
      // throw ArgumentNullException.
      this._accessCredentialCollection = new AccessCredentialCollection(accessCredentials.ToList());
      this.DataSource = this._accessCredentialCollection;
    }

    /// <summary>
    /// With no events handler set, the null-conditional call does nothing.
    /// </summary>
    public void OnTestCommand() => this.EventsHandler?.OnTestCommand();
    public void OnCredentialAddCommand() => this.EventsHandler?.OnCredentialAddCommand();
    public string GridColumnStatusCaption { get; set; }

    protected override void Dispose(bool disposing)
    {
      // Only the designer container is disposed here. The base class disposes the rest.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessUserPersonAccessCredentialAssignedListView));
      ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemNotificationColumn)).BeginInit();
      this.SuspendLayout();
      // 
      // notificationColumn
      // 
      this.notificationColumn.FieldName = "Deleted";
      this.notificationColumn.OptionsColumn.AllowEdit = false;
      this.notificationColumn.OptionsColumn.AllowFocus = false;
      this.notificationColumn.OptionsColumn.ReadOnly = true;
      this.notificationColumn.OptionsColumn.ShowCaption = false;
      // 
      // toolTipController
      // 
      this.toolTipController.Appearance.BackColor = System.Drawing.Color.White;
      this.toolTipController.Appearance.BackColor2 = System.Drawing.Color.Red;
      this.toolTipController.Appearance.Options.UseBackColor = true;
      // 
      // barAssign
      // 
      this.barAssign.ImageOptions.ImageIndex = 5;
      // 
      // barRemoveAssign
      // 
      this.barRemoveAssign.ImageOptions.ImageIndex = 6;
      // 
      // AssignedListControlToolbar
      // 
      this.controlIdExtender.SetControlId(this.AssignedListControlToolbar, null);
      this.AssignedListControlToolbar.Size = new System.Drawing.Size(589, 28);
      // 
      // gridControl
      // 
      this.controlIdExtender.SetControlId(this.gridControl, null);
      this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemNotificationColumn});
      this.gridControl.Size = new System.Drawing.Size(589, 389);
      // 
      // gridView
      // 
      this.gridView.OptionsNavigation.AutoFocusNewRow = true;
      this.gridView.OptionsSelection.EnableAppearanceHideSelection = false;
      this.gridView.OptionsSelection.EnableAppearanceHotTrackedRow = DevExpress.Utils.DefaultBoolean.True;
      this.gridView.OptionsSelection.MultiSelect = true;
      this.gridView.OptionsView.EnableAppearanceEvenRow = true;
      this.gridView.OptionsView.EnableAppearanceOddRow = true;
      this.gridView.OptionsView.ShowAutoFilterRow = true;
      this.gridView.OptionsView.ShowGroupPanel = false;
      // 
      // barSelectAllAssign
      // 
      this.barSelectAllAssign.ImageOptions.ImageIndex = 4;
      // 
      // barAdd
      // 
      this.barAdd.ImageOptions.ImageIndex = 7;
      // 
      // lblError
      // 
      this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
      this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
      this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblError.Appearance.ImageIndex = 0;
      this.lblError.Appearance.Options.UseBackColor = true;
      this.lblError.Appearance.Options.UseForeColor = true;
      this.lblError.Appearance.Options.UseImageAlign = true;
      this.lblError.Appearance.Options.UseImageIndex = true;
      this.lblError.Appearance.Options.UseImageList = true;
      this.lblError.Location = new System.Drawing.Point(2, 2);
      this.lblError.Size = new System.Drawing.Size(589, 20);
      // 
      // AccessUserPersonAccessCredentialAssignedListView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.controlIdExtender.SetControlId(this, null);
      this.Name = "AccessUserPersonAccessCredentialAssignedListView";
      this.Padding = new System.Windows.Forms.Padding(2);
      ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemNotificationColumn)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

  }

}
