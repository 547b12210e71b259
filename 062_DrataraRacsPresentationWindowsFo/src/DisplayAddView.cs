/*
 * An add form for a display record: the user types a name and description, picks a device object
 * from a grouped grid lookup, and read-only fields show that object's details. The presenter calls
 * FillControls with the available device objects. That binds the lookup and builds distinct
 * device-name and RS-address lists for the grid's column editors. A change in the lookup's value
 * goes through OnDeviceObjectChanged to EventsHandler, which can then call
 * FillDeviceObjectInformation or ClearDeviceObjectInformation. The entered values are read back
 * through DisplayName, Description and DeviceObjectID, and the Label and Caption setters let the
 * caller supply every visible text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Components;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Entities.Factories;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class DisplayAddView : AddView, IDisplayAddView
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlItem itemType;
        private DevExpress.XtraLayout.LayoutControlItem itemDeviceObject;
        private DevExpress.XtraEditors.TextEdit txtRSAddress;
        private DevExpress.XtraEditors.TextEdit txtIPAddress;
        private DevExpress.XtraEditors.TextEdit txtDevice;
        private DevExpress.XtraEditors.TextEdit txtType;
        private DevExpress.XtraLayout.LayoutControlItem itemDevice;
        private DevExpress.XtraLayout.LayoutControlItem itemIPAddress;
        private DevExpress.XtraLayout.LayoutControlItem itemRSAddress;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlGroup groupDeviceObject;
        private DevExpress.XtraEditors.TextEdit txtDeviceObjectInfo;
        private DevExpress.XtraLayout.LayoutControlItem itemDeviceObjectInfo;
        private DevExpress.XtraEditors.MemoEdit txtComment;
        private DevExpress.XtraLayout.LayoutControlItem itemComment;
        private DevExpress.XtraEditors.GridLookUpEdit lueDeviceObject;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDevice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRSAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryLueRSAddress;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryLueDevice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnComment;

        public DisplayAddView()
        {
            // After the designer setup, GroupFormat "{1}" makes each group row show only its group
            // value. Together with GroupCount 1 and the ascending sort on the device column, this
            // groups the popup rows by device.
            InitializeComponent();
            gridLookUpEdit1View.GroupFormat = "{1}";
            gridLookUpEdit1View.CustomColumnSort += GridLookUpEdit1ViewCustomColumnSort;
            // With SortMode Custom, ordering of the device column goes through
            // GridLookUpEdit1ViewCustomColumnSort instead of plain text comparison.
            gridColumnDevice.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;

        }

        /// <summary>
        /// Only the DeviceName field is handled here, and it compares the whole row objects with
        /// DeviceObjectComparer. Setting Handled tells the grid to use e.Result. Other columns are
        /// left to the grid's default sorting.
        /// </summary>
        private void GridLookUpEdit1ViewCustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if ("DeviceName".Equals(e.Column.FieldName))
            {
                var obj1 = e.RowObject1 as DeviceObject;
                var obj2 = e.RowObject2 as DeviceObject;
                var deviceObjectComparer = new DeviceObjectComparer();
                e.Result = deviceObjectComparer.Compare(obj1, obj2);
                e.Handled = true;
            }
        }

        /// <summary>
        /// This also fires when the Delete button sets EditValue to null, so the handler learns
        /// about cleared selections too.
        /// </summary>
        private void LueDeviceObjectEditValueChanged(object sender, EventArgs e)
        {
            OnDeviceObjectChanged();
        }

        /// <summary>
        /// The Delete button is the second editor button added in InitializeComponent. Clearing
        /// EditValue raises EditValueChanged, which forwards the change.
        /// </summary>
        private void LueDeviceObjectButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lueDeviceObject.EditValue = null;
            }
        }

        /// <summary>
        /// Marks the auto filter row, enabled by ShowAutoFilterRow, with image 3 of the view's
        /// indicator images.
        /// </summary>
        private void GridLookUpEdit1ViewCustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                e.Info.ImageIndex = 3;
            }
        }


        /// <summary>
        /// For a cell with no list-source row and empty text, this shows "Filter" as placeholder
        /// text. LueDeviceObject's RowCellStyle handler then draws the filter row grey and italic.
        /// </summary>
        private void GridLookUpEdit1ViewCustomColumnDisplayText(object sender,
            CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex == Int32.MinValue && e.DisplayText == string.Empty)
            {
                e.DisplayText = "Filter";
            }
        }

        /// <summary>
        /// A new italic Font is built from the current appearance font on each call for filter-row
        /// cells only, so data rows keep their normal style.
        /// </summary>
        private void GridLookUpEdit1ViewRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                e.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                e.Appearance.ForeColor = System.Drawing.Color.DarkGray;
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font,
                    System.Drawing.FontStyle.Italic);
            }
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            // Commands whose CommandCode is 1 keep their current state, because this view never
            // passes them to the base class.
            if (command.CommandCode != 1)
                base.SetCommandState(command, commandState);
        }

        /// <summary>
        /// Resets every editor, including the lookup. Setting EditValue to null raises
        /// EditValueChanged, so EventsHandler is notified during the reset.
        /// </summary>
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
            txtDescription.Text = string.Empty;
        }

        public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
        {
            // Only the two editable fields are passed for error display. Both carry Tag values
            // ("Name", "Description") set in InitializeComponent.
            ShowErrors(validationResult, new System.Windows.Forms.Control[] { txtName, txtDescription });
        }

        /// <summary>
        /// Hides the base property with a typed view of the same object. The getter's cast throws
        /// if a non-null handler does not implement IDisplayAddViewEvents.
        /// </summary>
        new public IDisplayAddViewEvents EventsHandler
        {
            get
            {
                return (IDisplayAddViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public void FillControls(IList<DeviceObject> availableDeviceObjects)
        {
            // The lookup shows DisplayName and stores ID as its value, as set in
            // InitializeComponent. The same list also feeds the two column repositories below.
            lueDeviceObject.Properties.DataSource = availableDeviceObjects;

            FillDeviceRepository(availableDeviceObjects);
            FillRsAddressRepository(availableDeviceObjects);
        }

        private void FillDeviceRepository(IEnumerable<DeviceObject> availableDeviceObjects)
        {
            // Builds anonymous rows with a DeviceName property to match the repository's
            // DisplayMember and ValueMember. For example, names A, A, B give two rows. The query
            // is not materialized, so it is evaluated when the repository enumerates it.
            var allDevicesForLiteEdits = availableDeviceObjects
                .Select(obj => obj.DeviceName)
                .Distinct()
                .Select(deviceName => new { DeviceName = deviceName });

            repositoryLueDevice.DataSource = allDevicesForLiteEdits;
        }

        private void FillRsAddressRepository(IEnumerable<DeviceObject> availableDeviceObjects)
        {
            // Same projection as the device repository, on RSAddress. For example, addresses 1, 2,
            // 2 give two rows named RSAddress.
            var allRsAddressForLiteEdits = availableDeviceObjects
                .Select(obj => obj.RSAddress)
                .Distinct()
                .Select(rsAddress => new { RSAddress = rsAddress });

            repositoryLueRSAddress.DataSource = allRsAddressForLiteEdits;
        }

        public void SetDefaultValues(Display display)
        {
            txtName.Text = display.Name;
            txtDescription.Text = display.Description;
        }

        public void SetName(string name)
        {
            txtName.Text = name;
        }

        public string DisplayName
        {
            get
            {
                return txtName.Text;
            }
        }

        /// <summary>
        /// The lookup's ValueMember is ID, so EditValue holds the selected object's ID, converted
        /// by AsNullableIntValue.
        /// </summary>
        public int? DeviceObjectID
        {
            get
            {
                return lueDeviceObject.EditValue.AsNullableIntValue();
            }
        }

        public string Description
        {
            get
            {
                return txtDescription.Text;
            }
        }

        /// <summary>
        /// Clears only the read-only device-object fields. The name, the description and the lookup
        /// selection stay as they are.
        /// </summary>
        public void ClearDeviceObjectInformation()
        {
            txtDeviceObjectInfo.Text = string.Empty;
            txtComment.Text = string.Empty;
            txtIPAddress.Text = string.Empty;
            txtRSAddress.Text = string.Empty;
            txtDevice.Text = string.Empty;
            txtType.Text = string.Empty;
        }

        public void FillDeviceObjectInformation(DeviceObject deviceObject)
        {
            // The type is always filled. When Device is null, the other five fields all show
            // UnknownValueText.
            txtType.Text = deviceObject.DisplayType;
            if (deviceObject.Device != null)
            {
                txtDeviceObjectInfo.Text = deviceObject.DisplayDescription;
                txtComment.Text = (deviceObject as Dratara.Domain.Common.Entities.BaseDeviceObject).Comment;
                txtIPAddress.Text = (deviceObject.Device as Dratara.Domain.Common.Entities.BaseDevice).ExternalAddress;
                // InternalAddress is turned to text with ToString, while ExternalAddress is
                // assigned as it is.
                txtRSAddress.Text = (deviceObject.Device as Dratara.Domain.Common.Entities.BaseDevice).InternalAddress.ToString();                
                txtDevice.Text = deviceObject.Device.DisplayName;                
            }
            else
                txtIPAddress.Text = txtRSAddress.Text = txtDevice.Text = txtComment.Text = txtDeviceObjectInfo.Text = UnknownValueText;
        }

        /// <summary>
        /// Forwards to the handler only when one is attached, otherwise does nothing.
        /// </summary>
        public void OnTestCommand()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnTestCommand();
            }
        }

        public void OnDeviceObjectChanged()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnDeviceObjectChanged();
            }
        }

        public string LabelName { set { itemName.Text = value; } }
        /// <summary>
        /// Setting CustomizationFormText as well keeps the layout customization list in line with
        /// the caption. Some setters below change only Text.
        /// </summary>
        public string LabelDeviceObjectInfo { set { itemDeviceObjectInfo.Text = itemDeviceObjectInfo.CustomizationFormText = value; } }
        public string LabelComment { set { itemComment.Text = itemComment.CustomizationFormText = value; } }
        public string LabelIPAddress { set { itemIPAddress.Text = itemIPAddress.CustomizationFormText = value; } }
        public string LabelRSAddress { set { itemRSAddress.Text = itemRSAddress.CustomizationFormText = value; } }
        public string LabelDevice { set { itemDevice.Text = itemDevice.CustomizationFormText = value; } }
        public string LabelType { set { itemType.Text = value; } }
        public string LabelDeviceObject { set { itemDeviceObject.Text = value; } }
        /// <summary>
        /// One call sets both the layout caption and the grid column caption.
        /// </summary>
        public string LabelDescription { set { itemDescription.Text = value; gridColumnDescription.Caption = value; } }
        public string ComboBoxDeviceObjectNullText { set { lueDeviceObject.Properties.NullText = value; } }
        /// <summary>
        /// Plain stored text, read by FillDeviceObjectInformation for objects without a device. It
        /// should be set before that call.
        /// </summary>
        public string UnknownValueText { get; set; }
        public string GroupGeneralText { set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; } }
        public string GroupDeviceObjectText { set { groupDeviceObject.Text = groupDeviceObject.CustomizationFormText = value; } }
        /// <summary>
        /// Sets the tooltip title of button index 1, the Delete button. The Count check skips this
        /// when the second button is absent, and a SuperTip is created only if none exists yet.
        /// </summary>
        public string ClearButtonText
        {
            set
            {
                DevExpress.Utils.SuperToolTipSetupArgs superTooltipSetupArgs = new DevExpress.Utils.SuperToolTipSetupArgs();

                superTooltipSetupArgs.Title.Text = value;

                // Set the Edit Button SuperTips
                if (lueDeviceObject.Properties.Buttons.Count > 1)
                {
                    if (lueDeviceObject.Properties.Buttons[1].SuperTip == null)
                        lueDeviceObject.Properties.Buttons[1].SuperTip = new DevExpress.Utils.SuperToolTip();
                    lueDeviceObject.Properties.Buttons[1].SuperTip.Setup(superTooltipSetupArgs);
                }
            }
        }        
        public string GridColumnDescriptionCaption { set { gridColumnDescription.Caption = value; } }
        public string GridColumnDeviceCaption { set { gridColumnDevice.Caption = value; } }
        public string GridColumnObjectTypeCaption { set { gridColumnType.Caption = value; } }
        public string GridColumnRsAddressCaption { set { gridColumnRSAddress.Caption = value; } }
        public string GridColumnCommentCaption { set { gridColumnComment.Caption = value; } }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on explicit disposal. The base class
            // always gets the call.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: two groups (general fields, device-object fields) inside
        /// layoutControl2, and a lookup with Combo and Delete buttons. The popup grid has an auto
        /// filter row and non-editable columns, with the device and RS-address columns using the
        /// repositories filled by FillControls.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            txtComment = new DevExpress.XtraEditors.MemoEdit();
            txtDeviceObjectInfo = new DevExpress.XtraEditors.TextEdit();
            txtRSAddress = new DevExpress.XtraEditors.TextEdit();
            txtIPAddress = new DevExpress.XtraEditors.TextEdit();
            txtDevice = new DevExpress.XtraEditors.TextEdit();
            txtName = new DevExpress.XtraEditors.TextEdit();
            txtDescription = new DevExpress.XtraEditors.MemoEdit();
            txtType = new DevExpress.XtraEditors.TextEdit();
            lueDeviceObject = new DevExpress.XtraEditors.GridLookUpEdit();
            repositoryLueRSAddress = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repositoryLueDevice = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumnDevice = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnRSAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnType = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            itemName = new DevExpress.XtraLayout.LayoutControlItem();
            groupDeviceObject = new DevExpress.XtraLayout.LayoutControlGroup();
            itemDeviceObject = new DevExpress.XtraLayout.LayoutControlItem();
            itemIPAddress = new DevExpress.XtraLayout.LayoutControlItem();
            itemRSAddress = new DevExpress.XtraLayout.LayoutControlItem();
            itemDeviceObjectInfo = new DevExpress.XtraLayout.LayoutControlItem();
            itemDevice = new DevExpress.XtraLayout.LayoutControlItem();
            itemType = new DevExpress.XtraLayout.LayoutControlItem();
            itemComment = new DevExpress.XtraLayout.LayoutControlItem();
            gridColumnComment = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)layoutControlBase).BeginInit();
            layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtComment.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDeviceObjectInfo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtRSAddress.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtIPAddress.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDevice.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lueDeviceObject.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryLueRSAddress).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryLueDevice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupGeneral).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemDescription).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupDeviceObject).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemDeviceObject).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemIPAddress).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemRSAddress).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemDeviceObjectInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemDevice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemComment).BeginInit();
            SuspendLayout();
            // 
            // btnOK
            // 
            controlIdExtender.SetControlId(btnOK, null);
            btnOK.Location = new System.Drawing.Point(272, 2);
            // 
            // btnCancel
            // 
            controlIdExtender.SetControlId(btnCancel, null);
            btnCancel.Location = new System.Drawing.Point(362, 2);
            // 
            // layoutControlBase
            // 
            layoutControlBase.AllowCustomization = false;
            controlIdExtender.SetControlId(layoutControlBase, null);
            layoutControlBase.Location = new System.Drawing.Point(0, 422);
            layoutControlBase.Size = new System.Drawing.Size(450, 28);
            layoutControlBase.Controls.SetChildIndex(btnCancel, 0);
            layoutControlBase.Controls.SetChildIndex(btnOK, 0);
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Size = new System.Drawing.Size(450, 20);
            // 
            // layoutControl2
            // 
            controlIdExtender.SetControlId(layoutControl2, null);
            layoutControl2.Controls.Add(txtComment);
            layoutControl2.Controls.Add(txtDeviceObjectInfo);
            layoutControl2.Controls.Add(txtRSAddress);
            layoutControl2.Controls.Add(txtIPAddress);
            layoutControl2.Controls.Add(txtDevice);
            layoutControl2.Controls.Add(txtName);
            layoutControl2.Controls.Add(txtDescription);
            layoutControl2.Controls.Add(txtType);
            layoutControl2.Controls.Add(lueDeviceObject);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(0, 20);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new System.Drawing.Size(450, 402);
            layoutControl2.TabIndex = 1;
            layoutControl2.Text = "layoutControl2";
            // 
            // txtComment
            // 
            controlIdExtender.SetControlId(txtComment, null);
            txtComment.Location = new System.Drawing.Point(114, 233);
            txtComment.Name = "txtComment";
            txtComment.Properties.ReadOnly = true;
            txtComment.Size = new System.Drawing.Size(329, 78);
            txtComment.StyleController = layoutControl2;
            txtComment.TabIndex = 24;
            txtComment.UseOptimizedRendering = true;
            // 
            // txtDeviceObjectInfo
            // 
            controlIdExtender.SetControlId(txtDeviceObjectInfo, null);
            txtDeviceObjectInfo.Location = new System.Drawing.Point(114, 205);
            txtDeviceObjectInfo.Name = "txtDeviceObjectInfo";
            txtDeviceObjectInfo.Properties.ReadOnly = true;
            txtDeviceObjectInfo.Size = new System.Drawing.Size(329, 20);
            txtDeviceObjectInfo.StyleController = layoutControl2;
            txtDeviceObjectInfo.TabIndex = 23;
            // 
            // txtRSAddress
            // 
            controlIdExtender.SetControlId(txtRSAddress, null);
            txtRSAddress.Location = new System.Drawing.Point(114, 375);
            txtRSAddress.Name = "txtRSAddress";
            txtRSAddress.Properties.ReadOnly = true;
            txtRSAddress.Size = new System.Drawing.Size(329, 20);
            txtRSAddress.StyleController = layoutControl2;
            txtRSAddress.TabIndex = 22;
            // 
            // txtIPAddress
            // 
            controlIdExtender.SetControlId(txtIPAddress, null);
            txtIPAddress.Location = new System.Drawing.Point(114, 347);
            txtIPAddress.Name = "txtIPAddress";
            txtIPAddress.Properties.ReadOnly = true;
            txtIPAddress.Size = new System.Drawing.Size(329, 20);
            txtIPAddress.StyleController = layoutControl2;
            txtIPAddress.TabIndex = 21;
            // 
            // txtDevice
            // 
            controlIdExtender.SetControlId(txtDevice, null);
            txtDevice.Location = new System.Drawing.Point(114, 177);
            txtDevice.Name = "txtDevice";
            txtDevice.Properties.ReadOnly = true;
            txtDevice.Size = new System.Drawing.Size(329, 20);
            txtDevice.StyleController = layoutControl2;
            txtDevice.TabIndex = 20;
            // 
            // txtName
            // 
            controlIdExtender.SetControlId(txtName, null);
            txtName.Location = new System.Drawing.Point(114, 26);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(329, 20);
            txtName.StyleController = layoutControl2;
            txtName.TabIndex = 16;
            txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            controlIdExtender.SetControlId(txtDescription, null);
            txtDescription.Location = new System.Drawing.Point(114, 54);
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new System.Drawing.Size(329, 62);
            txtDescription.StyleController = layoutControl2;
            txtDescription.TabIndex = 15;
            txtDescription.Tag = "Description";
            txtDescription.UseOptimizedRendering = true;
            // 
            // txtType
            // 
            controlIdExtender.SetControlId(txtType, null);
            txtType.Location = new System.Drawing.Point(114, 319);
            txtType.Name = "txtType";
            txtType.Properties.ReadOnly = true;
            txtType.Size = new System.Drawing.Size(329, 20);
            txtType.StyleController = layoutControl2;
            txtType.TabIndex = 18;
            // 
            // lueDeviceObject
            // 
            controlIdExtender.SetControlId(lueDeviceObject, null);
            lueDeviceObject.Location = new System.Drawing.Point(114, 149);
            lueDeviceObject.Name = "lueDeviceObject";
            lueDeviceObject.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            lueDeviceObject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            lueDeviceObject.Properties.DisplayMember = "DisplayName";
            lueDeviceObject.Properties.NullText = "[select]";
            lueDeviceObject.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            lueDeviceObject.Properties.PopupFormSize = new System.Drawing.Size(500, 300);
            lueDeviceObject.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                repositoryLueRSAddress,
                repositoryLueDevice});
            lueDeviceObject.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            lueDeviceObject.Properties.ValueMember = "ID";
            lueDeviceObject.Properties.View = gridLookUpEdit1View;
            lueDeviceObject.Size = new System.Drawing.Size(329, 20);
            lueDeviceObject.StyleController = layoutControl2;
            lueDeviceObject.TabIndex = 19;
            lueDeviceObject.ButtonClick += LueDeviceObjectButtonClick;
            lueDeviceObject.EditValueChanged += LueDeviceObjectEditValueChanged;
            // 
            // repositoryLueRSAddress
            // 
            repositoryLueRSAddress.AutoHeight = false;
            repositoryLueRSAddress.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryLueRSAddress.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RSAddress", "RSAddress")});
            repositoryLueRSAddress.DisplayMember = "RSAddress";
            repositoryLueRSAddress.Name = "repositoryLueRSAddress";
            repositoryLueRSAddress.ShowHeader = false;
            repositoryLueRSAddress.ValueMember = "RSAddress";
            // 
            // repositoryLueDevice
            // 
            repositoryLueDevice.AutoHeight = false;
            repositoryLueDevice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryLueDevice.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DeviceName", "Name")});
            repositoryLueDevice.DisplayMember = "DeviceName";
            repositoryLueDevice.Name = "repositoryLueDevice";
            repositoryLueDevice.ShowHeader = false;
            repositoryLueDevice.ValueMember = "DeviceName";
            // 
            // gridLookUpEdit1View
            // 
            gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                gridColumnDevice,
                gridColumnRSAddress,
                gridColumnType,
                gridColumnDescription,
                gridColumnComment});
            gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridLookUpEdit1View.GroupCount = 1;
            gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            gridLookUpEdit1View.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumnDevice, DevExpress.Data.ColumnSortOrder.Ascending)});
            gridLookUpEdit1View.CustomDrawRowIndicator += GridLookUpEdit1ViewCustomDrawRowIndicator;
            gridLookUpEdit1View.RowCellStyle += GridLookUpEdit1ViewRowCellStyle;
            gridLookUpEdit1View.CustomColumnDisplayText += GridLookUpEdit1ViewCustomColumnDisplayText;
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
            // gridColumnRSAddress
            // 
            gridColumnRSAddress.Caption = "RS Address";
            gridColumnRSAddress.ColumnEdit = repositoryLueRSAddress;
            gridColumnRSAddress.FieldName = "RSAddress";
            gridColumnRSAddress.Name = "gridColumnRSAddress";
            gridColumnRSAddress.OptionsColumn.AllowEdit = false;
            gridColumnRSAddress.Visible = true;
            gridColumnRSAddress.VisibleIndex = 0;
            gridColumnRSAddress.Width = 80;
            // 
            // gridColumnType
            // 
            gridColumnType.Caption = "Type";
            gridColumnType.FieldName = "DisplayType";
            gridColumnType.Name = "gridColumnType";
            gridColumnType.OptionsColumn.AllowEdit = false;
            gridColumnType.Visible = true;
            gridColumnType.VisibleIndex = 1;
            gridColumnType.Width = 80;
            // 
            // gridColumnDescription
            // 
            gridColumnDescription.Caption = "Description";
            gridColumnDescription.FieldName = "DisplayDescription";
            gridColumnDescription.Name = "gridColumnDescription";
            gridColumnDescription.OptionsColumn.AllowEdit = false;
            gridColumnDescription.Visible = true;
            gridColumnDescription.VisibleIndex = 2;
            gridColumnDescription.Width = 105;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                groupGeneral,
                groupDeviceObject});
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(450, 402);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            groupGeneral.CustomizationFormText = "groupGeneral";
            groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                itemDescription,
                itemName});
            groupGeneral.Location = new System.Drawing.Point(0, 0);
            groupGeneral.Name = "groupGeneral";
            groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            groupGeneral.Size = new System.Drawing.Size(450, 123);
            groupGeneral.Text = "groupGeneral";
            // 
            // itemDescription
            // 
            itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            itemDescription.Control = txtDescription;
            itemDescription.CustomizationFormText = "Description:";
            itemDescription.Location = new System.Drawing.Point(0, 28);
            itemDescription.MaxSize = new System.Drawing.Size(0, 70);
            itemDescription.MinSize = new System.Drawing.Size(128, 70);
            itemDescription.Name = "itemDescription";
            itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemDescription.Size = new System.Drawing.Size(444, 70);
            itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemDescription.Text = "Description:";
            itemDescription.TextSize = new System.Drawing.Size(104, 13);
            // 
            // itemName
            // 
            itemName.AppearanceItemCaption.Options.UseFont = true;
            itemName.Control = txtName;
            itemName.CustomizationFormText = "Object Name:";
            itemName.Location = new System.Drawing.Point(0, 0);
            itemName.Name = "itemName";
            itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemName.Size = new System.Drawing.Size(444, 28);
            itemName.Text = "Name:";
            itemName.TextSize = new System.Drawing.Size(104, 13);
            // 
            // groupDeviceObject
            // 
            groupDeviceObject.CustomizationFormText = "groupDeviceObject";
            groupDeviceObject.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                itemDeviceObject,
                itemIPAddress,
                itemRSAddress,
                itemDeviceObjectInfo,
                itemDevice,
                itemType,
                itemComment});
            groupDeviceObject.Location = new System.Drawing.Point(0, 123);
            groupDeviceObject.Name = "groupDeviceObject";
            groupDeviceObject.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            groupDeviceObject.Size = new System.Drawing.Size(450, 279);
            groupDeviceObject.Text = "groupDeviceObject";
            // 
            // itemDeviceObject
            // 
            itemDeviceObject.Control = lueDeviceObject;
            itemDeviceObject.CustomizationFormText = "Device Object:";
            itemDeviceObject.Location = new System.Drawing.Point(0, 0);
            itemDeviceObject.Name = "itemDeviceObject";
            itemDeviceObject.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemDeviceObject.Size = new System.Drawing.Size(444, 28);
            itemDeviceObject.Text = "Device Object:";
            itemDeviceObject.TextSize = new System.Drawing.Size(104, 13);
            // 
            // itemIPAddress
            // 
            itemIPAddress.Control = txtIPAddress;
            itemIPAddress.CustomizationFormText = "itemIPAddress";
            itemIPAddress.Location = new System.Drawing.Point(0, 198);
            itemIPAddress.Name = "itemIPAddress";
            itemIPAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemIPAddress.Size = new System.Drawing.Size(444, 28);
            itemIPAddress.Text = "itemIPAddress";
            itemIPAddress.TextSize = new System.Drawing.Size(104, 13);
            // 
            // itemRSAddress
            // 
            itemRSAddress.Control = txtRSAddress;
            itemRSAddress.CustomizationFormText = "itemRSAddress";
            itemRSAddress.Location = new System.Drawing.Point(0, 226);
            itemRSAddress.Name = "itemRSAddress";
            itemRSAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemRSAddress.Size = new System.Drawing.Size(444, 28);
            itemRSAddress.Text = "itemRSAddress";
            itemRSAddress.TextSize = new System.Drawing.Size(104, 13);
            // 
            // itemDeviceObjectInfo
            // 
            itemDeviceObjectInfo.Control = txtDeviceObjectInfo;
            itemDeviceObjectInfo.CustomizationFormText = "itemDeviceObjectInfo";
            itemDeviceObjectInfo.Location = new System.Drawing.Point(0, 56);
            itemDeviceObjectInfo.Name = "itemDeviceObjectInfo";
            itemDeviceObjectInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemDeviceObjectInfo.Size = new System.Drawing.Size(444, 28);
            itemDeviceObjectInfo.Text = "itemDeviceObjectInfo";
            itemDeviceObjectInfo.TextSize = new System.Drawing.Size(104, 13);
            // 
            // itemDevice
            // 
            itemDevice.Control = txtDevice;
            itemDevice.CustomizationFormText = "itemDevice";
            itemDevice.Location = new System.Drawing.Point(0, 28);
            itemDevice.Name = "itemDevice";
            itemDevice.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemDevice.Size = new System.Drawing.Size(444, 28);
            itemDevice.Text = "itemDevice";
            itemDevice.TextSize = new System.Drawing.Size(104, 13);
            // 
            // itemType
            // 
            itemType.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            itemType.AppearanceItemCaption.Options.UseFont = true;
            itemType.Control = txtType;
            itemType.CustomizationFormText = "Type:";
            itemType.Location = new System.Drawing.Point(0, 170);
            itemType.Name = "itemType";
            itemType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemType.Size = new System.Drawing.Size(444, 28);
            itemType.Text = "Type:";
            itemType.TextSize = new System.Drawing.Size(104, 13);
            // 
            // itemComment
            // 
            itemComment.Control = txtComment;
            itemComment.CustomizationFormText = "itemComment";
            itemComment.Location = new System.Drawing.Point(0, 84);
            itemComment.Name = "itemComment";
            itemComment.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemComment.Size = new System.Drawing.Size(444, 86);
            itemComment.Text = "itemComment";
            itemComment.TextSize = new System.Drawing.Size(104, 13);
            // 
            // gridColumnComment
            // 
            gridColumnComment.Caption = "Comment";
            gridColumnComment.FieldName = "Comment";
            gridColumnComment.Name = "gridColumnComment";
            gridColumnComment.OptionsColumn.AllowEdit = false;
            gridColumnComment.Visible = true;
            gridColumnComment.VisibleIndex = 3;
            gridColumnComment.Width = 105;
            // 
            // DisplayAddView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Controls.Add(layoutControl2);
            Name = "DisplayAddView";
            Size = new System.Drawing.Size(450, 450);
            Controls.SetChildIndex(layoutControlBase, 0);
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)layoutControlBase).EndInit();
            layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtComment.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDeviceObjectInfo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtRSAddress.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtIPAddress.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDevice.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lueDeviceObject.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryLueRSAddress).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryLueDevice).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupGeneral).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemDescription).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemName).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupDeviceObject).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemDeviceObject).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemIPAddress).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemRSAddress).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemDeviceObjectInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemDevice).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemType).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemComment).EndInit();
            ResumeLayout(false);
        }
    }
}
