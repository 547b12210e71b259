/*
 * Shows a drop-down grid of device objects with read-only text editors beneath it, laid out in one
 * layout group. FillControls binds the given list to the drop-down, whose value is each object's
 * ID and whose text is its DisplayName. It also builds the distinct device-name and RS-address
 * lists used by the Device and RS Address column editors. The popup grid is grouped by device and
 * has an auto-filter row, which the three callbacks restyle and label.
 */
#region

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Dratara.Domain.Common.Entities;

#endregion

namespace Dratara.Racs.Presentation.WindowsForms.Views.Standard.PowerSupply
{
	public class PowerSupplyDeviceObjectCommonCtrl : XtraUserControl
	{
		#region Fields

		private IContainer components;
		private LayoutControl layoutControl1;
		private LayoutControlGroup layoutControlGroup1;
		public LayoutControlItem itemDeviceObject;
		public MemoEdit txtComment;
		public TextEdit txtRSAddress;
		public TextEdit txtIPAddress;
		public TextEdit txtType;
		public TextEdit txtDeviceObjectInfo;
		public TextEdit txtDevice;
		public LayoutControlItem itemDevice;
		public LayoutControlItem itemDeviceObjectInfo;
		public LayoutControlItem itemType;
		public LayoutControlItem itemIPAddress;
		public LayoutControlItem itemRSAddress;
		public LayoutControlItem itemComment;
		public LayoutControlGroup groupDeviceObject;
		/// <summary>
		/// Null input is allowed and a Delete button is added, so the selection can be cleared back
		/// to the "[select]" text.
		/// </summary>
		public GridLookUpEdit lueDeviceObject;
		internal GridView gridLookUpEdit1View;
		internal GridColumn gridColumnDevice;
		private GridColumn gridColumnRSAddress;
		private GridColumn gridColumnType;
		private RepositoryItemLookUpEdit repositoryLueRSAddress;
		private RepositoryItemLookUpEdit repositoryLueDevice;
		private GridColumn gridColumnDescription;
		private GridColumn gridColumnComment;

		#endregion

		#region ctor

		public PowerSupplyDeviceObjectCommonCtrl()
		{
			this.InitializeComponent();

			// With "{1}", each group row shows only the grouped value and drops the column
			// caption. Grouping is by the device column, sorted ascending.
			this.gridLookUpEdit1View.GroupFormat = @"{1}";
		}

		#endregion

		#region Callbacks

		private void GridLookUpEdit1ViewCustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
		{
			// Only the auto-filter row is changed; index 3 selects an image from the indicator's
			// image list.
			if (e.RowHandle != GridControl.AutoFilterRowHandle) return;

			e.Info.ImageIndex = 3;
		}

		private void GridLookUpEdit1ViewCustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			// Puts the placeholder "Filter" in a cell that has no source row, but only while it is
			// empty, so typed filter text stays visible.
			if (e.ListSourceRowIndex == int.MinValue && e.DisplayText == string.Empty)
				e.DisplayText = @"Filter";
		}

		private void GridLookUpEdit1ViewRowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			if (e.RowHandle != GridControl.AutoFilterRowHandle) return;

			e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			e.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			e.Appearance.ForeColor = System.Drawing.Color.DarkGray;
			// Builds the font from the current one, keeping its family and size and adding italic.
			e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Italic);
		}

		#endregion

		#region Methods

		/// <summary>
		/// The same list feeds the drop-down and both repositories, so column lookups can find
		/// every value shown in the popup. An empty list leaves all three empty.
		/// </summary>
		public void FillControls(IList<DeviceObject> availableDeviceObjects)
		{
			this.lueDeviceObject.Properties.DataSource = availableDeviceObjects;

			this.FillDeviceRepository(availableDeviceObjects);
			this.FillRsAddressRepository(availableDeviceObjects);
		}

		private void FillDeviceRepository(IEnumerable<DeviceObject> availableDeviceObjects)
		{
			// Duplicate names collapse to one row: names A, A, B give the rows {A} and {B}. The
			// query is lazy and is only run when the lookup enumerates it.
			var rows = availableDeviceObjects.Select(obj => obj.DeviceName)
			                                 .Distinct()
			                                 .Select(deviceName => new
			                                 {
				                                 DeviceName = deviceName
			                                 });

			this.repositoryLueDevice.DataSource = rows;
		}

		private void FillRsAddressRepository(IEnumerable<DeviceObject> availableDeviceObjects)
		{
			// Same approach as the device repository, keyed on RSAddress.
			var rows = availableDeviceObjects.Select(obj => obj.RSAddress)
			                                 .Distinct()
			                                 .Select(rsAddress => new
			                                 {
				                                 RSAddress = rsAddress
			                                 });

			this.repositoryLueRSAddress.DataSource = rows;
		}

		#endregion
		
		#region Properties

		/// <summary>
		/// These properties are write-only and only replace the designer captions.
		/// </summary>
		public string GridColumnDescriptionCaption
		{
			set => this.gridColumnDescription.Caption = value;
		}

		public string GridColumnDeviceCaption
		{
			set => this.gridColumnDevice.Caption = value;
		}

		public string GridColumnObjectTypeCaption
		{
			set => this.gridColumnType.Caption = value;
		}

		public string GridColumnRsAddressCaption
		{
			set => this.gridColumnRSAddress.Caption = value;
		}

		public string GridColumnCommentCaption
		{
			set => this.gridColumnComment.Caption = value;
		}

		#endregion

		#region Designer

		protected override void Dispose(bool disposing)
		{
			// Frees the designer container only on an explicit dispose, not from a finalizer.
			if (disposing && this.components != null)
				this.components.Dispose();

			base.Dispose(disposing);
		}

		/// <summary>
		/// Each BeginInit is paired with an EndInit at the end, so property changes are applied
		/// together once setup is done.
		/// </summary>
		private void InitializeComponent()
		{
			this.layoutControl1 = new LayoutControl();
			this.txtComment = new MemoEdit();
			this.txtRSAddress = new TextEdit();
			this.txtIPAddress = new TextEdit();
			this.txtType = new TextEdit();
			this.txtDeviceObjectInfo = new TextEdit();
			this.txtDevice = new TextEdit();
			this.lueDeviceObject = new GridLookUpEdit();
			this.gridLookUpEdit1View = new GridView();
			this.layoutControlGroup1 = new LayoutControlGroup();
			this.groupDeviceObject = new LayoutControlGroup();
			this.itemDeviceObject = new LayoutControlItem();
			this.itemDevice = new LayoutControlItem();
			this.itemDeviceObjectInfo = new LayoutControlItem();
			this.itemComment = new LayoutControlItem();
			this.itemType = new LayoutControlItem();
			this.itemIPAddress = new LayoutControlItem();
			this.itemRSAddress = new LayoutControlItem();
			this.repositoryLueRSAddress = new RepositoryItemLookUpEdit();
			this.repositoryLueDevice = new RepositoryItemLookUpEdit();
			this.gridColumnDevice = new GridColumn();
			this.gridColumnRSAddress = new GridColumn();
			this.gridColumnType = new GridColumn();
			this.gridColumnDescription = new GridColumn();
			this.gridColumnComment = new GridColumn();
			((ISupportInitialize)this.layoutControl1).BeginInit();
			this.layoutControl1.SuspendLayout();
			((ISupportInitialize)this.txtComment.Properties).BeginInit();
			((ISupportInitialize)this.txtRSAddress.Properties).BeginInit();
			((ISupportInitialize)this.txtIPAddress.Properties).BeginInit();
			((ISupportInitialize)this.txtType.Properties).BeginInit();
			((ISupportInitialize)this.txtDeviceObjectInfo.Properties).BeginInit();
			((ISupportInitialize)this.txtDevice.Properties).BeginInit();
			((ISupportInitialize)this.lueDeviceObject.Properties).BeginInit();
			((ISupportInitialize)this.gridLookUpEdit1View).BeginInit();
			((ISupportInitialize)this.layoutControlGroup1).BeginInit();
			((ISupportInitialize)this.groupDeviceObject).BeginInit();
			((ISupportInitialize)this.itemDeviceObject).BeginInit();
			((ISupportInitialize)this.itemDevice).BeginInit();
			((ISupportInitialize)this.itemDeviceObjectInfo).BeginInit();
			((ISupportInitialize)this.itemComment).BeginInit();
			((ISupportInitialize)this.itemType).BeginInit();
			((ISupportInitialize)this.itemIPAddress).BeginInit();
			((ISupportInitialize)this.itemRSAddress).BeginInit();
			((ISupportInitialize)this.repositoryLueRSAddress).BeginInit();
			((ISupportInitialize)this.repositoryLueDevice).BeginInit();
			this.SuspendLayout();

			// layoutControl1
			this.layoutControl1.Controls.Add(this.txtComment);
			this.layoutControl1.Controls.Add(this.txtRSAddress);
			this.layoutControl1.Controls.Add(this.txtIPAddress);
			this.layoutControl1.Controls.Add(this.txtType);
			this.layoutControl1.Controls.Add(this.txtDeviceObjectInfo);
			this.layoutControl1.Controls.Add(this.txtDevice);
			this.layoutControl1.Controls.Add(this.lueDeviceObject);
			this.layoutControl1.Dock = DockStyle.Fill;
			this.layoutControl1.Location = new Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new Size(450, 313);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";

			// txtComment
			this.txtComment.Location = new Point(114, 110);
			this.txtComment.Name = "txtComment";
			this.txtComment.Properties.ReadOnly = true;
			this.txtComment.Size = new Size(329, 62);
			this.txtComment.StyleController = this.layoutControl1;
			this.txtComment.TabIndex = 10;
			this.txtComment.UseOptimizedRendering = true;

			// txtRSAddress
			this.txtRSAddress.Location = new Point(114, 236);
			this.txtRSAddress.Name = "txtRSAddress";
			this.txtRSAddress.Properties.ReadOnly = true;
			this.txtRSAddress.Size = new Size(329, 20);
			this.txtRSAddress.StyleController = this.layoutControl1;
			this.txtRSAddress.TabIndex = 9;

			// txtIPAddress
			this.txtIPAddress.Location = new Point(114, 208);
			this.txtIPAddress.Name = "txtIPAddress";
			this.txtIPAddress.Properties.ReadOnly = true;
			this.txtIPAddress.Size = new Size(329, 20);
			this.txtIPAddress.StyleController = this.layoutControl1;
			this.txtIPAddress.TabIndex = 8;

			// txtType
			this.txtType.Location = new Point(114, 180);
			this.txtType.Name = "txtType";
			this.txtType.Properties.ReadOnly = true;
			this.txtType.Size = new Size(329, 20);
			this.txtType.StyleController = this.layoutControl1;
			this.txtType.TabIndex = 7;

			// txtDeviceObjectInfo
			this.txtDeviceObjectInfo.Location = new Point(114, 82);
			this.txtDeviceObjectInfo.Name = "txtDeviceObjectInfo";
			this.txtDeviceObjectInfo.Properties.ReadOnly = true;
			this.txtDeviceObjectInfo.Size = new Size(329, 20);
			this.txtDeviceObjectInfo.StyleController = this.layoutControl1;
			this.txtDeviceObjectInfo.TabIndex = 6;

			// txtDevice
			this.txtDevice.Location = new Point(114, 54);
			this.txtDevice.Name = "txtDevice";
			this.txtDevice.Properties.ReadOnly = true;
			this.txtDevice.Size = new Size(329, 20);
			this.txtDevice.StyleController = this.layoutControl1;
			this.txtDevice.TabIndex = 5;

			// lueDeviceObject
			this.lueDeviceObject.Location = new Point(114, 26);
			this.lueDeviceObject.Name = "lueDeviceObject";
			this.lueDeviceObject.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.lueDeviceObject.Properties.Buttons.AddRange(new[]
			{
				new EditorButton(ButtonPredefines.Combo),
				new EditorButton(ButtonPredefines.Delete)
			});
			this.lueDeviceObject.Properties.DisplayMember = "DisplayName";
			this.lueDeviceObject.Properties.NullText = "[select]";
			this.lueDeviceObject.Properties.PopupFilterMode = PopupFilterMode.StartsWith;
			this.lueDeviceObject.Properties.PopupFormSize = new Size(500, 300);
			this.lueDeviceObject.Properties.RepositoryItems.AddRange(new RepositoryItem[]
			{
				this.repositoryLueRSAddress,
				this.repositoryLueDevice
			});
			this.lueDeviceObject.Properties.TextEditStyle = TextEditStyles.Standard;
			this.lueDeviceObject.Properties.ValueMember = "ID";
			this.lueDeviceObject.Properties.View = this.gridLookUpEdit1View;
			this.lueDeviceObject.Size = new Size(329, 20);
			this.lueDeviceObject.StyleController = this.layoutControl1;
			this.lueDeviceObject.TabIndex = 19;

			// gridLookUpEdit1View
			this.gridLookUpEdit1View.Columns.AddRange(new[]
			{
				this.gridColumnDevice,
				this.gridColumnRSAddress,
				this.gridColumnType,
				this.gridColumnDescription,
				this.gridColumnComment
			});
			this.gridLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
			this.gridLookUpEdit1View.GroupCount = 1;
			this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
			this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
			this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			this.gridLookUpEdit1View.SortInfo.AddRange(new[]
			{
				new GridColumnSortInfo(this.gridColumnDevice, ColumnSortOrder.Ascending)
			});
			this.gridLookUpEdit1View.CustomDrawRowIndicator += this.GridLookUpEdit1ViewCustomDrawRowIndicator;
			this.gridLookUpEdit1View.RowCellStyle += this.GridLookUpEdit1ViewRowCellStyle;
			this.gridLookUpEdit1View.CustomColumnDisplayText += this.GridLookUpEdit1ViewCustomColumnDisplayText;

			// layoutControlGroup1
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
			{
				this.groupDeviceObject
			});
			this.layoutControlGroup1.Location = new Point(0, 0);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup1.Size = new Size(450, 313);
			this.layoutControlGroup1.Text = "layoutControlGroup1";
			this.layoutControlGroup1.TextVisible = false;

			// groupDeviceObject
			this.groupDeviceObject.CustomizationFormText = "groupDeviceObject";
			this.groupDeviceObject.Items.AddRange(new BaseLayoutItem[]
			{
				this.itemDeviceObject,
				this.itemDevice,
				this.itemDeviceObjectInfo,
				this.itemComment,
				this.itemType,
				this.itemIPAddress,
				this.itemRSAddress
			});
			this.groupDeviceObject.Location = new Point(0, 0);
			this.groupDeviceObject.Name = "groupDeviceObject";
			this.groupDeviceObject.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.groupDeviceObject.Size = new Size(450, 313);
			this.groupDeviceObject.Text = "groupDeviceObject";

			// itemDeviceObject
			this.itemDeviceObject.Control = this.lueDeviceObject;
			this.itemDeviceObject.CustomizationFormText = "itemDeviceObject";
			this.itemDeviceObject.Location = new Point(0, 0);
			this.itemDeviceObject.Name = "itemDeviceObject";
			this.itemDeviceObject.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemDeviceObject.Size = new Size(444, 28);
			this.itemDeviceObject.Text = "itemDeviceObject";
			this.itemDeviceObject.TextSize = new Size(104, 13);

			// itemDevice
			this.itemDevice.Control = this.txtDevice;
			this.itemDevice.CustomizationFormText = "itemDevice";
			this.itemDevice.Location = new Point(0, 28);
			this.itemDevice.Name = "itemDevice";
			this.itemDevice.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemDevice.Size = new Size(444, 28);
			this.itemDevice.Text = "itemDevice";
			this.itemDevice.TextSize = new Size(104, 13);

			// itemDeviceObjectInfo
			this.itemDeviceObjectInfo.Control = this.txtDeviceObjectInfo;
			this.itemDeviceObjectInfo.CustomizationFormText = "itemDeviceObjectInfo";
			this.itemDeviceObjectInfo.Location = new Point(0, 56);
			this.itemDeviceObjectInfo.Name = "itemDeviceObjectInfo";
			this.itemDeviceObjectInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemDeviceObjectInfo.Size = new Size(444, 28);
			this.itemDeviceObjectInfo.Text = "itemDeviceObjectInfo";
			this.itemDeviceObjectInfo.TextSize = new Size(104, 13);

			// itemComment
			this.itemComment.AppearanceItemCaption.Options.UseTextOptions = true;
			this.itemComment.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.itemComment.Control = this.txtComment;
			this.itemComment.CustomizationFormText = "itemComment";
			this.itemComment.Location = new Point(0, 84);
			this.itemComment.MaxSize = new Size(0, 70);
			this.itemComment.MinSize = new Size(125, 70);
			this.itemComment.Name = "itemComment";
			this.itemComment.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemComment.Size = new Size(444, 70);
			this.itemComment.SizeConstraintsType = SizeConstraintsType.Custom;
			this.itemComment.Text = "itemComment";
			this.itemComment.TextSize = new Size(104, 13);

			// itemType
			this.itemType.Control = this.txtType;
			this.itemType.CustomizationFormText = "itemType";
			this.itemType.Location = new Point(0, 154);
			this.itemType.Name = "itemType";
			this.itemType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemType.Size = new Size(444, 28);
			this.itemType.Text = "itemType";
			this.itemType.TextSize = new Size(104, 13);

			// itemIPAddress
			this.itemIPAddress.Control = this.txtIPAddress;
			this.itemIPAddress.CustomizationFormText = "itemIPAddress";
			this.itemIPAddress.Location = new Point(0, 182);
			this.itemIPAddress.Name = "itemIPAddress";
			this.itemIPAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemIPAddress.Size = new Size(444, 28);
			this.itemIPAddress.Text = "itemIPAddress";
			this.itemIPAddress.TextSize = new Size(104, 13);

			// itemRSAddress
			this.itemRSAddress.Control = this.txtRSAddress;
			this.itemRSAddress.CustomizationFormText = "itemRSAddress";
			this.itemRSAddress.Location = new Point(0, 210);
			this.itemRSAddress.Name = "itemRSAddress";
			this.itemRSAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemRSAddress.Size = new Size(444, 78);
			this.itemRSAddress.Text = "itemRSAddress";
			this.itemRSAddress.TextSize = new Size(104, 13);

			// repositoryLueRSAddress
			this.repositoryLueRSAddress.AutoHeight = false;
			this.repositoryLueRSAddress.Buttons.AddRange(new[]
			{
				new EditorButton(ButtonPredefines.Combo),
				new EditorButton(ButtonPredefines.Combo)
			});
			this.repositoryLueRSAddress.Columns.AddRange(new[]
			{
				new LookUpColumnInfo("RSAddress", "RSAddress")
			});
			this.repositoryLueRSAddress.DisplayMember = "RSAddress";
			this.repositoryLueRSAddress.Name = "repositoryLueRSAddress";
			this.repositoryLueRSAddress.ShowHeader = false;
			this.repositoryLueRSAddress.ValueMember = "RSAddress";

			// repositoryLueDevice
			this.repositoryLueDevice.AutoHeight = false;
			this.repositoryLueDevice.Buttons.AddRange(new[]
			{
				new EditorButton(ButtonPredefines.Combo),
				new EditorButton(ButtonPredefines.Combo)
			});
			this.repositoryLueDevice.Columns.AddRange(new[]
			{
				new LookUpColumnInfo("DeviceName", "Name")
			});
			this.repositoryLueDevice.DisplayMember = "DeviceName";
			this.repositoryLueDevice.Name = "repositoryLueDevice";
			this.repositoryLueDevice.ShowHeader = false;
			this.repositoryLueDevice.ValueMember = "DeviceName";

			// gridColumnDevice
			this.gridColumnDevice.Caption = "Device";
			this.gridColumnDevice.ColumnEdit = this.repositoryLueDevice;
			this.gridColumnDevice.FieldName = "DeviceName";
			this.gridColumnDevice.Name = "gridColumnDevice";
			this.gridColumnDevice.OptionsColumn.AllowEdit = false;
			this.gridColumnDevice.Visible = true;
			this.gridColumnDevice.VisibleIndex = 0;
			this.gridColumnDevice.Width = 155;

			// gridColumnRSAddress
			this.gridColumnRSAddress.Caption = "RS Address";
			this.gridColumnRSAddress.ColumnEdit = this.repositoryLueRSAddress;
			this.gridColumnRSAddress.FieldName = "RSAddress";
			this.gridColumnRSAddress.Name = "gridColumnRSAddress";
			this.gridColumnRSAddress.OptionsColumn.AllowEdit = false;
			this.gridColumnRSAddress.Visible = true;
			this.gridColumnRSAddress.VisibleIndex = 0;
			this.gridColumnRSAddress.Width = 80;

			// gridColumnType
			this.gridColumnType.Caption = "Type";
			this.gridColumnType.FieldName = "DisplayType";
			this.gridColumnType.Name = "gridColumnType";
			this.gridColumnType.OptionsColumn.AllowEdit = false;
			this.gridColumnType.Visible = true;
			this.gridColumnType.VisibleIndex = 1;
			this.gridColumnType.Width = 80;

			// gridColumnDescription
			this.gridColumnDescription.Caption = "Description";
			this.gridColumnDescription.FieldName = "DisplayDescription";
			this.gridColumnDescription.Name = "gridColumnDescription";
			this.gridColumnDescription.OptionsColumn.AllowEdit = false;
			this.gridColumnDescription.Visible = true;
			this.gridColumnDescription.VisibleIndex = 2;
			this.gridColumnDescription.Width = 105;

			// gridColumnComment
			this.gridColumnComment.Caption = "Comment";
			this.gridColumnComment.FieldName = "Comment";
			this.gridColumnComment.Name = "gridColumnComment";
			this.gridColumnComment.OptionsColumn.AllowEdit = false;
			this.gridColumnComment.Visible = true;
			this.gridColumnComment.VisibleIndex = 3;
			this.gridColumnComment.Width = 105;

			// PowerSupplyDeviceObjectCommonCtrl
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.layoutControl1);
			this.Name = "PowerSupplyDeviceObjectCommonCtrl";
			this.Size = new Size(450, 313);
			((ISupportInitialize)this.layoutControl1).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((ISupportInitialize)this.txtComment.Properties).EndInit();
			((ISupportInitialize)this.txtRSAddress.Properties).EndInit();
			((ISupportInitialize)this.txtIPAddress.Properties).EndInit();
			((ISupportInitialize)this.txtType.Properties).EndInit();
			((ISupportInitialize)this.txtDeviceObjectInfo.Properties).EndInit();
			((ISupportInitialize)this.txtDevice.Properties).EndInit();
			((ISupportInitialize)this.lueDeviceObject.Properties).EndInit();
			((ISupportInitialize)this.gridLookUpEdit1View).EndInit();
			((ISupportInitialize)this.layoutControlGroup1).EndInit();
			((ISupportInitialize)this.groupDeviceObject).EndInit();
			((ISupportInitialize)this.itemDeviceObject).EndInit();
			((ISupportInitialize)this.itemDevice).EndInit();
			((ISupportInitialize)this.itemDeviceObjectInfo).EndInit();
			((ISupportInitialize)this.itemComment).EndInit();
			((ISupportInitialize)this.itemType).EndInit();
			((ISupportInitialize)this.itemIPAddress).EndInit();
			((ISupportInitialize)this.itemRSAddress).EndInit();
			((ISupportInitialize)this.repositoryLueRSAddress).EndInit();
			((ISupportInitialize)this.repositoryLueDevice).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
