using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using System.ComponentModel;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public partial class OutputEditView : EditView
	{
		private IContainer components;

		private LayoutControl layoutControl2;

		private LayoutControlGroup layoutControlGroup1;

		private MemoEdit txtDescription;

		private LayoutControlItem itemDescription;

		private TextEdit txtName;

		private LayoutControlItem itemName;

		private TextEdit txtID;

		private LayoutControlItem layoutControlItem8;

		private LayoutControlItem itemDeviceObject;

		private TextEdit txtType;

		private TextEdit txtDevice;

		private TextEdit txtRSAddress;

		private TextEdit txtIPAddress;

		private LayoutControlItem itemIPAddress;

		private LayoutControlItem itemRSAddress;

		private LayoutControlItem itemDevice;

		private LayoutControlItem itemType;

		private LayoutControlGroup groupGeneral;

		private LayoutControlGroup groupDeviceObject;

		private TextEdit txtDeviceObjectInfo;

		private LayoutControlItem itemDeviceObjectInfo;

		private MemoEdit txtComment;

		private LayoutControlItem itemComment;

		private LookUpEdit lueResetSchedule;

		private LookUpEdit lueActivitySchedule;

		private LayoutControlItem itemActivitySchedule;

		private LayoutControlItem itemResetSchedule;

		private SpinEdit spinFunctionLimit;

		private CheckEdit checkMultifunctionOutput;

		protected LayoutControlGroup GroupAdditionalSettings;

		protected LayoutControlItem itemMultifunctionOutput;

		protected LayoutControlItem itemFunctionLimit;

		private GridLookUpEdit lueDeviceObject;

		private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumnDevice;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumnRSAddress;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumnType;

		private RepositoryItemLookUpEdit repositoryLueRSAddress;

		private RepositoryItemLookUpEdit repositoryLueDevice;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescription;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumnComment;

		public OutputEditView()
		{
			InitializeComponent();
			gridLookUpEdit1View.GroupFormat = "{1}";
			gridLookUpEdit1View.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(GridLookUpEdit1ViewCustomColumnSort);
			gridColumnDevice.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			gridColumnDevice.ColumnEdit = repositoryLueDevice;
			gridColumnRSAddress.ColumnEdit = repositoryLueRSAddress;
		}

		private void GridLookUpEdit1ViewCustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
		{
			if ("DeviceName".Equals(e.Column.FieldName))
			{
				var deviceObject1 = e.RowObject1 as Dratara.Domain.Common.Entities.DeviceObject;
				var deviceObject2 = e.RowObject2 as Dratara.Domain.Common.Entities.DeviceObject;
				var comparer = new Dratara.Racs.Domain.MainModule.Entities.DeviceObjectComparer();
				e.Result = comparer.Compare(deviceObject1, deviceObject2);
				e.Handled = true;
			}
		}

		protected override void OnViewLoad()
		{
			base.OnViewLoad();
			this.MatchViewToLayoutControlGroupsStates(layoutControl2);
			layoutControl2.GroupExpandChanged += LayoutControlGroupExpandChanged;
		}

		private void LayoutControlGroupExpandChanged(object sender, DevExpress.XtraLayout.Utils.LayoutGroupEventArgs e)
		{
			if (!e.Group.Expanded)
			{
				base.ParentForm.Height += 10;
			}
		}

		private void LueDeviceObjectEditValueChanged(object sender, System.EventArgs e)
		{
			if (lueDeviceObject.EditValue != null)
			{
				OnDeviceObjectChanged();
			}
		}

		private void LueDeviceObjectButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
			{
				lueDeviceObject.EditValue = null;
			}
		}

		private void LueActivityScheduleButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
			{
				lueActivitySchedule.EditValue = null;
			}
		}

		private void LueResetScheduleButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
			{
				lueResetSchedule.EditValue = null;
			}
		}

		private void CheckMultifunctionOutputCheckedChanged(object sender, System.EventArgs e)
		{
			if (checkMultifunctionOutput.Checked)
			{
				spinFunctionLimit.Enabled = true;
				spinFunctionLimit.EditValue = 2;
				spinFunctionLimit.Properties.MinValue = 2;
			}
			else
			{
				spinFunctionLimit.Enabled = false;
				spinFunctionLimit.EditValue = 1;
				spinFunctionLimit.Properties.MinValue = 1;
			}
		}

		private void GridLookUpEdit1ViewCustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
		{
			if (e.RowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
			{
				e.Info.ImageIndex = 3;
			}
		}

		private void GridLookUpEdit1ViewCustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
		{
			if (e.ListSourceRowIndex == int.MinValue && e.DisplayText == string.Empty)
			{
				e.DisplayText = "Filter";
			}
		}

		private void GridLookUpEdit1ViewRowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
		{
			if (e.RowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
			{
				e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
				e.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
				e.Appearance.ForeColor = System.Drawing.Color.DarkGray;
				e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Italic);
			}
		}

		public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
		{
			switch (command.CommandCode)
			{
				case 1:
					break;
				default:
					base.SetCommandState(command, commandState);
					return;
				case 4:
					base.SetCommandState(command, commandState);
					txtID.Properties.ReadOnly = true;
					txtDeviceObjectInfo.Properties.ReadOnly = true;
					txtComment.Properties.ReadOnly = true;
					txtIPAddress.Properties.ReadOnly = true;
					txtRSAddress.Properties.ReadOnly = true;
					txtDevice.Properties.ReadOnly = true;
					txtType.Properties.ReadOnly = true;
					break;
			}
		}

		public override void ClearControls()
		{
			lueDeviceObject.EditValue = null;
			txtDeviceObjectInfo.Text = string.Empty;
			txtComment.Text = string.Empty;
			txtName.Text = string.Empty;
			txtIPAddress.Text = string.Empty;
			txtRSAddress.Text = string.Empty;
			txtDevice.Text = string.Empty;
			txtType.Text = string.Empty;
			lueActivitySchedule.EditValue = null;
			lueResetSchedule.EditValue = null;
			checkMultifunctionOutput.Checked = false;
			spinFunctionLimit.EditValue = null;
			txtDescription.Text = string.Empty;
		}

		public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
		{
			this.ShowErrors(validationResult, new System.Windows.Forms.Control[2] { txtName, txtDescription });
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(OutputEditView));
			layoutControl2 = new LayoutControl();
			spinFunctionLimit = new SpinEdit();
			checkMultifunctionOutput = new CheckEdit();
			lueResetSchedule = new LookUpEdit();
			lueActivitySchedule = new LookUpEdit();
			txtComment = new MemoEdit();
			txtDeviceObjectInfo = new TextEdit();
			txtType = new TextEdit();
			txtDevice = new TextEdit();
			txtRSAddress = new TextEdit();
			txtIPAddress = new TextEdit();
			lueDeviceObject = new GridLookUpEdit();
			gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			gridColumnDevice = new DevExpress.XtraGrid.Columns.GridColumn();
			repositoryLueDevice = new RepositoryItemLookUpEdit();
			gridColumnRSAddress = new DevExpress.XtraGrid.Columns.GridColumn();
			repositoryLueRSAddress = new RepositoryItemLookUpEdit();
			gridColumnType = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumnDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumnComment = new DevExpress.XtraGrid.Columns.GridColumn();
			txtID = new TextEdit();
			txtName = new TextEdit();
			txtDescription = new MemoEdit();
			layoutControlGroup1 = new LayoutControlGroup();
			groupGeneral = new LayoutControlGroup();
			layoutControlItem8 = new LayoutControlItem();
			itemName = new LayoutControlItem();
			itemDescription = new LayoutControlItem();
			GroupAdditionalSettings = new LayoutControlGroup();
			itemActivitySchedule = new LayoutControlItem();
			itemResetSchedule = new LayoutControlItem();
			itemMultifunctionOutput = new LayoutControlItem();
			itemFunctionLimit = new LayoutControlItem();
			groupDeviceObject = new LayoutControlGroup();
			itemDeviceObject = new LayoutControlItem();
			itemIPAddress = new LayoutControlItem();
			itemRSAddress = new LayoutControlItem();
			itemDeviceObjectInfo = new LayoutControlItem();
			itemType = new LayoutControlItem();
			itemDevice = new LayoutControlItem();
			itemComment = new LayoutControlItem();
			((ISupportInitialize)layoutControlBase).BeginInit();
			layoutControlBase.SuspendLayout();
			((ISupportInitialize)errorProvider).BeginInit();
			((ISupportInitialize)layoutControl2).BeginInit();
			layoutControl2.SuspendLayout();
			((ISupportInitialize)spinFunctionLimit.Properties).BeginInit();
			((ISupportInitialize)checkMultifunctionOutput.Properties).BeginInit();
			((ISupportInitialize)lueResetSchedule.Properties).BeginInit();
			((ISupportInitialize)lueActivitySchedule.Properties).BeginInit();
			((ISupportInitialize)txtComment.Properties).BeginInit();
			((ISupportInitialize)txtDeviceObjectInfo.Properties).BeginInit();
			((ISupportInitialize)txtType.Properties).BeginInit();
			((ISupportInitialize)txtDevice.Properties).BeginInit();
			((ISupportInitialize)txtRSAddress.Properties).BeginInit();
			((ISupportInitialize)txtIPAddress.Properties).BeginInit();
			((ISupportInitialize)lueDeviceObject.Properties).BeginInit();
			((ISupportInitialize)gridLookUpEdit1View).BeginInit();
			((ISupportInitialize)repositoryLueDevice).BeginInit();
			((ISupportInitialize)repositoryLueRSAddress).BeginInit();
			((ISupportInitialize)txtID.Properties).BeginInit();
			((ISupportInitialize)txtName.Properties).BeginInit();
			((ISupportInitialize)txtDescription.Properties).BeginInit();
			((ISupportInitialize)layoutControlGroup1).BeginInit();
			((ISupportInitialize)groupGeneral).BeginInit();
			((ISupportInitialize)layoutControlItem8).BeginInit();
			((ISupportInitialize)itemName).BeginInit();
			((ISupportInitialize)itemDescription).BeginInit();
			((ISupportInitialize)GroupAdditionalSettings).BeginInit();
			((ISupportInitialize)itemActivitySchedule).BeginInit();
			((ISupportInitialize)itemResetSchedule).BeginInit();
			((ISupportInitialize)itemMultifunctionOutput).BeginInit();
			((ISupportInitialize)itemFunctionLimit).BeginInit();
			((ISupportInitialize)groupDeviceObject).BeginInit();
			((ISupportInitialize)itemDeviceObject).BeginInit();
			((ISupportInitialize)itemIPAddress).BeginInit();
			((ISupportInitialize)itemRSAddress).BeginInit();
			((ISupportInitialize)itemDeviceObjectInfo).BeginInit();
			((ISupportInitialize)itemType).BeginInit();
			((ISupportInitialize)itemDevice).BeginInit();
			((ISupportInitialize)itemComment).BeginInit();
			SuspendLayout();
			// 
			// btnOK
			// 
			controlIdExtender.SetControlId(btnOK, null);
			btnOK.Location = new System.Drawing.Point(342, 2);
			// 
			// btnCancel
			// 
			controlIdExtender.SetControlId(btnCancel, null);
			btnCancel.Location = new System.Drawing.Point(432, 2);
			// 
			// layoutControlBase
			// 
			layoutControlBase.AllowCustomization = false;
			controlIdExtender.SetControlId(layoutControlBase, null);
			layoutControlBase.Location = new System.Drawing.Point(0, 466);
			layoutControlBase.OptionsView.UseDefaultDragAndDropRendering = false;
			layoutControlBase.Size = new System.Drawing.Size(520, 28);
			layoutControlBase.Controls.SetChildIndex(btnCancel, 0);
			layoutControlBase.Controls.SetChildIndex(btnOK, 0);
			// 
			// lblError
			// 
			lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
			lblError.Appearance.ForeColor = System.Drawing.Color.Red;
			lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblError.Appearance.ImageIndex = 0;
			lblError.Appearance.Options.UseBackColor = true;
			lblError.Appearance.Options.UseForeColor = true;
			lblError.Appearance.Options.UseImageAlign = true;
			lblError.Appearance.Options.UseImageIndex = true;
			lblError.Appearance.Options.UseImageList = true;
			lblError.Size = new System.Drawing.Size(520, 20);
			// 
			// layoutControl2
			// 
			controlIdExtender.SetControlId(layoutControl2, null);
			layoutControl2.Controls.Add(spinFunctionLimit);
			layoutControl2.Controls.Add(checkMultifunctionOutput);
			layoutControl2.Controls.Add(lueResetSchedule);
			layoutControl2.Controls.Add(lueActivitySchedule);
			layoutControl2.Controls.Add(txtComment);
			layoutControl2.Controls.Add(txtDeviceObjectInfo);
			layoutControl2.Controls.Add(txtType);
			layoutControl2.Controls.Add(txtDevice);
			layoutControl2.Controls.Add(txtRSAddress);
			layoutControl2.Controls.Add(txtIPAddress);
			layoutControl2.Controls.Add(lueDeviceObject);
			layoutControl2.Controls.Add(txtID);
			layoutControl2.Controls.Add(txtName);
			layoutControl2.Controls.Add(txtDescription);
			layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			layoutControl2.Location = new System.Drawing.Point(0, 20);
			layoutControl2.Name = "layoutControl2";
			layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(653, 300, 650, 400);
			layoutControl2.Root = layoutControlGroup1;
			layoutControl2.Size = new System.Drawing.Size(520, 446);
			layoutControl2.TabIndex = 1;
			layoutControl2.Text = "layoutControl2";
			// 
			// spinFunctionLimit
			// 
			controlIdExtender.SetControlId(spinFunctionLimit, null);
			spinFunctionLimit.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
			spinFunctionLimit.Enabled = false;
			spinFunctionLimit.Location = new System.Drawing.Point(122, 515);
			spinFunctionLimit.Name = "spinFunctionLimit";
			spinFunctionLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			spinFunctionLimit.Properties.IsFloatValue = false;
			spinFunctionLimit.Properties.Mask.EditMask = "\\d+";
			spinFunctionLimit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			spinFunctionLimit.Properties.MaxLength = 4;
			spinFunctionLimit.Properties.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
			spinFunctionLimit.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
			spinFunctionLimit.Size = new System.Drawing.Size(310, 20);
			spinFunctionLimit.StyleController = layoutControl2;
			spinFunctionLimit.TabIndex = 36;
			// 
			// checkMultifunctionOutput
			// 
			checkMultifunctionOutput.AutoSizeInLayoutControl = true;
			controlIdExtender.SetControlId(checkMultifunctionOutput, null);
			checkMultifunctionOutput.Location = new System.Drawing.Point(122, 488);
			checkMultifunctionOutput.Name = "checkMultifunctionOutput";
			checkMultifunctionOutput.Properties.Caption = "";
			checkMultifunctionOutput.Size = new System.Drawing.Size(310, 19);
			checkMultifunctionOutput.StyleController = layoutControl2;
			checkMultifunctionOutput.TabIndex = 35;
			checkMultifunctionOutput.CheckedChanged += new System.EventHandler(CheckMultifunctionOutputCheckedChanged);
			// 
			// lueResetSchedule
			// 
			controlIdExtender.SetControlId(lueResetSchedule, null);
			lueResetSchedule.Location = new System.Drawing.Point(122, 460);
			lueResetSchedule.Name = "lueResetSchedule";
			lueResetSchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
			lueResetSchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
			lueResetSchedule.Properties.DisplayMember = "Name";
			lueResetSchedule.Properties.ValueMember = "ID";
			lueResetSchedule.Size = new System.Drawing.Size(310, 20);
			lueResetSchedule.StyleController = layoutControl2;
			lueResetSchedule.TabIndex = 34;
			lueResetSchedule.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(LueResetScheduleButtonClick);
			// 
			// lueActivitySchedule
			// 
			controlIdExtender.SetControlId(lueActivitySchedule, null);
			lueActivitySchedule.Location = new System.Drawing.Point(122, 432);
			lueActivitySchedule.Name = "lueActivitySchedule";
			lueActivitySchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
			lueActivitySchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
			lueActivitySchedule.Properties.DisplayMember = "DisplayName";
			lueActivitySchedule.Properties.ValueMember = "ID";
			lueActivitySchedule.Size = new System.Drawing.Size(310, 20);
			lueActivitySchedule.StyleController = layoutControl2;
			lueActivitySchedule.TabIndex = 33;
			lueActivitySchedule.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(LueActivityScheduleButtonClick);
			// 
			// txtComment
			// 
			controlIdExtender.SetControlId(txtComment, null);
			txtComment.Location = new System.Drawing.Point(129, 271);
			txtComment.Name = "txtComment";
			txtComment.Properties.ReadOnly = true;
			txtComment.Size = new System.Drawing.Size(363, 62);
			txtComment.StyleController = layoutControl2;
			txtComment.TabIndex = 32;
			// 
			// txtDeviceObjectInfo
			// 
			controlIdExtender.SetControlId(txtDeviceObjectInfo, null);
			txtDeviceObjectInfo.Location = new System.Drawing.Point(129, 243);
			txtDeviceObjectInfo.Name = "txtDeviceObjectInfo";
			txtDeviceObjectInfo.Properties.ReadOnly = true;
			txtDeviceObjectInfo.Size = new System.Drawing.Size(363, 20);
			txtDeviceObjectInfo.StyleController = layoutControl2;
			txtDeviceObjectInfo.TabIndex = 31;
			// 
			// txtType
			// 
			controlIdExtender.SetControlId(txtType, null);
			txtType.Location = new System.Drawing.Point(129, 341);
			txtType.Name = "txtType";
			txtType.Properties.ReadOnly = true;
			txtType.Size = new System.Drawing.Size(363, 20);
			txtType.StyleController = layoutControl2;
			txtType.TabIndex = 30;
			// 
			// txtDevice
			// 
			controlIdExtender.SetControlId(txtDevice, null);
			txtDevice.Location = new System.Drawing.Point(129, 215);
			txtDevice.Name = "txtDevice";
			txtDevice.Properties.ReadOnly = true;
			txtDevice.Size = new System.Drawing.Size(363, 20);
			txtDevice.StyleController = layoutControl2;
			txtDevice.TabIndex = 29;
			// 
			// txtRSAddress
			// 
			controlIdExtender.SetControlId(txtRSAddress, null);
			txtRSAddress.Location = new System.Drawing.Point(129, 397);
			txtRSAddress.Name = "txtRSAddress";
			txtRSAddress.Properties.ReadOnly = true;
			txtRSAddress.Size = new System.Drawing.Size(363, 20);
			txtRSAddress.StyleController = layoutControl2;
			txtRSAddress.TabIndex = 28;
			// 
			// txtIPAddress
			// 
			controlIdExtender.SetControlId(txtIPAddress, null);
			txtIPAddress.Location = new System.Drawing.Point(129, 369);
			txtIPAddress.Name = "txtIPAddress";
			txtIPAddress.Properties.ReadOnly = true;
			txtIPAddress.Size = new System.Drawing.Size(363, 20);
			txtIPAddress.StyleController = layoutControl2;
			txtIPAddress.TabIndex = 27;
			// 
			// lueDeviceObject
			// 
			controlIdExtender.SetControlId(lueDeviceObject, null);
			lueDeviceObject.Location = new System.Drawing.Point(129, 187);
			lueDeviceObject.Name = "lueDeviceObject";
			lueDeviceObject.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			lueDeviceObject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
			lueDeviceObject.Properties.DisplayMember = "DisplayName";
			lueDeviceObject.Properties.NullText = "[select]";
			lueDeviceObject.Properties.PopupFilterMode = PopupFilterMode.StartsWith;
			lueDeviceObject.Properties.PopupFormSize = new System.Drawing.Size(500, 300);
			lueDeviceObject.Properties.PopupView = gridLookUpEdit1View;
			lueDeviceObject.Properties.RepositoryItems.AddRange(new RepositoryItem[] { repositoryLueRSAddress, repositoryLueDevice });
			lueDeviceObject.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			lueDeviceObject.Properties.ValueMember = "ID";
			lueDeviceObject.Size = new System.Drawing.Size(363, 20);
			lueDeviceObject.StyleController = layoutControl2;
			lueDeviceObject.TabIndex = 19;
			lueDeviceObject.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(LueDeviceObjectButtonClick);
			lueDeviceObject.EditValueChanged += new System.EventHandler(LueDeviceObjectEditValueChanged);
			// 
			// gridLookUpEdit1View
			// 
			gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumnDevice, gridColumnRSAddress, gridColumnType, gridColumnDescription, gridColumnComment });
			gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			gridLookUpEdit1View.GroupCount = 1;
			gridLookUpEdit1View.Name = "gridLookUpEdit1View";
			gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			gridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
			gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			gridLookUpEdit1View.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumnDevice, DevExpress.Data.ColumnSortOrder.Ascending) });
			gridLookUpEdit1View.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(GridLookUpEdit1ViewCustomDrawRowIndicator);
			gridLookUpEdit1View.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(GridLookUpEdit1ViewRowCellStyle);
			gridLookUpEdit1View.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(GridLookUpEdit1ViewCustomColumnDisplayText);
			// 
			// gridColumnDevice
			// 
			gridColumnDevice.Caption = "Device";
			gridColumnDevice.ColumnEdit = repositoryLueDevice;
			gridColumnDevice.FieldName = "DeviceName";
			gridColumnDevice.Name = "gridColumnDevice";
			gridColumnDevice.OptionsColumn.AllowEdit = false;
			gridColumnDevice.Visible = true;
			gridColumnDevice.VisibleIndex = 0;
			gridColumnDevice.Width = 155;
			// 
			// repositoryLueDevice
			// 
			repositoryLueDevice.AutoHeight = false;
			repositoryLueDevice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			repositoryLueDevice.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DeviceName", "Name") });
			repositoryLueDevice.DisplayMember = "DeviceName";
			repositoryLueDevice.Name = "repositoryLueDevice";
			repositoryLueDevice.ShowHeader = false;
			repositoryLueDevice.ValueMember = "DeviceName";
			// 
			// gridColumnRSAddress
			// 
			gridColumnRSAddress.Caption = "RS Address";
			gridColumnRSAddress.ColumnEdit = repositoryLueRSAddress;
			gridColumnRSAddress.FieldName = "RSAddress";
			gridColumnRSAddress.Name = "gridColumnRSAddress";
			gridColumnRSAddress.OptionsColumn.AllowEdit = false;
			gridColumnRSAddress.Visible = true;
			gridColumnRSAddress.VisibleIndex = 0;
			gridColumnRSAddress.Width = 104;
			// 
			// repositoryLueRSAddress
			// 
			repositoryLueRSAddress.AutoHeight = false;
			repositoryLueRSAddress.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			repositoryLueRSAddress.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RSAddress", "RSAddress") });
			repositoryLueRSAddress.DisplayMember = "RSAddress";
			repositoryLueRSAddress.Name = "repositoryLueRSAddress";
			repositoryLueRSAddress.ShowHeader = false;
			repositoryLueRSAddress.ValueMember = "RSAddress";
			// 
			// gridColumnType
			// 
			gridColumnType.Caption = "Type";
			gridColumnType.FieldName = "DisplayType";
			gridColumnType.Name = "gridColumnType";
			gridColumnType.OptionsColumn.AllowEdit = false;
			gridColumnType.Visible = true;
			gridColumnType.VisibleIndex = 1;
			gridColumnType.Width = 104;
			// 
			// gridColumnDescription
			// 
			gridColumnDescription.Caption = "Description";
			gridColumnDescription.FieldName = "DisplayDescription";
			gridColumnDescription.Name = "gridColumnDescription";
			gridColumnDescription.OptionsColumn.AllowEdit = false;
			gridColumnDescription.Visible = true;
			gridColumnDescription.VisibleIndex = 2;
			gridColumnDescription.Width = 154;
			// 
			// gridColumnComment
			// 
			gridColumnComment.Caption = "Comment";
			gridColumnComment.FieldName = "Comment";
			gridColumnComment.Name = "gridColumnComment";
			gridColumnComment.OptionsColumn.AllowEdit = false;
			gridColumnComment.Visible = true;
			gridColumnComment.VisibleIndex = 3;
			gridColumnComment.Width = 170;
			// 
			// txtID
			// 
			controlIdExtender.SetControlId(txtID, "ID");
			txtID.Location = new System.Drawing.Point(129, 29);
			txtID.Name = "txtID";
			txtID.Properties.ReadOnly = true;
			txtID.Size = new System.Drawing.Size(363, 20);
			txtID.StyleController = layoutControl2;
			txtID.TabIndex = 25;
			// 
			// txtName
			// 
			controlIdExtender.SetControlId(txtName, "Name");
			txtName.Location = new System.Drawing.Point(129, 57);
			txtName.Name = "txtName";
			txtName.Size = new System.Drawing.Size(363, 20);
			txtName.StyleController = layoutControl2;
			txtName.TabIndex = 16;
			txtName.Tag = "Name";
			// 
			// txtDescription
			// 
			controlIdExtender.SetControlId(txtDescription, null);
			txtDescription.Location = new System.Drawing.Point(129, 85);
			txtDescription.Name = "txtDescription";
			txtDescription.Size = new System.Drawing.Size(363, 62);
			txtDescription.StyleController = layoutControl2;
			txtDescription.TabIndex = 15;
			txtDescription.Tag = "Description";
			// 
			// layoutControlGroup1
			// 
			layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			layoutControlGroup1.GroupBordersVisible = false;
			layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { groupGeneral, GroupAdditionalSettings, groupDeviceObject });
			layoutControlGroup1.Name = "Root";
			layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutControlGroup1.Size = new System.Drawing.Size(503, 455);
			layoutControlGroup1.TextVisible = false;
			// 
			// groupGeneral
			// 
			groupGeneral.CustomizationFormText = "groupGeneral";
			groupGeneral.Items.AddRange(new BaseLayoutItem[] { layoutControlItem8, itemName, itemDescription });
			groupGeneral.Location = new System.Drawing.Point(0, 0);
			groupGeneral.Name = "groupGeneral";
			groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			groupGeneral.Size = new System.Drawing.Size(503, 158);
			// 
			// layoutControlItem8
			// 
			layoutControlItem8.AppearanceItemCaption.Options.UseFont = true;
			layoutControlItem8.Control = txtID;
			layoutControlItem8.CustomizationFormText = "ID:";
			layoutControlItem8.Location = new System.Drawing.Point(0, 0);
			layoutControlItem8.Name = "layoutControlItem8";
			layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			layoutControlItem8.Size = new System.Drawing.Size(489, 28);
			layoutControlItem8.Text = "ID:";
			layoutControlItem8.TextSize = new System.Drawing.Size(115, 13);
			// 
			// itemName
			// 
			itemName.AppearanceItemCaption.Options.UseFont = true;
			itemName.Control = txtName;
			itemName.CustomizationFormText = "Object Name:";
			itemName.Location = new System.Drawing.Point(0, 28);
			itemName.Name = "itemName";
			itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			itemName.Size = new System.Drawing.Size(489, 28);
			itemName.Text = "Name:";
			itemName.TextSize = new System.Drawing.Size(115, 13);
			// 
			// itemDescription
			// 
			itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
			itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			itemDescription.Control = txtDescription;
			itemDescription.CustomizationFormText = "Description:";
			itemDescription.Location = new System.Drawing.Point(0, 56);
			itemDescription.MaxSize = new System.Drawing.Size(0, 70);
			itemDescription.MinSize = new System.Drawing.Size(125, 70);
			itemDescription.Name = "itemDescription";
			itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			itemDescription.Size = new System.Drawing.Size(489, 70);
			itemDescription.SizeConstraintsType = SizeConstraintsType.Custom;
			itemDescription.Text = "Description:";
			itemDescription.TextSize = new System.Drawing.Size(115, 13);
			// 
			// GroupAdditionalSettings
			// 
			GroupAdditionalSettings.CustomizationFormText = "groupAdditionalSettings";
			GroupAdditionalSettings.ExpandButtonVisible = true;
			GroupAdditionalSettings.Expanded = false;
			GroupAdditionalSettings.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
			GroupAdditionalSettings.Items.AddRange(new BaseLayoutItem[] { itemActivitySchedule, itemResetSchedule, itemMultifunctionOutput, itemFunctionLimit });
			GroupAdditionalSettings.Location = new System.Drawing.Point(0, 428);
			GroupAdditionalSettings.Name = "GroupAdditionalSettings";
			GroupAdditionalSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			GroupAdditionalSettings.Size = new System.Drawing.Size(503, 27);
			// 
			// itemActivitySchedule
			// 
			itemActivitySchedule.Control = lueActivitySchedule;
			itemActivitySchedule.CustomizationFormText = "itemActivitySchedule";
			itemActivitySchedule.Location = new System.Drawing.Point(0, 0);
			itemActivitySchedule.Name = "itemActivitySchedule";
			itemActivitySchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			itemActivitySchedule.Size = new System.Drawing.Size(436, 28);
			itemActivitySchedule.TextSize = new System.Drawing.Size(115, 13);
			// 
			// itemResetSchedule
			// 
			itemResetSchedule.Control = lueResetSchedule;
			itemResetSchedule.CustomizationFormText = "itemResetSchedule";
			itemResetSchedule.Location = new System.Drawing.Point(0, 28);
			itemResetSchedule.Name = "itemResetSchedule";
			itemResetSchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			itemResetSchedule.Size = new System.Drawing.Size(436, 28);
			itemResetSchedule.TextSize = new System.Drawing.Size(115, 13);
			// 
			// itemMultifunctionOutput
			// 
			itemMultifunctionOutput.Control = checkMultifunctionOutput;
			itemMultifunctionOutput.CustomizationFormText = "itemMultifunctionOutput";
			itemMultifunctionOutput.Location = new System.Drawing.Point(0, 56);
			itemMultifunctionOutput.Name = "itemMultifunctionOutput";
			itemMultifunctionOutput.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			itemMultifunctionOutput.Size = new System.Drawing.Size(436, 27);
			itemMultifunctionOutput.TextSize = new System.Drawing.Size(115, 13);
			// 
			// itemFunctionLimit
			// 
			itemFunctionLimit.Control = spinFunctionLimit;
			itemFunctionLimit.CustomizationFormText = "itemFunctionLimit";
			itemFunctionLimit.Location = new System.Drawing.Point(0, 83);
			itemFunctionLimit.Name = "itemFunctionLimit";
			itemFunctionLimit.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			itemFunctionLimit.Size = new System.Drawing.Size(436, 28);
			itemFunctionLimit.TextSize = new System.Drawing.Size(115, 13);
			// 
			// groupDeviceObject
			// 
			groupDeviceObject.CustomizationFormText = "groupDeviceObject";
			groupDeviceObject.Items.AddRange(new BaseLayoutItem[] { itemDeviceObject, itemIPAddress, itemRSAddress, itemDeviceObjectInfo, itemType, itemDevice, itemComment });
			groupDeviceObject.Location = new System.Drawing.Point(0, 158);
			groupDeviceObject.Name = "groupDeviceObject";
			groupDeviceObject.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			groupDeviceObject.Size = new System.Drawing.Size(503, 270);
			// 
			// itemDeviceObject
			// 
			itemDeviceObject.Control = lueDeviceObject;
			itemDeviceObject.CustomizationFormText = "Device Object:";
			itemDeviceObject.Location = new System.Drawing.Point(0, 0);
			itemDeviceObject.Name = "itemDeviceObject";
			itemDeviceObject.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			itemDeviceObject.Size = new System.Drawing.Size(489, 28);
			itemDeviceObject.Text = "Device Object:";
			itemDeviceObject.TextSize = new System.Drawing.Size(115, 13);
			// 
			// itemIPAddress
			// 
			itemIPAddress.Control = txtIPAddress;
			itemIPAddress.CustomizationFormText = "itemIPAddress";
			itemIPAddress.Location = new System.Drawing.Point(0, 182);
			itemIPAddress.Name = "itemIPAddress";
			itemIPAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			itemIPAddress.Size = new System.Drawing.Size(489, 28);
			itemIPAddress.TextSize = new System.Drawing.Size(115, 13);
			// 
			// itemRSAddress
			// 
			itemRSAddress.Control = txtRSAddress;
			itemRSAddress.CustomizationFormText = "itemRSAddress";
			itemRSAddress.Location = new System.Drawing.Point(0, 210);
			itemRSAddress.Name = "itemRSAddress";
			itemRSAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			itemRSAddress.Size = new System.Drawing.Size(489, 28);
			itemRSAddress.TextSize = new System.Drawing.Size(115, 13);
			// 
			// itemDeviceObjectInfo
			// 
			itemDeviceObjectInfo.Control = txtDeviceObjectInfo;
			itemDeviceObjectInfo.CustomizationFormText = "itemDeviceObjectInfo";
			itemDeviceObjectInfo.Location = new System.Drawing.Point(0, 56);
			itemDeviceObjectInfo.Name = "itemDeviceObjectInfo";
			itemDeviceObjectInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			itemDeviceObjectInfo.Size = new System.Drawing.Size(489, 28);
			itemDeviceObjectInfo.TextSize = new System.Drawing.Size(115, 13);
			// 
			// itemType
			// 
			itemType.Control = txtType;
			itemType.CustomizationFormText = "itemType";
			itemType.Location = new System.Drawing.Point(0, 154);
			itemType.Name = "itemType";
			itemType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			itemType.Size = new System.Drawing.Size(489, 28);
			itemType.TextSize = new System.Drawing.Size(115, 13);
			// 
			// itemDevice
			// 
			itemDevice.Control = txtDevice;
			itemDevice.CustomizationFormText = "itemDevice";
			itemDevice.Location = new System.Drawing.Point(0, 28);
			itemDevice.Name = "itemDevice";
			itemDevice.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			itemDevice.Size = new System.Drawing.Size(489, 28);
			itemDevice.TextSize = new System.Drawing.Size(115, 13);
			// 
			// itemComment
			// 
			itemComment.AppearanceItemCaption.Options.UseTextOptions = true;
			itemComment.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			itemComment.Control = txtComment;
			itemComment.CustomizationFormText = "itemComment";
			itemComment.Location = new System.Drawing.Point(0, 84);
			itemComment.MaxSize = new System.Drawing.Size(0, 70);
			itemComment.MinSize = new System.Drawing.Size(125, 70);
			itemComment.Name = "itemComment";
			itemComment.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			itemComment.Size = new System.Drawing.Size(489, 70);
			itemComment.SizeConstraintsType = SizeConstraintsType.Custom;
			itemComment.TextSize = new System.Drawing.Size(115, 13);
			// 
			// OutputEditView
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			controlIdExtender.SetControlId(this, null);
			Controls.Add(layoutControl2);
			Name = "OutputEditView";
			ParentHeight = 494;
			ParentWidth = 520;
			Size = new System.Drawing.Size(520, 494);
			Controls.SetChildIndex(layoutControlBase, 0);
			Controls.SetChildIndex(lblError, 0);
			Controls.SetChildIndex(layoutControl2, 0);
			((ISupportInitialize)layoutControlBase).EndInit();
			layoutControlBase.ResumeLayout(false);
			((ISupportInitialize)errorProvider).EndInit();
			((ISupportInitialize)layoutControl2).EndInit();
			layoutControl2.ResumeLayout(false);
			((ISupportInitialize)spinFunctionLimit.Properties).EndInit();
			((ISupportInitialize)checkMultifunctionOutput.Properties).EndInit();
			((ISupportInitialize)lueResetSchedule.Properties).EndInit();
			((ISupportInitialize)lueActivitySchedule.Properties).EndInit();
			((ISupportInitialize)txtComment.Properties).EndInit();
			((ISupportInitialize)txtDeviceObjectInfo.Properties).EndInit();
			((ISupportInitialize)txtType.Properties).EndInit();
			((ISupportInitialize)txtDevice.Properties).EndInit();
			((ISupportInitialize)txtRSAddress.Properties).EndInit();
			((ISupportInitialize)txtIPAddress.Properties).EndInit();
			((ISupportInitialize)lueDeviceObject.Properties).EndInit();
			((ISupportInitialize)gridLookUpEdit1View).EndInit();
			((ISupportInitialize)repositoryLueDevice).EndInit();
			((ISupportInitialize)repositoryLueRSAddress).EndInit();
			((ISupportInitialize)txtID.Properties).EndInit();
			((ISupportInitialize)txtName.Properties).EndInit();
			((ISupportInitialize)txtDescription.Properties).EndInit();
			((ISupportInitialize)layoutControlGroup1).EndInit();
			((ISupportInitialize)groupGeneral).EndInit();
			((ISupportInitialize)layoutControlItem8).EndInit();
			((ISupportInitialize)itemName).EndInit();
			((ISupportInitialize)itemDescription).EndInit();
			((ISupportInitialize)GroupAdditionalSettings).EndInit();
			((ISupportInitialize)itemActivitySchedule).EndInit();
			((ISupportInitialize)itemResetSchedule).EndInit();
			((ISupportInitialize)itemMultifunctionOutput).EndInit();
			((ISupportInitialize)itemFunctionLimit).EndInit();
			((ISupportInitialize)groupDeviceObject).EndInit();
			((ISupportInitialize)itemDeviceObject).EndInit();
			((ISupportInitialize)itemIPAddress).EndInit();
			((ISupportInitialize)itemRSAddress).EndInit();
			((ISupportInitialize)itemDeviceObjectInfo).EndInit();
			((ISupportInitialize)itemType).EndInit();
			((ISupportInitialize)itemDevice).EndInit();
			((ISupportInitialize)itemComment).EndInit();
			ResumeLayout(false);
		}
	}
}
