/*
 * Shows one access-rights record in read-only form: its ID, name, enable flag, function group,
 * activation and expiry times and description, with its rules in an embedded grid. A presenter
 * fills the view through FillFunctionGroups, FillSchedules, FillRules and FillControls. It sets
 * the visible captions through write-only Label, Group and GridColumn properties.
 * InitializeComponent makes every editor ReadOnly and disables the grid, so data only flows from
 * the presenter into the controls. Toolbar state arrives through SetCommandState, and the test
 * command is passed on to EventsHandler.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Cytabex.Application.Presenters.StandardView.Common;
using Dratara.Cytabex.Application.Views.StandardView;
using Dratara.Cytabex.Application.Views.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Views;
using System.Collections.Generic;

namespace Dratara.Cytabex.Presentation.WindowsForms.Views
{
    public class BasicAccessRightsDetailsView : DetailsView, IBasicAccessRightsDetailsView
    {
        /// <summary>
        /// Container created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private CheckEdit chkEnable;
        private MemoEdit txtDescription;
        private TextEdit txtName;
        private TextEdit txtID;
        private LookUpEdit lueFunctionGroup;
        /// <summary>
        /// Embedded rules grid; its schedules, rules and column captions are all set through this
        /// view's forwarding members.
        /// </summary>
        private AccessRightsRulesGridView accessRightsRulesGridView;
        private DateEdit dateEditExpiryTime;
        /// <summary>
        /// Both date editors display and edit with the "g" pattern, so a value shows as a short
        /// date plus a short time.
        /// </summary>
        private DateEdit dateEditActivationTime;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem itemEnable;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlItem itemFunction;
        private DevExpress.XtraLayout.LayoutControlItem itemActivationTime;
        private DevExpress.XtraLayout.LayoutControlItem itemExpiryTime;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup groupRules;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        public BasicAccessRightsDetailsView()
        {
            // The grid adjustments must follow InitializeComponent, because the grid field is only
            // created there.
            InitializeComponent();

            accessRightsRulesGridView.DisableCellEditors();
            accessRightsRulesGridView.HideButtonPanel();
        }

        /// <summary>
        /// Routes toolbar state by CommandCode; codes not matched here fall through to the base
        /// view.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Command code 1 is absorbed here, so the base class never applies its state for
                // it.
                case 1:
                    break;
                case 7:
                    // IsVisible and IsEnabled turn the single CommandState into the print button's
                    // visibility and enabled flags.
                    DetailControlToolbar.btnPrint.Visibility = IsVisible(commandState);
                    DetailControlToolbar.btnPrint.Enabled = IsEnabled(commandState);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Resets the editable fields to their empty state; null EditValues make the date editors
        /// show their NullText.
        /// </summary>
        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            chkEnable.Checked = false;
            lueFunctionGroup.EditValue = null;
            dateEditActivationTime.EditValue = null;
            dateEditExpiryTime.EditValue = null;
            txtDescription.Text = string.Empty;
        }
        /// <summary>
        /// Exposes the base handler under the view-specific interface; a null handler casts to
        /// null, but a handler of any other type throws InvalidCastException.
        /// </summary>
        public new IBasicAccessRightsDetailsViewEvents EventsHandler
        {
            get
            {
                return (IBasicAccessRightsDetailsViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }
        public GridControl ReportGridControl
        {
            get
            {
                // Hands out the rules grid's underlying GridControl rather than the wrapper
                // control.
                return accessRightsRulesGridView.GetGridControl();
            }
        }
        public DevExpress.LookAndFeel.UserLookAndFeel ViewLookAndFeelObject
        {
            get { return this.LookAndFeel.ActiveLookAndFeel; }
        }
        /// <summary>
        /// Copies an entity into the editors; a null argument leaves every control as it was.
        /// </summary>
        public void FillControls(AccessRights accessRights)
        {
            if (accessRights != null)
            {
                // FormatWith with "{0}" turns the ID into its text form, e.g. 42 becomes "42".
                txtID.Text = "{0}".FormatWith(accessRights.ID);
                txtName.Text = accessRights.Name;
                chkEnable.Checked = accessRights.Enable;
                if (accessRights.FunctionGroupID.HasValue)
                {
                    // The lookup matches this value against each function group's ID (ValueMember)
                    // and shows that item's DisplayName.
                    lueFunctionGroup.EditValue = accessRights.FunctionGroupID.Value;
                }
                dateEditActivationTime.EditValue = accessRights.ActivationTime?.Date;
                dateEditExpiryTime.EditValue = accessRights.ExpiryTime?.Date;
                dateEditActivationTime.EditValue = accessRights.ActivationTime;
                dateEditExpiryTime.EditValue = accessRights.ExpiryTime;
                txtDescription.Text = accessRights.Description;
            }
        }
        public void FillFunctionGroups(IList<FunctionGroup> functionGroups)
        {
            // Items must expose ID and DisplayName properties, as the designer binds ValueMember
            // and DisplayMember to those names.
            lueFunctionGroup.Properties.DataSource = functionGroups;
        }
        public void FillSchedules(IList<Schedule> schedules)
        {
            accessRightsRulesGridView.FillSchedules(schedules);
        }
        public void FillRules(IList<BasicAccessRightsRule> rules)
        {
            accessRightsRulesGridView.FillRules(rules);
        }
        public void OnTestCommand()
        {
            // With no handler attached the command does nothing.
            if (EventsHandler != null)
            {
                EventsHandler.OnTestCommand();
            }
        }
        public string LabelName
        {
            set
            {
                // The chained assignment gives the caption and its customization-form text the
                // same value.
                itemName.Text = itemName.CustomizationFormText = value;
            }
        }
        public string LabelEnable
        {
            set
            {
                itemEnable.Text = itemEnable.CustomizationFormText = value;
            }
        }
        public string LabelFunction
        {
            set
            {
                itemFunction.Text = value;
            }
        }
        public string LabelDescription
        {
            set
            {
                itemDescription.Text = itemDescription.CustomizationFormText = value;
            }
        }
        public string LabelActivationTime
        {
            set
            {
                itemActivationTime.Text = value;
            }
        }
        public string LabelExpiryTime
        {
            set
            {
                itemExpiryTime.Text = value;
            }
        }
        public string LabelActivationTimeNullText
        {
            set
            {
                // This text is shown while the editor's EditValue is null, e.g. after
                // ClearControls or for a record with no activation time.
                dateEditActivationTime.Properties.NullText = value;
            }
        }
        public string LabelExpiryTimeNullText
        {
            set
            {
                dateEditExpiryTime.Properties.NullText = value;
            }
        }
        public string LabelParameter { get; set; }
        public string GridColumnObjectNameCaption
        {
            set
            {
                accessRightsRulesGridView.GridColumnObjectNameCaption = value;
            }
        }
        public string GridColumnScheduleCaption
        {
            set
            {
                accessRightsRulesGridView.GridColumnScheduleCaption = value;
            }
        }
        public string GroupGeneralText
        {
            set
            {
                // Sets the caption of the left-hand group, which holds the record fields;
                // groupRules on the right holds the grid.
                groupGeneral.Text = groupGeneral.CustomizationFormText = value;
            }
        }
        public string GroupAllowedObjectsText
        {
            set
            {
                groupRules.Text = groupRules.CustomizationFormText = value;
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; base.Dispose runs whatever the value
            // of disposing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BasicAccessRightsDetailsView));
            this.chkEnable = new DevExpress.XtraEditors.CheckEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.lueFunctionGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.accessRightsRulesGridView = new Dratara.Racs.Presentation.WindowsForms.Views.AccessRightsRulesGridView();
            this.dateEditActivationTime = new DevExpress.XtraEditors.DateEdit();
            this.dateEditExpiryTime = new DevExpress.XtraEditors.DateEdit();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemEnable = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFunction = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemActivationTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemExpiryTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupRules = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFunctionGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditActivationTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditActivationTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExpiryTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExpiryTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemActivationTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemExpiryTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.dateEditExpiryTime);
            this.layoutControl1.Controls.Add(this.dateEditActivationTime);
            this.layoutControl1.Controls.Add(this.accessRightsRulesGridView);
            this.layoutControl1.Controls.Add(this.lueFunctionGroup);
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.chkEnable);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(1131, 481);
            this.layoutControl1.Controls.SetChildIndex(this.chkEnable, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDescription, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.lueFunctionGroup, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.accessRightsRulesGridView, 0);
            this.layoutControl1.Controls.SetChildIndex(this.dateEditActivationTime, 0);
            this.layoutControl1.Controls.SetChildIndex(this.dateEditExpiryTime, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.groupRules,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Size = new System.Drawing.Size(1131, 481);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(1028, 31);
            this.emptySpaceItem1.Size = new System.Drawing.Size(103, 450);
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(1127, 27);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(1131, 31);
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
            this.lblError.Size = new System.Drawing.Size(1131, 20);
            // 
            // chkEnable
            // 
            this.chkEnable.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.chkEnable, null);
            this.chkEnable.Location = new System.Drawing.Point(109, 87);
            this.chkEnable.Name = "chkEnable";
            this.chkEnable.Properties.Caption = "";
            this.chkEnable.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkEnable.Properties.ReadOnly = true;
            this.chkEnable.Size = new System.Drawing.Size(18, 18);
            this.chkEnable.StyleController = this.layoutControl1;
            this.chkEnable.TabIndex = 4;
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(109, 225);
            this.txtDescription.MinimumSize = new System.Drawing.Size(348, 87);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.ReadOnly = true;
            this.txtDescription.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDescription.Size = new System.Drawing.Size(348, 87);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 5;
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(109, 113);
            this.txtName.Name = "txtName";
            this.txtName.Properties.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(348, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 6;
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, null);
            this.txtID.Location = new System.Drawing.Point(109, 59);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(348, 20);
            this.txtID.StyleController = this.layoutControl1;
            this.txtID.TabIndex = 9;
            // 
            // lueFunctionGroup
            // 
            this.controlIdExtender.SetControlId(this.lueFunctionGroup, "FunctionGroup");
            this.lueFunctionGroup.Location = new System.Drawing.Point(109, 197);
            this.lueFunctionGroup.Name = "lueFunctionGroup";
            this.lueFunctionGroup.Properties.DisplayMember = "DisplayName";
            this.lueFunctionGroup.Properties.NullText = "";
            this.lueFunctionGroup.Properties.ReadOnly = true;
            this.lueFunctionGroup.Properties.ValueMember = "ID";
            this.lueFunctionGroup.Size = new System.Drawing.Size(348, 20);
            this.lueFunctionGroup.StyleController = this.layoutControl1;
            this.lueFunctionGroup.TabIndex = 10;
            this.lueFunctionGroup.Tag = "FunctionGroup";
            // 
            // accessRightsRulesGridView
            // 
            this.accessRightsRulesGridView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.controlIdExtender.SetControlId(this.accessRightsRulesGridView, null);
            this.accessRightsRulesGridView.Location = new System.Drawing.Point(469, 57);
            this.accessRightsRulesGridView.Name = "accessRightsRulesGridView";
            this.accessRightsRulesGridView.Size = new System.Drawing.Size(554, 419);
            this.accessRightsRulesGridView.TabIndex = 11;
            this.accessRightsRulesGridView.IsEnabled = false;
            // 
            // dateEditActivationTime
            // 
            this.controlIdExtender.SetControlId(this.dateEditActivationTime, null);
            this.dateEditActivationTime.EditValue = null;
            this.dateEditActivationTime.Location = new System.Drawing.Point(109, 141);
            this.dateEditActivationTime.Name = "dateEditActivationTime";
            this.dateEditActivationTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditActivationTime.Properties.DisplayFormat.FormatString = "g";
            this.dateEditActivationTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditActivationTime.Properties.EditFormat.FormatString = "g";
            this.dateEditActivationTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditActivationTime.Properties.MaskSettings.Set("mask", "g");
            this.dateEditActivationTime.Properties.ReadOnly = true;
            this.dateEditActivationTime.Size = new System.Drawing.Size(348, 20);
            this.dateEditActivationTime.StyleController = this.layoutControl1;
            this.dateEditActivationTime.TabIndex = 12;
            //
            // dateEditExpiryTime
            //
            this.controlIdExtender.SetControlId(this.dateEditExpiryTime, null);
            this.dateEditExpiryTime.EditValue = null;
            this.dateEditExpiryTime.Location = new System.Drawing.Point(109, 169);
            this.dateEditExpiryTime.Name = "dateEditExpiryTime";
            this.dateEditExpiryTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditExpiryTime.Properties.DisplayFormat.FormatString = "g";
            this.dateEditExpiryTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditExpiryTime.Properties.EditFormat.FormatString = "g";
            this.dateEditExpiryTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditExpiryTime.Properties.MaskSettings.Set("mask", "g");
            this.dateEditExpiryTime.Properties.ReadOnly = true;
            this.dateEditExpiryTime.Size = new System.Drawing.Size(348, 20);
            this.dateEditExpiryTime.StyleController = this.layoutControl1;
            this.dateEditExpiryTime.TabIndex = 13;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.itemEnable,
            this.emptySpaceItem2,
            this.itemDescription,
            this.itemName,
            this.itemFunction,
            this.itemActivationTime,
            this.itemExpiryTime});
            this.groupGeneral.Location = new System.Drawing.Point(0, 31);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(464, 288);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem6.Control = this.txtID;
            this.layoutControlItem6.CustomizationFormText = "ID:";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(458, 28);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(458, 28);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem6.Size = new System.Drawing.Size(458, 28);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "ID:";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(90, 13);
            // 
            // itemEnable
            // 
            this.itemEnable.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemEnable.AppearanceItemCaption.Options.UseFont = true;
            this.itemEnable.Control = this.chkEnable;
            this.itemEnable.CustomizationFormText = "Enable:";
            this.itemEnable.Location = new System.Drawing.Point(0, 28);
            this.itemEnable.Name = "itemEnable";
            this.itemEnable.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEnable.Size = new System.Drawing.Size(128, 26);
            this.itemEnable.Text = "Enable:";
            this.itemEnable.TextSize = new System.Drawing.Size(90, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(128, 28);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(330, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemDescription.AppearanceItemCaption.Options.UseFont = true;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 166);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(458, 95);
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(90, 13);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Object Name:";
            this.itemName.Location = new System.Drawing.Point(0, 54);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(458, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(90, 13);
            // 
            // itemFunction
            // 
            this.itemFunction.Control = this.lueFunctionGroup;
            this.itemFunction.CustomizationFormText = "Function:";
            this.itemFunction.Location = new System.Drawing.Point(0, 138);
            this.itemFunction.Name = "itemFunction";
            this.itemFunction.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFunction.Size = new System.Drawing.Size(458, 28);
            this.itemFunction.Text = "Function:";
            this.itemFunction.TextSize = new System.Drawing.Size(90, 13);
            //
            // itemActivationTime
            //
            this.itemActivationTime.Control = this.dateEditActivationTime;
            this.itemActivationTime.CustomizationFormText = "itemActivationTime";
            this.itemActivationTime.Location = new System.Drawing.Point(0, 82);
            this.itemActivationTime.Name = "itemActivationTime";
            this.itemActivationTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemActivationTime.Size = new System.Drawing.Size(458, 28);
            this.itemActivationTime.TextSize = new System.Drawing.Size(90, 13);
            //
            // itemExpiryTime
            //
            this.itemExpiryTime.Control = this.dateEditExpiryTime;
            this.itemExpiryTime.CustomizationFormText = "itemExpiryTime";
            this.itemExpiryTime.Location = new System.Drawing.Point(0, 110);
            this.itemExpiryTime.Name = "itemExpiryTime";
            this.itemExpiryTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemExpiryTime.Size = new System.Drawing.Size(458, 28);
            this.itemExpiryTime.TextSize = new System.Drawing.Size(90, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 319);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(1, 1);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(464, 162);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupRules
            // 
            this.groupRules.CustomizationFormText = "groupRules";
            this.groupRules.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.groupRules.Location = new System.Drawing.Point(464, 31);
            this.groupRules.Name = "groupRules";
            this.groupRules.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupRules.Size = new System.Drawing.Size(564, 450);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.accessRightsRulesGridView;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(558, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(558, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(558, 423);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // BasicAccessRightsDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "BasicAccessRightsDetailsView";
            this.Size = new System.Drawing.Size(1131, 501);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnable.Properties)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFunctionGroup.Properties)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.dateEditActivationTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditActivationTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExpiryTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExpiryTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemActivationTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemExpiryTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
