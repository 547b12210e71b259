/*
 * Collects the filter values for an alarms report: severity, device, confirming operator, object
 * type and a from/to date-time range. The presenter first fills the lists through the Fill
 * methods. It later reads the choices back through read-only properties that convert each editor's
 * EditValue at the moment of reading. The Delete buttons on the combo, lookup and date editors set
 * a field back to null. The caption setters and SetCommandState let the presenter set the labels
 * and the OK button from outside.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.LookAndFeel;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Device = Dratara.Racs.Domain.MainModule.Entities.Device;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AlarmsReportConfigurationView : EditView, IAlarmsReportConfigurationView
    {
        public AlarmsReportConfigurationView()
        {
            InitializeComponent();
        }

        public IAlarmsReportConfigurationViewEvents EventsHandler
        {
            // The getter casts the handler stored in the base class, so a handler that does not
            // implement IAlarmsReportConfigurationViewEvents throws InvalidCastException here.
            get { return (IAlarmsReportConfigurationViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillObjectTypes(IList<ListItem> objectTypes)
        {
            // Item values are given as short, which matches the short conversion in the ObjectType
            // property.
            cmbObjectType.AddItemsFromListItems(objectTypes, typeof(short), false);
        }

        public void FillSeverities(IList<ListItem> severities)
        {
            cmbSeverity.AddItemsFromListItems(severities, typeof(short), true);
        }

        public void FillDevices(List<Device> devices)
        {
            // The lookup is set up in InitializeComponent with ValueMember "ID" and DisplayMember
            // "Name". Its EditValue is therefore the selected device's ID, which DeviceID reads as
            // an int.
            lueDevice.Properties.DataSource = devices;
        }

        public void FillOperators(IList<Operator> operators)
        {
            // Uses the same ID/Name binding as the device lookup, so OperatorID receives the
            // chosen operator's ID.
            lueOperator.Properties.DataSource = operators;
        }

        public void FillObjects(Hashtable objects)
        {
        }

        /// <summary>
        /// Reacts only to the Delete button and leaves the Combo button to open the dropdown as
        /// usual; the handlers below follow the same pattern.
        /// </summary>
        private void LueDeviceButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lueDevice.EditValue = null;
            }
        }

        private void CmbSeverityButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                cmbSeverity.EditValue = null;
            }
        }

        private void CmbObjectTypeButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                cmbObjectType.EditValue = null;
            }
        }

        private void EdtMinDateButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                edtMinDate.EditValue = null;
            }
        }

        private void EdtMaxDateButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                edtMaxDate.EditValue = null;
            }
        }

        private void LueOperatorButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lueOperator.EditValue = null;
            }
        }

        /// <summary>
        /// Only the command whose code is 4 is handled here; any other command is ignored.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode == 4)
            {
                btnOK.Enabled = true;
                // The button stays enabled, and its visibility follows the state instead: a
                // Disabled state hides it.
                btnOK.Visible = (commandState != CommandState.Disabled);
                // Forces the OK layout slot to stay visible, so hiding the button does not change
                // the layout.
                layoutControlItemOk.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        #region Value Properties

        /// <summary>
        /// No value is cached, so each read reflects what the editor holds at that moment.
        /// </summary>
        public short? ObjectType => ConversionHelper.AsNullableShortValue(cmbObjectType.EditValue);

        public short? Severity => ConversionHelper.AsNullableShortValue(cmbSeverity.EditValue);

        /// <summary>
        /// Combines the date from edtMinDate with the time of day from edtMinTime through
        /// DateTimeHelper. The date editor is limited by the MinValue and MaxValue set in
        /// InitializeComponent.
        /// </summary>
        public DateTime? MinDateTime => DateTimeHelper.MargeDateAndTime(ConversionHelper.AsDateTimeValue(edtMinDate.EditValue), ConversionHelper.AsDateTimeValue(edtMinTime.EditValue));

        /// <summary>
        /// Builds the upper bound of the range the same way as MinDateTime, from edtMaxDate and
        /// edtMaxTime.
        /// </summary>
        public DateTime? MaxDateTime => DateTimeHelper.MargeDateAndTime(ConversionHelper.AsDateTimeValue(edtMaxDate.EditValue), ConversionHelper.AsDateTimeValue(edtMaxTime.EditValue));

        /// <summary>
        /// Relies on the lookup's ValueMember being "ID"; changing that binding changes what this
        /// property returns.
        /// </summary>
        public int? DeviceID => ConversionHelper.AsNullableIntValue(lueDevice.EditValue);

        public int? OperatorID => ConversionHelper.AsNullableIntValue(lueOperator.EditValue);

        #endregion

        #region Localization Properties

        /// <summary>
        /// These are write-only captions for the group and layout items. itemSeverity allows HTML
        /// in its caption, so LabelEventLevel may contain markup.
        /// </summary>
        public string LabelGroupGeneral { set { groupGeneral.Text = value; } }

        public string LabelObjectType { set { itemObjectType.Text = value; } }

        public string LabelEventLevel { set { itemSeverity.Text = value; } }

        public string LabelConfirmedBy { set { itemOperator.Text = value; } }

        public string LabelDevice { set { itemDevice.Text = value; } }

        public string LabelMinDateTime { set { itemMinDate.Text = value; } }

        public string LabelMaxDateTime { set { itemMaxDate.Text = value; } }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Holds components created by the designer; Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlGroup groupColumn1;
        private DevExpress.XtraLayout.LayoutControlItem itemObjectType;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbObjectType;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbSeverity;
        private DevExpress.XtraLayout.LayoutControlItem itemSeverity;
        private DevExpress.XtraLayout.LayoutControlItem itemDevice;
        private DevExpress.XtraEditors.LookUpEdit lueDevice;
        private DevExpress.XtraEditors.DateEdit edtMinDate;
        private DevExpress.XtraLayout.LayoutControlItem itemMinDate;
        private DevExpress.XtraEditors.TimeEdit edtMaxTime;
        private DevExpress.XtraEditors.TimeEdit edtMinTime;
        private DevExpress.XtraEditors.DateEdit edtMaxDate;
        private DevExpress.XtraLayout.LayoutControlItem itemMaxDate;
        private DevExpress.XtraLayout.LayoutControlItem itemMinTime;
        private DevExpress.XtraLayout.LayoutControlItem itemMaxTime;
        private DevExpress.XtraEditors.LookUpEdit lueOperator;
        private DevExpress.XtraLayout.LayoutControlItem itemOperator;

        /// <summary>
        /// Disposes the designer container only when disposing is true, then lets the base class
        /// release its own controls.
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
        /// Places the editors in rows of groupColumn1, with the min and max time editors sharing
        /// rows with their date editors and their captions hidden. The BeginInit/EndInit and
        /// Suspend/ResumeLayout pairs batch the layout work until every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmsReportConfigurationView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.edtMaxTime = new DevExpress.XtraEditors.TimeEdit();
            this.edtMinTime = new DevExpress.XtraEditors.TimeEdit();
            this.edtMinDate = new DevExpress.XtraEditors.DateEdit();
            this.cmbObjectType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbSeverity = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lueDevice = new DevExpress.XtraEditors.LookUpEdit();
            this.edtMaxDate = new DevExpress.XtraEditors.DateEdit();
            this.lueOperator = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupColumn1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemObjectType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSeverity = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDevice = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMinDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMaxDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMinTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMaxTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemOperator = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtMaxTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMinTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMinDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMinDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbObjectType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSeverity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDevice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMaxDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMaxDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupColumn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSeverity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMinDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMaxDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMinTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMaxTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOperator)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(239, 3);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(329, 3);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 285);
            this.layoutControlBase.Size = new System.Drawing.Size(416, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // layoutControlGroupBase
            // 
            this.layoutControlGroupBase.Size = new System.Drawing.Size(416, 28);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(236, 28);
            // 
            // layoutControlItemOk
            // 
            this.layoutControlItemOk.Location = new System.Drawing.Point(236, 0);
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Location = new System.Drawing.Point(326, 0);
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
            this.lblError.Size = new System.Drawing.Size(416, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.edtMaxTime);
            this.layoutControl1.Controls.Add(this.edtMinTime);
            this.layoutControl1.Controls.Add(this.edtMinDate);
            this.layoutControl1.Controls.Add(this.cmbObjectType);
            this.layoutControl1.Controls.Add(this.cmbSeverity);
            this.layoutControl1.Controls.Add(this.lueDevice);
            this.layoutControl1.Controls.Add(this.edtMaxDate);
            this.layoutControl1.Controls.Add(this.lueOperator);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(416, 313);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // edtMaxTime
            // 
            this.controlIdExtender.SetControlId(this.edtMaxTime, null);
            this.edtMaxTime.EditValue = new System.DateTime(2022, 8, 24, 0, 0, 0, 0);
            this.edtMaxTime.Location = new System.Drawing.Point(318, 219);
            this.edtMaxTime.Name = "edtMaxTime";
            this.edtMaxTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtMaxTime.Size = new System.Drawing.Size(86, 28);
            this.edtMaxTime.StyleController = this.layoutControl1;
            this.edtMaxTime.TabIndex = 17;
            // 
            // edtMinTime
            // 
            this.controlIdExtender.SetControlId(this.edtMinTime, null);
            this.edtMinTime.EditValue = new System.DateTime(2022, 8, 24, 0, 0, 0, 0);
            this.edtMinTime.Location = new System.Drawing.Point(318, 183);
            this.edtMinTime.Name = "edtMinTime";
            this.edtMinTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtMinTime.Size = new System.Drawing.Size(86, 28);
            this.edtMinTime.StyleController = this.layoutControl1;
            this.edtMinTime.TabIndex = 16;
            // 
            // edtMinDate
            // 
            this.controlIdExtender.SetControlId(this.edtMinDate, null);
            this.edtMinDate.EditValue = null;
            this.edtMinDate.Location = new System.Drawing.Point(104, 183);
            this.edtMinDate.Name = "edtMinDate";
            this.edtMinDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.edtMinDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtMinDate.Properties.CalendarTimeProperties.TouchUIMaxValue = new System.DateTime(2099, 12, 31, 23, 59, 0, 0);
            this.edtMinDate.Properties.CalendarTimeProperties.TouchUIMinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.edtMinDate.Properties.MaxValue = new System.DateTime(2099, 12, 31, 23, 59, 0, 0);
            this.edtMinDate.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.edtMinDate.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.NullValue;
            this.edtMinDate.Size = new System.Drawing.Size(206, 28);
            this.edtMinDate.StyleController = this.layoutControl1;
            this.edtMinDate.TabIndex = 15;
            this.edtMinDate.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.EdtMinDateButtonClick);
            // 
            // cmbObjectType
            // 
            this.controlIdExtender.SetControlId(this.cmbObjectType, null);
            this.cmbObjectType.Location = new System.Drawing.Point(104, 111);
            this.cmbObjectType.Name = "cmbObjectType";
            this.cmbObjectType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cmbObjectType.Properties.PopupSizeable = true;
            this.cmbObjectType.Size = new System.Drawing.Size(300, 28);
            this.cmbObjectType.StyleController = this.layoutControl1;
            this.cmbObjectType.TabIndex = 14;
            this.cmbObjectType.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CmbObjectTypeButtonClick);
            // 
            // cmbSeverity
            // 
            this.controlIdExtender.SetControlId(this.cmbSeverity, null);
            this.cmbSeverity.Location = new System.Drawing.Point(104, 39);
            this.cmbSeverity.Name = "cmbSeverity";
            this.cmbSeverity.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.cmbSeverity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cmbSeverity.Properties.PopupSizeable = true;
            this.cmbSeverity.Size = new System.Drawing.Size(300, 28);
            this.cmbSeverity.StyleController = this.layoutControl1;
            this.cmbSeverity.TabIndex = 14;
            this.cmbSeverity.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CmbSeverityButtonClick);
            // 
            // lueDevice
            // 
            this.controlIdExtender.SetControlId(this.lueDevice, null);
            this.lueDevice.Location = new System.Drawing.Point(104, 75);
            this.lueDevice.Name = "lueDevice";
            this.lueDevice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueDevice.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lueDevice.Properties.DisplayMember = "Name";
            this.lueDevice.Properties.NullText = "";
            this.lueDevice.Properties.ValueMember = "ID";
            this.lueDevice.Size = new System.Drawing.Size(300, 28);
            this.lueDevice.StyleController = this.layoutControl1;
            this.lueDevice.TabIndex = 14;
            this.lueDevice.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueDeviceButtonClick);
            // 
            // edtMaxDate
            // 
            this.controlIdExtender.SetControlId(this.edtMaxDate, null);
            this.edtMaxDate.EditValue = null;
            this.edtMaxDate.Location = new System.Drawing.Point(104, 219);
            this.edtMaxDate.Name = "edtMaxDate";
            this.edtMaxDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.edtMaxDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtMaxDate.Properties.CalendarTimeProperties.TouchUIMaxValue = new System.DateTime(2099, 12, 31, 23, 59, 0, 0);
            this.edtMaxDate.Properties.CalendarTimeProperties.TouchUIMinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.edtMaxDate.Properties.MaxValue = new System.DateTime(2099, 12, 31, 23, 59, 0, 0);
            this.edtMaxDate.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.edtMaxDate.Size = new System.Drawing.Size(206, 28);
            this.edtMaxDate.StyleController = this.layoutControl1;
            this.edtMaxDate.TabIndex = 15;
            this.edtMaxDate.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.EdtMaxDateButtonClick);
            // 
            // lueOperator
            // 
            this.controlIdExtender.SetControlId(this.lueOperator, null);
            this.lueOperator.Location = new System.Drawing.Point(104, 147);
            this.lueOperator.Name = "lueOperator";
            this.lueOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueOperator.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lueOperator.Properties.DisplayMember = "Name";
            this.lueOperator.Properties.NullText = "";
            this.lueOperator.Properties.ValueMember = "ID";
            this.lueOperator.Size = new System.Drawing.Size(300, 28);
            this.lueOperator.StyleController = this.layoutControl1;
            this.lueOperator.TabIndex = 14;
            this.lueOperator.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueOperatorButtonClick);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.groupGeneral});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(416, 313);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 259);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 1);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(416, 54);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupGeneral
            // 
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupColumn1});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupGeneral.Size = new System.Drawing.Size(416, 259);
            // 
            // groupColumn1
            // 
            this.groupColumn1.GroupBordersVisible = false;
            this.groupColumn1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemObjectType,
            this.itemSeverity,
            this.itemDevice,
            this.itemMinDate,
            this.itemMaxDate,
            this.itemMinTime,
            this.itemMaxTime,
            this.itemOperator});
            this.groupColumn1.Location = new System.Drawing.Point(0, 0);
            this.groupColumn1.Name = "groupColumn1";
            this.groupColumn1.Size = new System.Drawing.Size(400, 216);
            // 
            // itemObjectType
            // 
            this.itemObjectType.Control = this.cmbObjectType;
            this.itemObjectType.Location = new System.Drawing.Point(0, 72);
            this.itemObjectType.Name = "itemObjectType";
            this.itemObjectType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemObjectType.Size = new System.Drawing.Size(400, 36);
            this.itemObjectType.TextSize = new System.Drawing.Size(76, 13);
            // 
            // itemSeverity
            // 
            this.itemSeverity.AllowHtmlStringInCaption = true;
            this.itemSeverity.Control = this.cmbSeverity;
            this.itemSeverity.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemSeverity.Location = new System.Drawing.Point(0, 0);
            this.itemSeverity.Name = "itemSeverity";
            this.itemSeverity.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSeverity.Size = new System.Drawing.Size(400, 36);
            this.itemSeverity.TextSize = new System.Drawing.Size(76, 13);
            // 
            // itemDevice
            // 
            this.itemDevice.Control = this.lueDevice;
            this.itemDevice.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemDevice.Location = new System.Drawing.Point(0, 36);
            this.itemDevice.Name = "itemDevice";
            this.itemDevice.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDevice.Size = new System.Drawing.Size(400, 36);
            this.itemDevice.TextSize = new System.Drawing.Size(76, 13);
            // 
            // itemMinDate
            // 
            this.itemMinDate.Control = this.edtMinDate;
            this.itemMinDate.Location = new System.Drawing.Point(0, 144);
            this.itemMinDate.Name = "itemMinDate";
            this.itemMinDate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMinDate.Size = new System.Drawing.Size(306, 36);
            this.itemMinDate.TextSize = new System.Drawing.Size(76, 13);
            // 
            // itemMaxDate
            // 
            this.itemMaxDate.Control = this.edtMaxDate;
            this.itemMaxDate.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemMaxDate.Location = new System.Drawing.Point(0, 180);
            this.itemMaxDate.Name = "itemMaxDate";
            this.itemMaxDate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMaxDate.Size = new System.Drawing.Size(306, 36);
            this.itemMaxDate.TextSize = new System.Drawing.Size(76, 13);
            // 
            // itemMinTime
            // 
            this.itemMinTime.Control = this.edtMinTime;
            this.itemMinTime.Location = new System.Drawing.Point(306, 144);
            this.itemMinTime.Name = "itemMinTime";
            this.itemMinTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMinTime.Size = new System.Drawing.Size(94, 36);
            this.itemMinTime.TextSize = new System.Drawing.Size(0, 0);
            this.itemMinTime.TextVisible = false;
            // 
            // itemMaxTime
            // 
            this.itemMaxTime.Control = this.edtMaxTime;
            this.itemMaxTime.Location = new System.Drawing.Point(306, 180);
            this.itemMaxTime.Name = "itemMaxTime";
            this.itemMaxTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMaxTime.Size = new System.Drawing.Size(94, 36);
            this.itemMaxTime.TextSize = new System.Drawing.Size(0, 0);
            this.itemMaxTime.TextVisible = false;
            // 
            // itemOperator
            // 
            this.itemOperator.Control = this.lueOperator;
            this.itemOperator.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemOperator.Location = new System.Drawing.Point(0, 108);
            this.itemOperator.Name = "itemOperator";
            this.itemOperator.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemOperator.Size = new System.Drawing.Size(400, 36);
            this.itemOperator.TextSize = new System.Drawing.Size(76, 13);
            // 
            // AlarmsReportConfigurationView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "AlarmsReportConfigurationView";
            this.ParentHeight = 313;
            this.ParentWidth = 416;
            this.Size = new System.Drawing.Size(416, 313);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtMaxTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMinTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMinDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMinDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbObjectType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSeverity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDevice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMaxDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMaxDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupColumn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSeverity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMinDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMaxDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMinTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMaxTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOperator)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
