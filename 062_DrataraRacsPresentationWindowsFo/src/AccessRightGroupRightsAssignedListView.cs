using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Application.Resources;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security.Enums;
using Dratara.Presentation.Utils.Components.HeaderBuilder;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.Utils.Services;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
  /// <summary>
  /// Administered rights list.
  /// </summary>
  public class AccessRightGroupRightsAssignedListView : AssignedListView, IAccessRightGroupRightsAssignedListView
  {
    /// <summary>
    /// Collection of access rights assigned for group.
    /// </summary>
    private AccessRightsCollection _assignedAccessRightsCollection;
    /// <summary>
    /// Created only in InitGridColumns, so FillTypes must not run before the grid columns are
    /// initialized, or this field is still null.
    /// </summary>
    private RepositoryItemImageComboBox _typeRepositoryItem;
    /// <summary>
    /// Filled by GetSelectedRowsIds and read by RemoveSelectedRow, so it stays null until the first
    /// GetSelectedRowsIds call.
    /// </summary>
    private List<AccessRights> _accessRightsToRemove;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Initializes a new instance of the <see cref="AccessRightGroupRightsAssignedListView"/> class.
    /// </summary>
    public AccessRightGroupRightsAssignedListView()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Inits the grid columns.
    /// </summary>
    protected override void InitGridColumns()
    {
      AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1, false).Caption("ID").Width(50));
      AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2, false).Caption(GridColumnAccessRightsNameCaption).Width(300).Link(1039, "Name", "ID"));
      _typeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
      AddColumnToGrid(GridControlHelper.CreateColumn("Type", 3, false).Caption(GridColumnTypeCaption).Width(100).RepositoryItem(_typeRepositoryItem));
      AddColumnToGrid(GridControlHelper.CreateColumn("Description", 4, false).Caption(GridColumnDescriptionCaption).Width(550));
    }

    /// <summary>
    /// Sets the command state used for change control state in view.
    /// </summary>
    /// <param name="command">Event run command.</param>
    /// <param name="commandState">State of command.</param>
    public override void SetCommandState(ICommand command, CommandState commandState)
    {
      switch (command.CommandCode)
      {
        case 1024:
          AssignButtonEnabled = IsEnabled(commandState);
          AssignButtonVisibility = IsVisible(commandState);
          // The tag is false only for Denied, so a command that is merely disabled or hidden can
          // still be told apart from a denied one.
          barAssign.Tag = commandState != CommandState.Denied;
          break;
        case 1044:
          RemoveAssignButtonEnabled = IsEnabled(commandState);
          RemoveAssignButtonVisibility = IsVisible(commandState);
          barRemoveAssign.Tag = commandState != CommandState.Denied;
          break;
        // Command 1 is ignored here and never reaches the base handler.
        case 1:
          break;
        default:
          base.SetCommandState(command, commandState);
          break;
      }
    }

    /// <summary>
    /// Gets the ID of the selected row.
    /// </summary>
    /// <returns></returns>
    public override object GetSelectedRowId()
    {
      AccessRights accessRights = FocusedRow as AccessRights;
      if (accessRights != null)
      {
        return accessRights.ID;
      }
      // Returned instead of null when no AccessRights row has focus.
      return -7000;
    }

    /// <summary>
    /// Updates the selected item.
    /// </summary>
    /// <param name="data">Edited data - can be null.</param>
    public override void UpdateSelectedRow(object data)
    {
      // Null means there is nothing to update, so the lookup below is skipped.
      if (data == null)
      {
        return;
      }

      var assignedAccessRights = data as AccessRights;
      try
      {
        // Single throws InvalidOperationException when no row, or more than one row, has this ID.
        // The catch turns that into a silent no-op. Replacing by index keeps the row in the same
        // place in the grid.
        _assignedAccessRightsCollection[_assignedAccessRightsCollection.IndexOf(_assignedAccessRightsCollection.Single(
          assignedRights => assignedRights.ID == assignedAccessRights.ID))] = assignedAccessRights;
      }
      catch (InvalidOperationException)
      {
      }
    }

    /// <summary>
    /// Adds the row and select it.
    /// </summary>
    /// <param name="data">New data that came from presenter.</param>
    public override void AddRowsAndSelectIt(object data)
    {
      // Only a List<AccessRights> is accepted. Null or any other type throws.
      if (!(data is List<AccessRights>))
      {
        throw new ArgumentException("Invalid param type", "data");
      }
      
      foreach (AccessRights accessRights in data as List<AccessRights>)
      {
        _assignedAccessRightsCollection.Add(accessRights);
      }

      // New rows are appended at the end, so moving to the last row focuses the last one added.
      MoveLast();
    }

    /// <summary>
    /// Gets all selected rows ids.
    /// </summary>
    /// <returns>Selected rows ids.</returns>
    public override int[] GetSelectedRowsIds()
    {
      int[] selectedRows = gridView.GetSelectedRows();
      var ids = new List<int>();
      // Rebuilt on every call. RemoveSelectedRow removes exactly these rows, so this method must
      // run before it.
      _accessRightsToRemove = new List<AccessRights>();
      foreach (int rowHandle in selectedRows)
      {
        AccessRights accessRights = gridView.GetRow(rowHandle) as AccessRights;
        _accessRightsToRemove.Add(accessRights);
        ids.Add(accessRights.ID);
      }
      return ids.ToArray();
    }

    /// <summary>
    /// Removes the selected row.
    /// </summary>
    public override void RemoveSelectedRow()
    {
      // Removes the rows captured by the last GetSelectedRowsIds call, matched by ID, not the
      // grid's current selection.
      foreach (AccessRights accessRights in _accessRightsToRemove)
      {
        _assignedAccessRightsCollection.RemoveById(accessRights.ID);
      }
    }

    /// <summary>
    /// Shows the selected row info deleted by another user.
    /// </summary>
    public override void ShowSelectedRowInfoDeletedByAnotherUser()
    {
      (FocusedRow as AccessRights).State = EntityState.Deleted;
      // Makes the bound grid re-read its rows so the changed state is shown.
      _assignedAccessRightsCollection.ResetBindings();
    }

    /// <summary>
    /// Gets or sets the events handler, that handles all ViewEvents.
    /// </summary>
    /// <value>The events handler.</value>
    public new IAccessRightGroupRightsAssignedListViewEvents EventsHandler
    {
      // Throws InvalidCastException if the base handler does not implement this narrower
      // interface.
      get { return (IAccessRightGroupRightsAssignedListViewEvents)base.EventsHandler; }
      set { base.EventsHandler = value; }
    }

    /// <summary>
    /// Gets a value indicating whether current selected row is inherited access right from group.
    /// </summary>
    /// <value><c>true</c> if [is selected row inherited from group]; otherwise, <c>false</c>.</value>
    public bool IsSelectedRowInheritedFromGroup
    {
      get
      {
        // True whenever the focused row is an AccessRights object, false when no such row has
        // focus.
        return FocusedRow is AccessRights;
      }
    }

    /// <summary>
    /// Fills the controls.
    /// </summary>
    /// <param name="assignedAccessRightses">The assigned access rightses.</param>
    public void FillControls(AccessRights[] assignedAccessRightses)
    {
      // Replaces the collection, so later adds, updates and removals act on the new grid source. A
      // null array throws ArgumentNullException from ToList.
      _assignedAccessRightsCollection = new AccessRightsCollection(assignedAccessRightses.ToList());
      base.DataSource = _assignedAccessRightsCollection;
    }

    /// <summary>
    /// Fills the types.
    /// </summary>
    /// <param name="types">The types.</param>
    public void FillTypes(IList<ListItem> types)
    {
      // Cleared first so repeated calls do not duplicate entries.
      _typeRepositoryItem.Items.Clear();
      foreach (var ai in types)
      {
        // Every Value must parse as an int. A non-numeric value throws FormatException and leaves
        // only the items added before it.
        _typeRepositoryItem.Items.Add(new ImageComboBoxItem(ai.Name, int.Parse(ai.Value)));
      }
    }

    public void OnTestCommand()
    {
      // Does nothing when no handler is set.
      EventsHandler?.OnTestCommand();
    }

    /// <summary>
    /// Gets or sets the grid column access rights name caption.
    /// </summary>
    /// <value>The grid column access rights caption.</value>
    [LocalizableElement(true)]
    public string GridColumnAccessRightsNameCaption { get; set; }

    /// <summary>
    /// Gets or sets the grid column type caption.
    /// </summary>
    /// <value>The grid column type caption.</value>
    [LocalizableElement(true)]
    public string GridColumnTypeCaption { get; set; }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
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
      this.components = new System.ComponentModel.Container();
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Text = "AccessRightGroupRightsAssignedListView";
    }
    #endregion
  }
}
