/*
 * Shows a multi-select grid of Floor rows from which floors are picked for assignment, and hands
 * the picked floor IDs back through the base AssignView. FillControls must run first, because it
 * builds the FloorCollection that the grid binds to. UpdateSelectedRow and
 * ShowSelectedRowInfoDeletedByAnotherUser later change that collection in place. SetCommandState
 * drives the OK button from the assign command's state, drops the ignored command and passes any
 * other command to the base view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
  public class KoneGroupControllerGroupFloorAssignView : AssignView, IKoneGroupControllerGroupFloorAssignView
  {
    #region Construction & Destruction

    public KoneGroupControllerGroupFloorAssignView()
    {
      InitializeComponent();
    }

    #endregion

    #region AssignView implementation

    /// <summary>
    /// Columns get indexes 1 to 4, and the floor number column starts sorted ascending, so rows
    /// appear in floor order whatever order FillControls received them in.
    /// </summary>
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
    /// A disabled assign state greys the OK button but leaves it shown; only Hidden removes it.
    /// Commands with the ignored code stop here and never reach the base view.
    /// </summary>
    public override void SetCommandState(ICommand command, CommandState commandState)
    {
      switch (command.CommandCode)
      {
        case AssignToGroupCommandCode:
          btnOK.Enabled = IsEnabled(commandState);
          btnOK.Visible = commandState != CommandState.Hidden;
          break;
        case IgnoredCommandCode:
          break;
        default:
          base.SetCommandState(command, commandState);
          break;
      }
    }
    #endregion

    #region IKoneGroupControllerGroupFloorAssignView implementation

    public Racs.Application.Views.StandardView.IKoneGroupControllerGroupFloorAssignViewEvents EventsHandler
    {
      get { return (IKoneGroupControllerGroupFloorAssignViewEvents)base.EventsHandler; }
      set { base.EventsHandler = value; }
    }

    public void FillControls(Floor[] Floors)
    {
      _koneGroupControllerCollection = new FloorCollection(Floors.ToList());
      DataSource = _koneGroupControllerCollection;
    }

    /// <summary>
    /// Returns the focused floor's ID boxed as object, or null when no row is focused or the
    /// focused row is not a Floor.
    /// </summary>
    public override object GetSelectedRowId()
    {
      Floor gsm = FocusedRow as Floor;
      return gsm != null ? (object)gsm.ID : null;
    }

    /// <summary>
    /// IDs come back in the order the grid reports its selected row handles, and with no selection
    /// the result is an empty array.
    /// </summary>
    public override object[] GetSelectedRowIds()
    {
      int[] selectedRowHandles = GetSelectedRowsHandles();
      List<object> values = new List<object>();

      foreach (int handle in selectedRowHandles)
      {
        Floor leafValue = GetRow(handle) as Floor;
        values.Add(leafValue.ID);
      }

      return values.ToArray();
    }

    /// <summary>
    /// The check passes only for a non-null Floor, so null data also raises ArgumentException. The
    /// row with the same ID is replaced by the new object, and Single throws
    /// InvalidOperationException when no row, or more than one, has that ID.
    /// </summary>
    public override void UpdateSelectedRow(object data)
    {
      if (!(data as Floor is Floor))
      {
        throw new ArgumentException("Invalid param type", "data");
      }

      Floor IOProgrammerParameter = data as Floor;
      _koneGroupControllerCollection[_koneGroupControllerCollection.IndexOf(_koneGroupControllerCollection.Single(ap => ap.ID == IOProgrammerParameter.ID))] = IOProgrammerParameter;
    }

    /// <summary>
    /// Sets the focused row to DeletedState, the value the grid's image combo box maps to image 0,
    /// then ResetBindings makes the grid redraw from the changed data.
    /// </summary>
    public override void ShowSelectedRowInfoDeletedByAnotherUser()
    {
      (FocusedRow as Floor).State = DeletedState;
      _koneGroupControllerCollection.ResetBindings();
    }

    #endregion

    #region Properties

    public string GridColumnFloorNumberCaption { get; set; }

    #endregion

    #region Fields

    private const short IgnoredCommandCode = 1;
    private const short AssignToGroupCommandCode = 2309;
    private const byte DeletedState = 4;

    /// <summary>
    /// Assigned only by FillControls and null until then; every later row change acts on this
    /// instance.
    /// </summary>
    private FloorCollection _koneGroupControllerCollection;

    #endregion

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox statusImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KoneGroupControllerGroupDopAssignView));
      this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(statusImageComboBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
      this.layoutControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
      this.SuspendLayout();
      // 
      // notificationColumn
      // 
      this.notificationColumn.OptionsColumn.AllowEdit = false;
      this.notificationColumn.OptionsColumn.AllowFocus = false;
      this.notificationColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
      this.notificationColumn.OptionsColumn.AllowIncrementalSearch = false;
      this.notificationColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
      this.notificationColumn.OptionsColumn.AllowMove = false;
      this.notificationColumn.OptionsColumn.AllowShowHide = false;
      this.notificationColumn.OptionsColumn.AllowSize = false;
      this.notificationColumn.OptionsColumn.FixedWidth = true;
      this.notificationColumn.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.True;
      this.notificationColumn.OptionsColumn.ReadOnly = true;
      this.notificationColumn.OptionsColumn.ShowCaption = false;
      this.notificationColumn.OptionsColumn.ShowInCustomizationForm = false;
      this.notificationColumn.OptionsColumn.ShowInExpressionEditor = false;
      this.notificationColumn.OptionsFilter.AllowAutoFilter = false;
      this.notificationColumn.OptionsFilter.AllowFilter = false;
      // 
      // btnCancel
      // 
      this.controlIdExtender.SetControlId(this.btnCancel, null);
      this.btnCancel.Location = new System.Drawing.Point(670, 314);
      // 
      // btnOK
      // 
      this.controlIdExtender.SetControlId(this.btnOK, null);
      this.btnOK.Location = new System.Drawing.Point(580, 314);
      // 
      // gridControl
      // 
      this.controlIdExtender.SetControlId(this.gridControl, null);
      statusImageComboBox.AutoHeight = false;
      statusImageComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      statusImageComboBox.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
      statusImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", DeletedState, 0)});
      statusImageComboBox.Name = "repositoryItemImageComboBox1";
      statusImageComboBox.SmallImages = this.imageList;
      this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            statusImageComboBox,
            this.repositoryItemImageComboBox1});
      this.gridControl.Size = new System.Drawing.Size(754, 308);
      // 
      // gridView
      // 
      this.gridView.OptionsFind.AlwaysVisible = true;
      this.gridView.OptionsFind.ShowCloseButton = false;
      this.gridView.OptionsSelection.MultiSelect = true;
      this.gridView.OptionsView.ShowAutoFilterRow = true;
      this.gridView.OptionsView.ShowGroupPanel = false;
      // 
      // layoutControl1
      // 
      this.layoutControl1.AllowCustomization = false;
      this.controlIdExtender.SetControlId(this.layoutControl1, null);
      this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl1.Location = new System.Drawing.Point(0, 20);
      this.layoutControl1.Size = new System.Drawing.Size(758, 340);
      this.layoutControl1.Controls.SetChildIndex(this.gridControl, 0);
      this.layoutControl1.Controls.SetChildIndex(this.btnOK, 0);
      this.layoutControl1.Controls.SetChildIndex(this.btnCancel, 0);
      // 
      // toolTipController
      // 
      this.toolTipController.Appearance.BackColor = System.Drawing.Color.White;
      this.toolTipController.Appearance.BackColor2 = System.Drawing.Color.Red;
      this.toolTipController.Appearance.Options.UseBackColor = true;
      // 
      // imageList
      // 
      this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
      this.imageList.Images.SetKeyName(0, "DeleteAll.png");
      // 
      // lblError
      // 
      this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
      this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
      this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblError.Appearance.ImageIndex = 0;
      // 
      // repositoryItemImageComboBox1
      // 
      this.repositoryItemImageComboBox1.AutoHeight = false;
      this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", DeletedState, 0)});
      this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
      this.repositoryItemImageComboBox1.SmallImages = this.imageList;
      // 
      // KoneGroupControllerGroupDopAssignView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.controlIdExtender.SetControlId(this, null);
      this.Name = "KoneGroupControllerGroupDopAssignView";
      ((System.ComponentModel.ISupportInitialize)(statusImageComboBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
      this.layoutControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
      this.ResumeLayout(false);

    }

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
    #endregion

  }
}
