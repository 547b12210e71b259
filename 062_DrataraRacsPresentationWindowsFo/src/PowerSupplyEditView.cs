/*
 * Edit view for a power supply record that shows its ID, name and description, plus a lookup of
 * device objects whose details appear in read-only boxes of an embedded common control. The
 * constructor wires the lookup: each EditValue change is forwarded to EventsHandler through
 * OnDeviceObjectChanged, the Delete button clears the selection, and the device column sorts with
 * DeviceObjectComparer. FillControls loads the entity and the candidate list, setting the data
 * source before the selected ID. FillDeviceObjectInformation and ClearDeviceObjectInformation let
 * a caller fill or blank the detail boxes. The label, group and caption setters push display text
 * into layout items and grid columns.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using V = DevExpress.XtraGrid.Views.Grid;
using Dratara.Infrastructure.Utils.Helpers;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Implements both the view interface and its events interface, so the view forwards user
    /// actions through the EventsHandler property typed to the latter.
    /// </summary>
    public class PowerSupplyEditView : EditView, IPowerSupplyEditView, IPowerSupplyEditViewEvents
    {
        public PowerSupplyEditView()
        {
            InitializeComponent();

            // EditValueChanged also fires when EditValue is set from code, so the null assignments
            // in ClearControls, FillControls and the Delete button handler reach the events
            // handler as well.
            powerSupplyDeviceObjectCommonCtrl.lueDeviceObject.EditValueChanged += LueDeviceObjectEditValueChanged;
            powerSupplyDeviceObjectCommonCtrl.lueDeviceObject.ButtonClick += LueDeviceObjectButtonClick;
            // In a DevExpress group format, {1} is the group value text, so group rows show only
            // the value without the column caption.
            powerSupplyDeviceObjectCommonCtrl.gridLookUpEdit1View.GroupFormat = "{1}";
            
            // The handler below runs only for columns whose SortMode is Custom, which is why
            // gridColumnDevice is switched to Custom on the next line.
            powerSupplyDeviceObjectCommonCtrl.gridLookUpEdit1View.CustomColumnSort += GridLookUpEdit1ViewCustomColumnSort;
            powerSupplyDeviceObjectCommonCtrl.gridColumnDevice.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        }

        /// <summary>
        /// Acts only on the DeviceName column: both rows are cast to DeviceObject and ordered by
        /// DeviceObjectComparer, and Handled makes the grid use e.Result instead of its default
        /// comparison. Other columns keep the default sort.
        /// </summary>
        private void GridLookUpEdit1ViewCustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if ("DeviceName".Equals(e.Column.FieldName))
            {
                var item1 = e.RowObject1 as DeviceObject;
                var item2 = e.RowObject2 as DeviceObject;

                var c = new DeviceObjectComparer();
                e.Result = c.Compare(item1, item2);
                e.Handled = true;
            }
        }
        /// <summary>
        /// Only the Delete-kind button clears the selection; other buttons such as the drop-down
        /// fall through untouched. Setting null raises EditValueChanged, so the events handler
        /// learns of the cleared device object.
        /// </summary>
        private void LueDeviceObjectButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                powerSupplyDeviceObjectCommonCtrl.lueDeviceObject.EditValue = null;
            }
        }
        private void LueDeviceObjectEditValueChanged(object sender, EventArgs e)
        {
            OnDeviceObjectChanged();
        }

        /// <summary>
        /// Command code 1 returns without calling the base, so no control state changes for it.
        /// Code 4 lets the base apply its state first and then forces the ID and every
        /// device-object detail box read-only, overriding whatever the base set; txtName and
        /// txtDescription keep the base's state. Every other code goes straight to the base.
        /// </summary>
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;

                case 4:

                    base.SetCommandState(command, commandState);

                    txtID.Properties.ReadOnly = true;
                    powerSupplyDeviceObjectCommonCtrl.txtDeviceObjectInfo.Properties.ReadOnly = true;
                    powerSupplyDeviceObjectCommonCtrl.txtComment.Properties.ReadOnly = true;
                    powerSupplyDeviceObjectCommonCtrl.txtIPAddress.Properties.ReadOnly = true;
                    powerSupplyDeviceObjectCommonCtrl.txtRSAddress.Properties.ReadOnly = true;
                    powerSupplyDeviceObjectCommonCtrl.txtDevice.Properties.ReadOnly = true;
                    powerSupplyDeviceObjectCommonCtrl.txtType.Properties.ReadOnly = true;

                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        /// <summary>
        /// Resets every text box and drops the lookup selection; the null EditValue can raise
        /// EditValueChanged and so notify the events handler.
        /// </summary>
        public override void ClearControls()
        {
            txtID.Text = String.Empty;
            txtName.Text = String.Empty;
            txtDescription.Text = String.Empty;
            powerSupplyDeviceObjectCommonCtrl.lueDeviceObject.EditValue = null;
            powerSupplyDeviceObjectCommonCtrl.lueDeviceObject.EditValue = null;
            powerSupplyDeviceObjectCommonCtrl.txtDeviceObjectInfo.Text = String.Empty;
            powerSupplyDeviceObjectCommonCtrl.txtComment.Text = String.Empty;
            powerSupplyDeviceObjectCommonCtrl.txtIPAddress.Text = String.Empty;
            powerSupplyDeviceObjectCommonCtrl.txtRSAddress.Text = String.Empty;
            powerSupplyDeviceObjectCommonCtrl.txtDevice.Text = String.Empty;
            powerSupplyDeviceObjectCommonCtrl.txtType.Text = String.Empty;
        }
        /// <summary>
        /// Only the name and description editors are handed to ShowErrors for error display.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, txtName, txtDescription);
        }

        /// <summary>
        /// Hides the base property to expose the typed interface; the getter uses a direct cast, so
        /// a handler of another type stored in the base throws InvalidCastException, while null
        /// passes through.
        /// </summary>
        public new IPowerSupplyEditViewEvents EventsHandler
        {
            get
            {
                return (IPowerSupplyEditViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }
        /// <summary>
        /// powerSupply must be non-null, since its DeviceObjectID is read directly even though
        /// UpdateViewFromEntity tolerates null. The data source is assigned before EditValue so the
        /// lookup can match the stored ID against the list; with no ID the selection is cleared.
        /// </summary>
        public void FillControls(PowerSupply powerSupply, IList<DeviceObject> availableDeviceObjects)
        {
            UpdateViewFromEntity(powerSupply);
            powerSupplyDeviceObjectCommonCtrl.FillControls(availableDeviceObjects);

            powerSupplyDeviceObjectCommonCtrl.lueDeviceObject.Properties.DataSource = availableDeviceObjects;

            if (powerSupply.DeviceObjectID.HasValue)
            {
                // EditValue holds the integer ID rather than the DeviceObject itself;
                // DeviceObjectID reads it back.
                powerSupplyDeviceObjectCommonCtrl.lueDeviceObject.EditValue = powerSupply.DeviceObjectID.Value;
            }
            else
            {
                powerSupplyDeviceObjectCommonCtrl.lueDeviceObject.EditValue = null;
            }
        }
        public void SetName(string name)
        {
            txtName.Text = name;
        }
        public void MatchViewHeightToDefaultValueEditMode()
        {
        }

        /// <summary>
        /// A null entity returns early and leaves the three general editors as they were.
        /// </summary>
        private void UpdateViewFromEntity(PowerSupply powerSupply)
        {
            if (powerSupply == null) return;

            txtID.Text = "{0}".FormatWith(powerSupply.ID);
            txtName.Text = powerSupply.Name;
            txtDescription.Text = powerSupply.Description;
        }

        public string PowerSupplyName => txtName.Text;
        public string Description => txtDescription.Text;
        /// <summary>
        /// Converts whatever the lookup holds (the ID set in FillControls, or null after clearing)
        /// into an int? through ConversionHelper.
        /// </summary>
        public int? DeviceObjectID => ConversionHelper.AsNullableIntValue(powerSupplyDeviceObjectCommonCtrl.lueDeviceObject.EditValue);
        
        public void ClearDeviceObjectInformation()
        {
            powerSupplyDeviceObjectCommonCtrl.txtDeviceObjectInfo.Text = string.Empty;
            powerSupplyDeviceObjectCommonCtrl.txtComment.Text = string.Empty;
            powerSupplyDeviceObjectCommonCtrl.txtIPAddress.Text = string.Empty;
            powerSupplyDeviceObjectCommonCtrl.txtRSAddress.Text = string.Empty;
            powerSupplyDeviceObjectCommonCtrl.txtDevice.Text = string.Empty;
            powerSupplyDeviceObjectCommonCtrl.txtType.Text = string.Empty;
        }
        /// <summary>
        /// deviceObject must be non-null. The type box is always filled; the other five boxes come
        /// from the attached Device, or all get UnknownValueText when no Device is attached.
        /// </summary>
        public void FillDeviceObjectInformation(DeviceObject deviceObject)
        {
            powerSupplyDeviceObjectCommonCtrl.txtType.Text = deviceObject.DisplayType;

            if (deviceObject.Device != null)
            {
                powerSupplyDeviceObjectCommonCtrl.txtDeviceObjectInfo.Text = deviceObject.DisplayDescription;
                powerSupplyDeviceObjectCommonCtrl.txtComment.Text = deviceObject.Comment;
                powerSupplyDeviceObjectCommonCtrl.txtIPAddress.Text = deviceObject.Device.ExternalAddress;
                // The RS address box shows InternalAddress through ToString, while the IP box
                // takes ExternalAddress as it is.
                powerSupplyDeviceObjectCommonCtrl.txtRSAddress.Text = deviceObject.Device.InternalAddress.ToString();
                powerSupplyDeviceObjectCommonCtrl.txtDevice.Text = deviceObject.Device.DisplayName;
            }
            else
            {
                // A chained assignment gives all five boxes the same UnknownValueText.
                powerSupplyDeviceObjectCommonCtrl.txtDeviceObjectInfo.Text = powerSupplyDeviceObjectCommonCtrl.txtComment.Text = powerSupplyDeviceObjectCommonCtrl.txtIPAddress.Text = 
                    powerSupplyDeviceObjectCommonCtrl.txtRSAddress.Text = powerSupplyDeviceObjectCommonCtrl.txtDevice.Text = UnknownValueText;
            }
        }

        /// <summary>
        /// Plain auto-property, null until a caller assigns it; FillDeviceObjectInformation uses it
        /// for objects without a Device.
        /// </summary>
        public string UnknownValueText { get; set; }

        /// <summary>
        /// With no handler attached the null-conditional call does nothing.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }
        public void OnDeviceObjectChanged()
        {
            EventsHandler?.OnDeviceObjectChanged();
        }

        /// <summary>
        /// Most label setters write both Text and CustomizationFormText so the layout customization
        /// form shows the same caption; LabelType and LabelDeviceObject set only Text.
        /// </summary>
        public string LabelName
        {
            set { itemName.Text = itemName.CustomizationFormText = value; }
        }
        public string LabelDescription
        {
            set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
        }
        public string LabelDeviceObjectInfo
        {
            set { powerSupplyDeviceObjectCommonCtrl.itemDeviceObjectInfo.Text = powerSupplyDeviceObjectCommonCtrl.itemDeviceObjectInfo.CustomizationFormText = value; }
        }
        public string LabelComment
        {
            set { powerSupplyDeviceObjectCommonCtrl.itemComment.Text = powerSupplyDeviceObjectCommonCtrl.itemComment.CustomizationFormText = value; }
        }
        public string LabelIPAddress
        {
            set { powerSupplyDeviceObjectCommonCtrl.itemIPAddress.Text = powerSupplyDeviceObjectCommonCtrl.itemIPAddress.CustomizationFormText = value; }
        }
        public string LabelRSAddress
        {
            set { powerSupplyDeviceObjectCommonCtrl.itemRSAddress.Text = powerSupplyDeviceObjectCommonCtrl.itemRSAddress.CustomizationFormText = value; }
        }
        public string LabelDevice
        {
            set { powerSupplyDeviceObjectCommonCtrl.itemDevice.Text = powerSupplyDeviceObjectCommonCtrl.itemDevice.CustomizationFormText = value; }
        }
        public string LabelType
        {
            set { powerSupplyDeviceObjectCommonCtrl.itemType.Text = value; }
        }
        public string LabelDeviceObject
        {
            set { powerSupplyDeviceObjectCommonCtrl.itemDeviceObject.Text = value; }
        }

        public string GroupGeneralText
        {
            set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        }
        public string GroupDeviceObjectText
        {
            set { powerSupplyDeviceObjectCommonCtrl.groupDeviceObject.Text = powerSupplyDeviceObjectCommonCtrl.groupDeviceObject.CustomizationFormText = value; }
        }

        /// <summary>
        /// Applies the text as a tooltip title on the lookup's second button (index 1), creating
        /// the SuperToolTip on first use; with one button or none the value is ignored.
        /// </summary>
        public string ComboBoxDeviceObjectClearButtonText 
        { 
            set
            {
                var superTipSetupArgs = new DevExpress.Utils.SuperToolTipSetupArgs();
                superTipSetupArgs.Title.Text = value;

                if (powerSupplyDeviceObjectCommonCtrl.lueDeviceObject.Properties.Buttons.Count > 1)
                {
                    if (powerSupplyDeviceObjectCommonCtrl.lueDeviceObject.Properties.Buttons[1].SuperTip == null)
                    {
                        powerSupplyDeviceObjectCommonCtrl.lueDeviceObject.Properties.Buttons[1].SuperTip = new DevExpress.Utils.SuperToolTip();
                    }

                    powerSupplyDeviceObjectCommonCtrl.lueDeviceObject.Properties.Buttons[1].SuperTip.Setup(superTipSetupArgs);
                }
            }
        }

        /// <summary>
        /// NullText is what the lookup displays while its EditValue is null.
        /// </summary>
        public string ComboBoxDeviceObjectNullText { set { powerSupplyDeviceObjectCommonCtrl.lueDeviceObject.Properties.NullText = value; } }

        /// <summary>
        /// The grid column caption setters only pass their value to the embedded common control.
        /// </summary>
        public string GridColumnDescriptionCaption { 
            set {
                powerSupplyDeviceObjectCommonCtrl.GridColumnDescriptionCaption = value;
            }
        }
        public string GridColumnDeviceCaption { 
            set {
                powerSupplyDeviceObjectCommonCtrl.GridColumnDeviceCaption = value;
            }
        }
        public string GridColumnObjectTypeCaption { 
            set {
                powerSupplyDeviceObjectCommonCtrl.GridColumnObjectTypeCaption = value;
            }
        }
        public string GridColumnRsAddressCaption { 
            set {
                powerSupplyDeviceObjectCommonCtrl.GridColumnRsAddressCaption = value;
            }
        }
        public string GridColumnCommentCaption { 
            set {
                powerSupplyDeviceObjectCommonCtrl.GridColumnCommentCaption = value;
            }
        }

        /// <summary>
        /// Disposes the designer component container before letting the base release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Each BeginInit and SuspendLayout at the top is paired with an EndInit and ResumeLayout
        /// at the bottom, so layout is computed once after all properties are set. txtID is
        /// read-only from design time, and the Tag values on txtName and txtDescription match their
        /// property names.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PowerSupplyEditView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.powerSupplyDeviceObjectCommonCtrl = new Dratara.Racs.Presentation.WindowsForms.Views.Standard.PowerSupply.PowerSupplyDeviceObjectCommonCtrl();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(280, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(370, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(2, 420);
            this.layoutControlBase.Size = new System.Drawing.Size(458, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(458, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.powerSupplyDeviceObjectCommonCtrl);
            this.layoutControl2.Controls.Add(this.txtID);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 22);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(458, 398);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // powerSupplyDeviceObjectCommonCtrl
            // 
            this.controlIdExtender.SetControlId(this.powerSupplyDeviceObjectCommonCtrl, null);
            this.powerSupplyDeviceObjectCommonCtrl.Location = new System.Drawing.Point(0, 155);
            this.powerSupplyDeviceObjectCommonCtrl.Name = "powerSupplyDeviceObjectCommonCtrl";
            this.powerSupplyDeviceObjectCommonCtrl.Size = new System.Drawing.Size(458, 243);
            this.powerSupplyDeviceObjectCommonCtrl.TabIndex = 6;
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, "ID");
            this.txtID.Location = new System.Drawing.Point(69, 28);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(380, 20);
            this.txtID.StyleController = this.layoutControl2;
            this.txtID.TabIndex = 16;
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, "Name");
            this.txtName.Location = new System.Drawing.Point(69, 56);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(380, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 15;
            this.txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(69, 84);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(380, 62);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 14;
            this.txtDescription.Tag = "Description";
            this.txtDescription.UseOptimizedRendering = true;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(458, 398);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemID,
            this.itemDescription,
            this.itemName});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupGeneral.Size = new System.Drawing.Size(458, 155);
            this.groupGeneral.Text = "General";
            // 
            // itemID
            // 
            this.itemID.AppearanceItemCaption.Options.UseFont = true;
            this.itemID.Control = this.txtID;
            this.itemID.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemID.CustomizationFormText = "ID:";
            this.itemID.Location = new System.Drawing.Point(0, 0);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(448, 28);
            this.itemID.Text = "ID:";
            this.itemID.TextSize = new System.Drawing.Size(57, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 56);
            this.itemDescription.MaxSize = new System.Drawing.Size(0, 70);
            this.itemDescription.MinSize = new System.Drawing.Size(78, 70);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(448, 70);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(57, 13);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemName.CustomizationFormText = "Object Name:";
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(448, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(57, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.powerSupplyDeviceObjectCommonCtrl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 155);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(458, 243);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // PowerSupplyEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "PowerSupplyEditView";
            this.Size = new System.Drawing.Size(462, 450);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Designer-owned fields created in InitializeComponent; components is disposed in Dispose
        /// when not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem itemID;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        /// <summary>
        /// Embedded control holding the device-object lookup, its grid view and column, the detail
        /// text boxes and their layout items used throughout this view.
        /// </summary>
        private Dratara.Racs.Presentation.WindowsForms.Views.Standard.PowerSupply.PowerSupplyDeviceObjectCommonCtrl powerSupplyDeviceObjectCommonCtrl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
