/*
 * Provides the DevExpress edit form for a control command. FillSchedules and FillUsedEventsCodes
 * bind the two lookups, and FillControls loads a ControlCommand entity into the editors. The
 * read-only properties then return the current editor values, converted to typed values, for the
 * events handler. Two checkbox handlers keep the dependent editors consistent with their checkbox,
 * and FillControls and ClearControls depend on those handlers firing. The Label and Text setters
 * apply localized captions to layout items, groups and lookups.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Form = System.Windows.Forms.Form;
using Control = System.Windows.Forms.Control;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.EventLog.Entities;

#pragma warning disable CS1591
namespace Dratara.Cytabex.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Builds on EditView, which owns the OK and Cancel buttons, the error label, layoutControlBase
    /// and controlIdExtender used in InitializeComponent.
    /// </summary>
    public class ControlCommandEditView: EditView, IControlCommandEditView
    {
        #region Internal Components

        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private MemoEdit txtDescription;
        private LayoutControlItem itemDescription;
        private TextEdit txtName;
        private LayoutControlItem itemName;
        private TextEdit txtID;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlGroup groupGeneral;
        /// <summary>
        /// Accepts whole numbers from 1 to 9999 and starts disabled at 1; only the multifunction
        /// checkbox enables it.
        /// </summary>
        private SpinEdit spinFunctionLimit;
        private CheckEdit checkMultifunctionControlCommand;
        /// <summary>
        /// Stores the schedule's ID as its value and shows DisplayName, with the ID and name
        /// columns in the dropdown.
        /// </summary>
        private LookUpEdit lueActivitySchedule;
        private LayoutControlItem itemActivitySchedule;
        private LayoutControlItem itemMultifunctionControlCommand;
        private LayoutControlItem itemFunctionLimit;
        private LayoutControlGroup groupAdditionalSettings;
        private CheckEdit checkRegisterEventOnUsed;
        /// <summary>
        /// Stores an event's Code as its value and shows CodeAndName; it is disabled unless event
        /// registration is checked.
        /// </summary>
        private LookUpEdit lueUsedEvent;
        private LayoutControlGroup groupEventLog;
        private LayoutControlItem itemRegisterEventOnUsed;
        private LayoutControlItem itemUsedEvent;

        #endregion

        #region Constructor

        public ControlCommandEditView()
        {
            InitializeComponent();
        }

        #endregion
         
        #region Events

        /// <summary>
        /// A multifunction command gets a limit of at least 2, so checking sets both the value and
        /// the minimum to 2. Unchecking disables the editor and sets the value and minimum back to
        /// 1.
        /// </summary>
        private void CheckMultifunctionControlCommandCheckedChanged(object sender, EventArgs e)
        {
            if (checkMultifunctionControlCommand.Checked)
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
                
        /// <summary>
        /// Checking selects the first event (index 0), so an enabled lookup starts with a value
        /// rather than empty. Unchecking disables it and clears the value.
        /// </summary>
        private void CheckRegisterEventOnUsedCheckedChanged(object sender, EventArgs e)
        {
            if (checkRegisterEventOnUsed.Checked)
            {
                lueUsedEvent.Enabled = true;
                lueUsedEvent.ItemIndex = 0;
            }
            else
            {
                lueUsedEvent.Enabled = false;
                lueUsedEvent.EditValue = null;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Command code 1 is dropped without calling the base, so its state is never applied here.
        /// Code 4 gets the base handling and then forces the ID box read-only. All other codes go
        /// to the base only.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;

                case 4:

                    base.SetCommandState(command, commandState);
                    txtID.Properties.ReadOnly = true;
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Unchecking the two checkboxes can fire their handlers. The lines that follow them then
        /// overwrite the handler results, so the function limit ends as null, not 1, and the event
        /// lookup ends empty.
        /// </summary>
        public override void ClearControls()
        {
            txtID.Text = string.Empty;
            txtName.Text = string.Empty;
            lueActivitySchedule.EditValue = null;
            checkMultifunctionControlCommand.Checked = false;
            spinFunctionLimit.EditValue = null;
            txtDescription.Text = string.Empty;
            checkRegisterEventOnUsed.Checked = false;
            lueUsedEvent.EditValue = null;
        }

        /// <summary>
        /// Only the name and description editors are passed for error display.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            this.ShowErrors(validationResult, new Control[] { txtName, txtDescription });
        }

        #endregion

        #region IControlCommandEditView Overrides

        /// <summary>
        /// Hides the base property and casts its value, so an assigned handler must implement
        /// IControlCommandEditViewEvents.
        /// </summary>
        public new IControlCommandEditViewEvents EventsHandler
        {
            get
            {
                return (IControlCommandEditViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }
        
        public void FillControls(ControlCommand controlCommand)
        {
            txtID.Text = controlCommand.ID.ToString();

            txtName.Text = controlCommand.Name;

            if (controlCommand.ActivityScheduleID.HasValue)
            {
                lueActivitySchedule.EditValue = controlCommand.ActivityScheduleID.Value;
            }
            else
            {
                lueActivitySchedule.EditValue = null;
            }

            // Checked must be set before FunctionLimit. A changed state fires the handler, which
            // resets the spin to 2 or 1. Setting the limit first would lose the stored value, for
            // example 5 would become 2.
            checkMultifunctionControlCommand.Checked = controlCommand.IsMultifunction;

            spinFunctionLimit.EditValue = controlCommand.FunctionLimit;

            txtDescription.Text = controlCommand.Description;

            // The handler fired here may select the first event. The branch below then sets the
            // stored UsedEventCode, or null, so the entity's value wins.
            checkRegisterEventOnUsed.Checked = controlCommand.RegisterEventOnUsed;

            if (controlCommand.RegisterEventOnUsed)
            {
                lueUsedEvent.Enabled = true;
                lueUsedEvent.EditValue = controlCommand.UsedEventCode;
            }
            else
            {
                lueUsedEvent.Enabled = false;
                lueUsedEvent.EditValue = null;
            }
        }

        /// <summary>
        /// Rows should expose ID and DisplayName properties, which are the lookup's value and
        /// display members.
        /// </summary>
        public void FillSchedules(IList<Schedule> schedules)
        {
            lueActivitySchedule.Properties.DataSource = schedules;
        }

        /// <summary>
        /// Rows should expose Code and CodeAndName properties, which are the lookup's value and
        /// display members.
        /// </summary>
        public void FillUsedEventsCodes(IList<Event> events)
        {
            lueUsedEvent.Properties.DataSource = events;
        }

        public string ControlCommandName
        {
            get { return txtName.Text; }
        }

        public int? ScheduleID
        {
            // EditValue holds the selected schedule's ID key, or null when none is chosen.
            get { return ConversionHelper.AsNullableIntValue(lueActivitySchedule.EditValue); }
        }

        public bool Multifunction
        {
            get { return checkMultifunctionControlCommand.Checked; }
        }

        public int FunctionLimit
        {
            // The spin holds a decimal (the designer sets it to decimal 1) or null after
            // ClearControls, and ConversionHelper turns it into an int.
            get { return ConversionHelper.AsIntValue(spinFunctionLimit.EditValue); }
        }

        public string Description
        {
            get { return txtDescription.Text; }
        }

        public bool RegisterEventOnUsed
        {
            get { return checkRegisterEventOnUsed.Checked; }
        }

        public int? UsedEventCode
        {
            // EditValue holds the selected event's Code, not its display text.
            get { return ConversionHelper.AsNullableIntValue(lueUsedEvent.EditValue); }
        }

        public void OnTestCommand()
        {
            // Forwards to the events handler; nothing happens when no handler is assigned.
            this.EventsHandler?.OnTestCommand();
        }
#endregion

        #region IControlCommandEditViewLocalizableElements Overrides

        public string LabelName
        {
            set { itemName.Text = value; }
        }

        public string LabelActivityScheduel
        {
            // Also sets CustomizationFormText, so the layout customization list shows the same
            // localized caption.
            set { itemActivitySchedule.Text = itemActivitySchedule.CustomizationFormText = value; }
        }

        public string LabelMultifunction
        {
            set { itemMultifunctionControlCommand.Text = itemMultifunctionControlCommand.CustomizationFormText = value; }
        }

        public string LabelFunctionLimit
        {
            set { itemFunctionLimit.Text = itemFunctionLimit.CustomizationFormText = value; }
        }

        public string LabelDescription
        {
            set { itemDescription.Text = value; }
        }

        public string LabelRegisterEventOnUsed
        {
            set { itemRegisterEventOnUsed.Text = itemRegisterEventOnUsed.CustomizationFormText = value; }
        }

        public string LabelUsedEventCode
        {
            set { itemUsedEvent.Text = itemUsedEvent.CustomizationFormText = value; }
        }

        public string ComboBoxActivityScheduleColumnNameCaption
        {
            // Column 1 is the DisplayName column; the count check skips the assignment when that
            // column is absent.
            set { if (lueActivitySchedule.Properties.Columns.Count > 1) lueActivitySchedule.Properties.Columns[1].Caption = value; }
        }

        public string ComboBoxActivityScheduleNullText
        {
            set { lueActivitySchedule.Properties.NullText = value; }
        }

        public string LueUsedEventNullText
        {
            set { lueUsedEvent.Properties.NullText = value; }
        }

        public string GroupGeneralText
        {
            set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        }

        public string GroupAdditionalSettingsText
        {
            set { groupAdditionalSettings.Text = groupAdditionalSettings.CustomizationFormText = value; }
        }

        public string GroupEventLogText
        {
            set { groupEventLog.Text = value; }
        }

        #endregion

        /// <summary>
        /// Disposes the designer component container before the base releases its own resources.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlCommandEditView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.spinFunctionLimit = new DevExpress.XtraEditors.SpinEdit();
            this.checkMultifunctionControlCommand = new DevExpress.XtraEditors.CheckEdit();
            this.lueActivitySchedule = new DevExpress.XtraEditors.LookUpEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.checkRegisterEventOnUsed = new DevExpress.XtraEditors.CheckEdit();
            this.lueUsedEvent = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupAdditionalSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemActivitySchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMultifunctionControlCommand = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFunctionLimit = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupEventLog = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemRegisterEventOnUsed = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemUsedEvent = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinFunctionLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMultifunctionControlCommand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueActivitySchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRegisterEventOnUsed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUsedEvent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdditionalSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemActivitySchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMultifunctionControlCommand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunctionLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEventLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRegisterEventOnUsed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUsedEvent)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(272, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(362, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 376);
            this.layoutControlBase.Size = new System.Drawing.Size(450, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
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
            this.lblError.Size = new System.Drawing.Size(450, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.spinFunctionLimit);
            this.layoutControl2.Controls.Add(this.checkMultifunctionControlCommand);
            this.layoutControl2.Controls.Add(this.lueActivitySchedule);
            this.layoutControl2.Controls.Add(this.txtID);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.checkRegisterEventOnUsed);
            this.layoutControl2.Controls.Add(this.lueUsedEvent);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(450, 356);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // spinFunctionLimit
            // 
            this.controlIdExtender.SetControlId(this.spinFunctionLimit, "FunctionLimit");
            this.spinFunctionLimit.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinFunctionLimit.Enabled = false;
            this.spinFunctionLimit.Location = new System.Drawing.Point(173, 230);
            this.spinFunctionLimit.Name = "spinFunctionLimit";
            this.spinFunctionLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinFunctionLimit.Properties.IsFloatValue = false;
            this.spinFunctionLimit.Properties.Mask.EditMask = "\\d+";
            this.spinFunctionLimit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.spinFunctionLimit.Properties.MaxLength = 4;
            this.spinFunctionLimit.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinFunctionLimit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinFunctionLimit.Size = new System.Drawing.Size(270, 20);
            this.spinFunctionLimit.StyleController = this.layoutControl2;
            this.spinFunctionLimit.TabIndex = 28;
            this.spinFunctionLimit.Tag = "FunctionLimit";
            // 
            // checkMultifunctionControlCommand
            // 
            this.checkMultifunctionControlCommand.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkMultifunctionControlCommand, null);
            this.checkMultifunctionControlCommand.Location = new System.Drawing.Point(173, 203);
            this.checkMultifunctionControlCommand.Name = "checkMultifunctionControlCommand";
            this.checkMultifunctionControlCommand.Properties.Caption = "";
            this.checkMultifunctionControlCommand.Size = new System.Drawing.Size(19, 19);
            this.checkMultifunctionControlCommand.StyleController = this.layoutControl2;
            this.checkMultifunctionControlCommand.TabIndex = 27;
            this.checkMultifunctionControlCommand.CheckedChanged += new System.EventHandler(this.CheckMultifunctionControlCommandCheckedChanged);
            // 
            // lueActivitySchedule
            // 
            this.controlIdExtender.SetControlId(this.lueActivitySchedule, null);
            this.lueActivitySchedule.Location = new System.Drawing.Point(173, 175);
            this.lueActivitySchedule.Name = "lueActivitySchedule";
            this.lueActivitySchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueActivitySchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueActivitySchedule.Properties.DisplayMember = "DisplayName";
            this.lueActivitySchedule.Properties.ValueMember = "ID";
            this.lueActivitySchedule.Size = new System.Drawing.Size(270, 20);
            this.lueActivitySchedule.StyleController = this.layoutControl2;
            this.lueActivitySchedule.TabIndex = 25;
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, "ID");
            this.txtID.Location = new System.Drawing.Point(173, 25);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(270, 20);
            this.txtID.StyleController = this.layoutControl2;
            this.txtID.TabIndex = 17;
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, "Name");
            this.txtName.Location = new System.Drawing.Point(173, 53);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(270, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 16;
            this.txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(173, 81);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(270, 62);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 15;
            this.txtDescription.Tag = "Description";
            // 
            // checkRegisterEventOnUsed
            // 
            this.controlIdExtender.SetControlId(this.checkRegisterEventOnUsed, null);
            this.checkRegisterEventOnUsed.Location = new System.Drawing.Point(136, 282);
            this.checkRegisterEventOnUsed.Name = "checkRegisterEventOnUsed";
            this.checkRegisterEventOnUsed.Properties.Caption = "";
            this.checkRegisterEventOnUsed.Size = new System.Drawing.Size(307, 19);
            this.checkRegisterEventOnUsed.StyleController = this.layoutControl2;
            this.checkRegisterEventOnUsed.TabIndex = 6;
            this.checkRegisterEventOnUsed.CheckedChanged += new System.EventHandler(this.CheckRegisterEventOnUsedCheckedChanged);
            // 
            // lueUsedEvent
            // 
            this.controlIdExtender.SetControlId(this.lueUsedEvent, null);
            this.lueUsedEvent.Enabled = false;
            this.lueUsedEvent.Location = new System.Drawing.Point(7, 325);
            this.lueUsedEvent.Name = "lueUsedEvent";
            this.lueUsedEvent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueUsedEvent.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndName", "Name")});
            this.lueUsedEvent.Properties.DisplayMember = "CodeAndName";
            this.lueUsedEvent.Properties.ShowFooter = false;
            this.lueUsedEvent.Properties.ValueMember = "Code";
            this.lueUsedEvent.Size = new System.Drawing.Size(436, 20);
            this.lueUsedEvent.StyleController = this.layoutControl2;
            this.lueUsedEvent.TabIndex = 54;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.groupAdditionalSettings,
            this.groupEventLog});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(450, 356);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.itemName,
            this.itemDescription});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(450, 150);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.Control = this.txtID;
            this.layoutControlItem1.CustomizationFormText = "ID:";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem1.Size = new System.Drawing.Size(444, 28);
            this.layoutControlItem1.Text = "ID:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(163, 13);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Object Name:";
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(444, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(163, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 56);
            this.itemDescription.MaxSize = new System.Drawing.Size(0, 70);
            this.itemDescription.MinSize = new System.Drawing.Size(184, 70);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(444, 70);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(163, 13);
            // 
            // groupAdditionalSettings
            // 
            this.groupAdditionalSettings.CustomizationFormText = "groupAdditionalSettings";
            this.groupAdditionalSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemActivitySchedule,
            this.itemMultifunctionControlCommand,
            this.itemFunctionLimit});
            this.groupAdditionalSettings.Location = new System.Drawing.Point(0, 150);
            this.groupAdditionalSettings.Name = "groupAdditionalSettings";
            this.groupAdditionalSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupAdditionalSettings.Size = new System.Drawing.Size(450, 107);
            // 
            // itemActivitySchedule
            // 
            this.itemActivitySchedule.Control = this.lueActivitySchedule;
            this.itemActivitySchedule.CustomizationFormText = "itemActivitySchedule";
            this.itemActivitySchedule.Location = new System.Drawing.Point(0, 0);
            this.itemActivitySchedule.Name = "itemActivitySchedule";
            this.itemActivitySchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemActivitySchedule.Size = new System.Drawing.Size(444, 28);
            this.itemActivitySchedule.TextSize = new System.Drawing.Size(163, 13);
            // 
            // itemMultifunctionControlCommand
            // 
            this.itemMultifunctionControlCommand.Control = this.checkMultifunctionControlCommand;
            this.itemMultifunctionControlCommand.CustomizationFormText = "itemMultifunctionControlCommand";
            this.itemMultifunctionControlCommand.Location = new System.Drawing.Point(0, 28);
            this.itemMultifunctionControlCommand.Name = "itemMultifunctionControlCommand";
            this.itemMultifunctionControlCommand.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMultifunctionControlCommand.Size = new System.Drawing.Size(444, 27);
            this.itemMultifunctionControlCommand.TextSize = new System.Drawing.Size(163, 13);
            // 
            // itemFunctionLimit
            // 
            this.itemFunctionLimit.Control = this.spinFunctionLimit;
            this.itemFunctionLimit.CustomizationFormText = "itemFunctionLimit";
            this.itemFunctionLimit.Location = new System.Drawing.Point(0, 55);
            this.itemFunctionLimit.Name = "itemFunctionLimit";
            this.itemFunctionLimit.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFunctionLimit.Size = new System.Drawing.Size(444, 28);
            this.itemFunctionLimit.TextSize = new System.Drawing.Size(163, 13);
            // 
            // groupEventLog
            // 
            this.groupEventLog.CustomizationFormText = "Event Log";
            this.groupEventLog.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemRegisterEventOnUsed,
            this.itemUsedEvent});
            this.groupEventLog.Location = new System.Drawing.Point(0, 257);
            this.groupEventLog.Name = "groupEventLog";
            this.groupEventLog.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupEventLog.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupEventLog.Size = new System.Drawing.Size(450, 99);
            this.groupEventLog.Text = "Event Log";
            // 
            // itemRegisterEventOnUsed
            // 
            this.itemRegisterEventOnUsed.Control = this.checkRegisterEventOnUsed;
            this.itemRegisterEventOnUsed.CustomizationFormText = "itemRegisterEventOnUsed";
            this.itemRegisterEventOnUsed.Location = new System.Drawing.Point(0, 0);
            this.itemRegisterEventOnUsed.Name = "itemRegisterEventOnUsed";
            this.itemRegisterEventOnUsed.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRegisterEventOnUsed.Size = new System.Drawing.Size(444, 27);
            this.itemRegisterEventOnUsed.TextSize = new System.Drawing.Size(126, 13);
            // 
            // itemUsedEvent
            // 
            this.itemUsedEvent.Control = this.lueUsedEvent;
            this.itemUsedEvent.CustomizationFormText = "itemUsedEvent";
            this.itemUsedEvent.Location = new System.Drawing.Point(0, 27);
            this.itemUsedEvent.Name = "itemUsedEvent";
            this.itemUsedEvent.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemUsedEvent.Size = new System.Drawing.Size(444, 48);
            this.itemUsedEvent.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.itemUsedEvent.TextSize = new System.Drawing.Size(126, 13);
            // 
            // ControlCommandEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "ControlCommandEditView";
            this.Size = new System.Drawing.Size(450, 404);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinFunctionLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMultifunctionControlCommand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueActivitySchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRegisterEventOnUsed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUsedEvent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdditionalSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemActivitySchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMultifunctionControlCommand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunctionLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEventLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRegisterEventOnUsed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUsedEvent)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Component Designer generated code
    }
}
#pragma warning restore CS1591
