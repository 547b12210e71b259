/*
 * Shows the floors already assigned in a multi-select grid with assign and remove toolbar
 * commands, and keeps its bound FloorCollection in step with what the base AssignedListView asks
 * for. FillControls builds that collection, and AddRowsAndSelectIt, UpdateSelectedRow,
 * RemoveSelectedRow and ShowSelectedRowInfoDeletedByAnotherUser then change it in place. Removal
 * takes two calls in order: GetSelectedRowsIds records the selected Floor objects in
 * _floorsToRemove, and RemoveSelectedRow deletes exactly those by ID. SetCommandState maps the
 * assign and remove command states onto their buttons and bar items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
  public class KoneGroupControllerGroupFloorAssignedListView : AssignedListView, IKoneGroupControllerGroupFloorAssignedListView
  {
    #region Construction & Destruction

    public KoneGroupControllerGroupFloorAssignedListView()
    {
      InitializeComponent();
    }

    #endregion

    #region AssignedListView implementation

    protected override void InitGridColumns()
    {
      AddColumnToGrid(GridControlHelper
        .CreateColumn("ID", 1)
        .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Near)
        .HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap)
        .Width(50));
      AddColumnToGrid(GridControlHelper
        .CreateColumn("Name", 2)
        .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Near)
        .HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap)
        .Caption(GridColumnNameCaption)
        .Width(200));
      AddColumnToGrid(GridControlHelper
        .CreateColumn("FloorNumber", 3)
        .Caption(GridColumnFloorNumberCaption)
        .SortOrder(DevExpress.Data.ColumnSortOrder.Ascending)
        .Width(200));
      AddColumnToGrid(GridControlHelper
        .CreateColumn("undefined", 4)
        .Width(800)
        .ShowCaption(false));
    }

    /// <summary>
    /// Each handled command sets its button's enabled and visible flags and stores in the bar
    /// item's Tag whether the state is anything other than Hidden. The ignored code is dropped
    /// here, and every other code goes to the base view.
    /// </summary>
    public override void SetCommandState(ICommand command, CommandState commandState)
    {
      switch (command.CommandCode)
      {
        case AssignToGroupCommandCode:
          AssignButtonEnabled = IsEnabled(commandState);
          AssignButtonVisibility = IsVisible(commandState);
          barAssign.Tag = commandState != CommandState.Hidden;
          break;
        case RemoveFromGroupCommandCode:
          RemoveAssignButtonEnabled = IsEnabled(commandState);
          RemoveAssignButtonVisibility = IsVisible(commandState);
          barRemoveAssign.Tag = commandState != CommandState.Hidden;
          break;
        case IgnoredCommandCode:
          break;
        default:
          base.SetCommandState(command, commandState);
          break;
      }
    }

    #endregion

    #region IKoneGroupControllerGroupFloorAssignedListView implementation

    /// <summary>
    /// With no focused floor this returns -7000 instead of null, so callers always receive a boxed
    /// int.
    /// </summary>
    public override object GetSelectedRowId()
    {
      Floor gsm = FocusedRow as Floor;
      return gsm != null ? gsm.ID : -7000;
    }

    /// <summary>
    /// Null data is silently ignored here, while any other non-Floor value throws. The row with the
    /// same ID is replaced, and Single throws InvalidOperationException when zero or several rows
    /// share that ID.
    /// </summary>
    public override void UpdateSelectedRow(object data)
    {
      if (data == null)
        return;
      if (!(data as Floor is Floor))
      {
        throw new ArgumentException("Invalid param type", "data");
      }

      Floor IOProgrammerParameter = data as Floor;
      _floorCollection[_floorCollection.IndexOf(_floorCollection.Single(ap => ap.ID == IOProgrammerParameter.ID))] = IOProgrammerParameter;
    }

    /// <summary>
    /// Only a List&lt;Floor&gt; is accepted, so other collection types throw even when they hold
    /// floors. Floors are appended in list order, and MoveLast runs once after all of them are
    /// added.
    /// </summary>
    public override void AddRowsAndSelectIt(object data)
    {
      if (!(data is List<Floor>))
      {
        throw new ArgumentException("Invalid param type", "data");
      }

      foreach (Floor gsm in (data as List<Floor>))
      {
        this._floorCollection.Add(gsm);
      }
      MoveLast();
    }

    /// <summary>
    /// Reads the grid's selection directly and replaces _floorsToRemove on every call, so
    /// RemoveSelectedRow deletes the set from the latest call. For example, selecting floors with
    /// IDs 3 and 5 returns {3, 5} and leaves both Floor objects in _floorsToRemove.
    /// </summary>
    public override int[] GetSelectedRowsIds()
    {
      int[] selectedRowHandles = gridView.GetSelectedRows();
      List<int> values = new List<int>();
      _floorsToRemove = new List<Floor>();
      foreach (int handle in selectedRowHandles)
      {
        Floor leafValue = gridView.GetRow(handle) as Floor;
        _floorsToRemove.Add(leafValue);
        values.Add(leafValue.ID);
      }

      return values.ToArray();
    }

    /// <summary>
    /// GetSelectedRowsIds must have run first, because until then _floorsToRemove is null and the
    /// loop throws NullReferenceException.
    /// </summary>
    public override void RemoveSelectedRow()
    {
      foreach (Floor secogRow in _floorsToRemove)
        this._floorCollection.RemoveById(secogRow.ID);
    }

    /// <summary>
    /// Sets the focused floor's State to DeletedState and calls ResetBindings so the grid redraws
    /// the changed row.
    /// </summary>
    public override void ShowSelectedRowInfoDeletedByAnotherUser()
    {
      (FocusedRow as Floor).State = DeletedState;
      _floorCollection.ResetBindings();
    }

    public Racs.Application.Views.StandardView.IKoneGroupControllerGroupFloorAssignedListViewEvents EventsHandler
    {
      get { return (IKoneGroupControllerGroupFloorAssignedListViewEvents)base.EventsHandler; }
      set { base.EventsHandler = value; }
    }

    public void FillControls(Floor[] Floors)
    {
      _floorCollection = new FloorCollection(Floors.ToList());
      DataSource = _floorCollection;
    }

    #endregion

    #region Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KoneGroupControllerGroupDopAssignedListView));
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
      this.barAssign.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barAssign.ImageOptions.SvgImage")));
      this.barAssign.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
      // 
      // barRemoveAssign
      // 
      this.barRemoveAssign.ImageOptions.ImageIndex = 6;
      this.barRemoveAssign.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barRemoveAssign.ImageOptions.SvgImage")));
      this.barRemoveAssign.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
      // 
      // AssignedListControlToolbar
      // 
      this.controlIdExtender.SetControlId(this.AssignedListControlToolbar, null);
      // 
      // gridControl
      // 
      this.controlIdExtender.SetControlId(this.gridControl, null);
      this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemNotificationColumn});
      this.gridControl.Size = new System.Drawing.Size(593, 393);
      // 
      // gridView
      // 
      this.gridView.OptionsNavigation.AutoFocusNewRow = true;
      this.gridView.OptionsSelection.EnableAppearanceHideSelection = false;
      this.gridView.OptionsSelection.EnableAppearanceHotTrackedRow = DevExpress.Utils.DefaultBoolean.False;
      this.gridView.OptionsSelection.MultiSelect = true;
      this.gridView.OptionsView.EnableAppearanceEvenRow = true;
      this.gridView.OptionsView.EnableAppearanceOddRow = true;
      this.gridView.OptionsView.ShowAutoFilterRow = true;
      this.gridView.OptionsView.ShowGroupPanel = false;
      // 
      // barSelectAllAssign
      // 
      this.barSelectAllAssign.ImageOptions.ImageIndex = 4;
      this.barSelectAllAssign.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSelectAllAssign.ImageOptions.SvgImage")));
      this.barSelectAllAssign.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
      // 
      // barAdd
      // 
      this.barAdd.ImageOptions.ImageIndex = 7;
      this.barAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barAdd.ImageOptions.SvgImage")));
      this.barAdd.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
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
      this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
      this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
      // 
      // KoneGroupControllerGroupDopAssignedListView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.controlIdExtender.SetControlId(this, null);
      this.Margin = new System.Windows.Forms.Padding(0);
      this.Name = "KoneGroupControllerGroupDopAssignedListView";
      ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemNotificationColumn)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    public string GridColumnFloorNumberCaption { get; set; }

    #region Fields

    private const short IgnoredCommandCode = 1;
    private const short AssignToGroupCommandCode = 2309;
    private const short RemoveFromGroupCommandCode = 2310;
    private const byte DeletedState = 4;

    private FloorCollection _floorCollection;
    /// <summary>
    /// Holds the selection recorded by GetSelectedRowsIds for the next RemoveSelectedRow.
    /// </summary>
    private List<Floor> _floorsToRemove;

    #endregion

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private System.ComponentModel.IContainer components;
  }
}
