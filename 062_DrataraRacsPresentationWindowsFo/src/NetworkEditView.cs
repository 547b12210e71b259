/*
 * Provides a DevExpress edit form for a Network record. FillTimeZones and FillLanguages load the
 * time zone combo and the culture lookup. FillControls then copies one Network into the editors,
 * and the read-only properties hand the edited values back. The constructor hooks the time zone
 * combo, so every value change shows or hides the automatic seasonal time checkbox according to
 * the chosen zone. Setters for localizable labels rename layout items and groups, and
 * OnTestCommand passes through to the events handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Enumeration;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.IO;
using Dratara.Infrastructure.Utils;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using TimeZoneInfo = Dratara.Domain.Common.Enumeration.TimeZoneInfo;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using Commands = Dratara.Application.Commands.Commands;

    public class NetworkEditView : EditView, INetworkEditView
    {
        #region private Variables
        /// <summary>
        /// Container for designer components; Dispose releases it when disposing is true.
        /// </summary>
        private IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem itemID;
        private DevExpress.XtraEditors.CheckEdit chkDisable;
        private DevExpress.XtraLayout.LayoutControlItem itemDisable;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        /// <summary>
        /// Holds int item values, as FillTimeZones adds them with typeof(int), and the TimeZone
        /// property reads the value back as an int.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbTimeZones;
        private DevExpress.XtraLayout.LayoutControlItem itemTimeZone;
        private DevExpress.XtraEditors.CheckEdit checkAutomaticallyChangeSeasonalTime;
        private DevExpress.XtraLayout.LayoutControlItem itemAutomaticallyChangeSeasonalTime;
        /// <summary>
        /// Shows each Language's Description but stores its CultureName as EditValue, per the
        /// designer's DisplayMember and ValueMember.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueCultures;
        private DevExpress.XtraLayout.LayoutControlItem itemCultureName;
        private DevExpress.XtraLayout.LayoutControlGroup groupAdditionalSettings;
        #endregion
        #region Public Methods

        /// <summary>
        /// Constructor.
        /// </summary>
        public NetworkEditView()
        {
            InitializeComponent();
            // Subscribed after InitializeComponent, so later EditValue changes re-evaluate the
            // seasonal checkbox visibility, including the one FillControls makes.
            cmbTimeZones.EditValueChanged += AdjustAutomaticallyChangeSeasonalTimeWhenTimeZoneChanged;
        }

        private void AdjustAutomaticallyChangeSeasonalTimeWhenTimeZoneChanged(object sender, EventArgs e)
        {
            // Matches the zone whose enum value cast to int equals the combo's current value; for
            // example, a value of 3 picks the entry whose TimeZone casts to 3.
            TimeZoneInfo timeZoneInfo = TimeZoneExtensions.TimeZones().FirstOrDefault(tz => (int)tz.TimeZone == TimeZone);
            // When no zone matches, the item keeps its current visibility.
            if (timeZoneInfo != null)
                ShowAutomaticallyChangeSeasonalTime(timeZoneInfo.AutomaticallyChangeSeasonalIsAvailable);
        }

        private void ShowAutomaticallyChangeSeasonalTime(bool show)
        {
            // Hiding only changes the layout; the checkbox keeps its Checked state, and
            // AutomaticallyChangeSeasonalTime still returns it.
            itemAutomaticallyChangeSeasonalTime.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        #endregion

        #region Overrides von  View
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // For New, the base handling is skipped entirely.
                case (short)Commands.New:
                    break;
                case (short)Commands.Edit:
                    // The base runs first, then the ID is forced read-only, so base handling
                    // cannot leave it editable.
                    base.SetCommandState(command, commandState);
                    txtID.Properties.ReadOnly = true;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Resets only name, description and both flags; ID, time zone and culture keep their
        /// current values.
        /// </summary>
        public override void ClearControls()
        {
            chkDisable.Checked = false;
            txtName.Text = string.Empty;
            txtDescription.Text = string.Empty;
            checkAutomaticallyChangeSeasonalTime.Checked = false; 
        }

        /// <summary>
        /// Marks the controls with errors.
        /// </summary>
        /// <param name="validationResult">The validation result.</param>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only the name and description editors take part in marking validation errors.
            this.ShowErrors(validationResult, new Control[] { txtName, txtDescription });
        }
        #endregion

        #region INetworkEditView Members

        public INetworkEditViewEvents EventsHandler
        {
            // A direct cast, so a handler of another type throws InvalidCastException rather than
            // yielding null.
            get => (INetworkEditViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Fills the controls.
        /// </summary>
        /// <param name="network">The network.</param>
        public void FillControls(Network network)
        {
            
            txtID.Text = network.ID.ToString();
            txtName.Text = network.Name;
            chkDisable.EditValue = network.Disable;
            txtDescription.Text = network.Description;
            // Assigning here raises EditValueChanged, which updates the seasonal checkbox
            // visibility for this network's zone.
            cmbTimeZones.EditValue = network.TimeZone;
            // Set after the time zone, so the visibility update does not depend on this value.
            checkAutomaticallyChangeSeasonalTime.Checked = network.AutomaticallyChangeSeasonalTime;
            // A null culture leaves the lookup without a selection, shown as blank because
            // NullText is empty.
            lueCultures.EditValue = network.CultureName;
            
        }

        public void FillTimeZones(IList<ListItem> timeZones)
        {
            cmbTimeZones.AddItemsFromListItems(timeZones,typeof(int), false);
        }

        public void FillLanguages(List<Language> languages)
        {
            // Items bind through the lookup's CultureName value member, so a network's CultureName
            // selects the Language with the same CultureName.
            lueCultures.Properties.DataSource = languages;
        }

        public string NetworkName => txtName.Text;
        public bool Disable => chkDisable.Checked;
        public string Description => txtDescription.Text;
        /// <summary>
        /// The culture selected; none (null) for a network stored without one where none is chosen.
        /// </summary>
        public string CultureName => lueCultures.EditValue as string;
        public int TimeZone => cmbTimeZones.EditValue.AsIntValue();
        public bool AutomaticallyChangeSeasonalTime => checkAutomaticallyChangeSeasonalTime.Checked;


        #endregion

        #region INetworkEditViewEvents Members
        public void OnTestCommand()
        {
            // Does nothing when no events handler is set.
            EventsHandler?.OnTestCommand();
        }
        #endregion

        #region INetworkEditViewLocalizableElements Members

        /// <summary>
        /// Sets both the displayed caption and the customization-form text; the culture, seasonal
        /// time and additional settings setters change only the displayed text.
        /// </summary>
        public string LabelName { set => itemName.Text = itemName.CustomizationFormText = value; }
        public string LabelTimeZone { set => itemTimeZone.Text = itemTimeZone.CustomizationFormText = value; }
        public string LabelAutomaticallyChangeSeasonalTime { set => itemAutomaticallyChangeSeasonalTime.Text = value; }
        public string LabelDisable { set => itemDisable.Text = itemDisable.CustomizationFormText = value; }
        public string LabelCulture { set => itemCultureName.Text = value; }
        public string GroupDescriptionText { set => itemDescription.Text = itemDescription.CustomizationFormText = value; }
        public string GroupGeneralText { set => groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        public string GroupAdditionalSettingsText { set => groupAdditionalSettings.Text = value; }

        #endregion

        #region private Methods
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on explicit disposal, not from a finalizer
            // call.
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
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.lueCultures = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbTimeZones = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.chkDisable = new DevExpress.XtraEditors.CheckEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.checkAutomaticallyChangeSeasonalTime = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupAdditionalSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemAutomaticallyChangeSeasonalTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemTimeZone = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCultureName = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDisable = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueCultures.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimeZones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutomaticallyChangeSeasonalTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdditionalSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAutomaticallyChangeSeasonalTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTimeZone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCultureName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDisable)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(302, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(392, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 323);
            this.layoutControlBase.Size = new System.Drawing.Size(480, 28);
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
            this.lblError.Size = new System.Drawing.Size(480, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.lueCultures);
            this.layoutControl2.Controls.Add(this.cmbTimeZones);
            this.layoutControl2.Controls.Add(this.chkDisable);
            this.layoutControl2.Controls.Add(this.txtID);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.checkAutomaticallyChangeSeasonalTime);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(480, 303);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // lueCultures
            // 
            this.controlIdExtender.SetControlId(this.lueCultures, null);
            this.lueCultures.Location = new System.Drawing.Point(196, 220);
            this.lueCultures.Name = "lueCultures";
            this.lueCultures.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCultures.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "")});
            this.lueCultures.Properties.DisplayMember = "Description";
            this.lueCultures.Properties.DropDownRows = 8;
            this.lueCultures.Properties.NullText = "";
            this.lueCultures.Properties.ShowFooter = false;
            this.lueCultures.Properties.ShowHeader = false;
            this.lueCultures.Properties.ValueMember = "CultureName";
            this.lueCultures.Size = new System.Drawing.Size(277, 20);
            this.lueCultures.StyleController = this.layoutControl2;
            this.lueCultures.TabIndex = 18;
            // 
            // cmbTimeZones
            // 
            this.controlIdExtender.SetControlId(this.cmbTimeZones, null);
            this.cmbTimeZones.Location = new System.Drawing.Point(196, 248);
            this.cmbTimeZones.Name = "cmbTimeZones";
            this.cmbTimeZones.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTimeZones.Size = new System.Drawing.Size(277, 20);
            this.cmbTimeZones.StyleController = this.layoutControl2;
            this.cmbTimeZones.TabIndex = 8;
            // 
            // chkDisable
            // 
            this.controlIdExtender.SetControlId(this.chkDisable, null);
            this.chkDisable.Location = new System.Drawing.Point(196, 56);
            this.chkDisable.Name = "chkDisable";
            this.chkDisable.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.chkDisable.Properties.Caption = "";
            this.chkDisable.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.chkDisable.Size = new System.Drawing.Size(277, 20);
            this.chkDisable.StyleController = this.layoutControl2;
            this.chkDisable.TabIndex = 7;
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, "ID");
            this.txtID.Location = new System.Drawing.Point(196, 28);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(277, 20);
            this.txtID.StyleController = this.layoutControl2;
            this.txtID.TabIndex = 6;
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(196, 112);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(277, 73);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 5;
            this.txtDescription.Tag = "Description";
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, "Name");
            this.txtName.Location = new System.Drawing.Point(196, 84);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(277, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 4;
            this.txtName.Tag = "Name";
            // 
            // checkAutomaticallyChangeSeasonalTime
            // 
            this.controlIdExtender.SetControlId(this.checkAutomaticallyChangeSeasonalTime, null);
            this.checkAutomaticallyChangeSeasonalTime.Location = new System.Drawing.Point(196, 276);
            this.checkAutomaticallyChangeSeasonalTime.Name = "checkAutomaticallyChangeSeasonalTime";
            this.checkAutomaticallyChangeSeasonalTime.Properties.Caption = "";
            this.checkAutomaticallyChangeSeasonalTime.Size = new System.Drawing.Size(277, 20);
            this.checkAutomaticallyChangeSeasonalTime.StyleController = this.layoutControl2;
            this.checkAutomaticallyChangeSeasonalTime.TabIndex = 17;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupAdditionalSettings,
            this.groupGeneral});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(480, 303);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupAdditionalSettings
            // 
            this.groupAdditionalSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemAutomaticallyChangeSeasonalTime,
            this.itemTimeZone,
            this.itemCultureName});
            this.groupAdditionalSettings.Location = new System.Drawing.Point(0, 192);
            this.groupAdditionalSettings.Name = "groupAdditionalSettings";
            this.groupAdditionalSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupAdditionalSettings.Size = new System.Drawing.Size(480, 111);
            this.groupAdditionalSettings.Text = "Additional Settings";
            // 
            // itemAutomaticallyChangeSeasonalTime
            // 
            this.itemAutomaticallyChangeSeasonalTime.Control = this.checkAutomaticallyChangeSeasonalTime;
            this.itemAutomaticallyChangeSeasonalTime.CustomizationFormText = "itemAutomaticallyChangeSeasonalTime";
            this.itemAutomaticallyChangeSeasonalTime.Location = new System.Drawing.Point(0, 56);
            this.itemAutomaticallyChangeSeasonalTime.Name = "itemAutomaticallyChangeSeasonalTime";
            this.itemAutomaticallyChangeSeasonalTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAutomaticallyChangeSeasonalTime.Size = new System.Drawing.Size(474, 28);
            this.itemAutomaticallyChangeSeasonalTime.TextSize = new System.Drawing.Size(186, 13);
            // 
            // itemTimeZone
            // 
            this.itemTimeZone.Control = this.cmbTimeZones;
            this.itemTimeZone.Location = new System.Drawing.Point(0, 28);
            this.itemTimeZone.Name = "itemTimeZone";
            this.itemTimeZone.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemTimeZone.Size = new System.Drawing.Size(474, 28);
            this.itemTimeZone.TextSize = new System.Drawing.Size(186, 13);
            // 
            // itemCultureName
            // 
            this.itemCultureName.Control = this.lueCultures;
            this.itemCultureName.Location = new System.Drawing.Point(0, 0);
            this.itemCultureName.Name = "itemCultureName";
            this.itemCultureName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCultureName.Size = new System.Drawing.Size(474, 28);
            this.itemCultureName.TextSize = new System.Drawing.Size(186, 13);
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemID,
            this.itemDescription,
            this.itemName,
            this.itemDisable});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(480, 192);
            this.groupGeneral.Text = "General";
            // 
            // itemID
            // 
            this.itemID.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemID.AppearanceItemCaption.Options.UseFont = true;
            this.itemID.Control = this.txtID;
            this.itemID.CustomizationFormText = "ID:";
            this.itemID.Location = new System.Drawing.Point(0, 0);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(474, 28);
            this.itemID.Text = "ID:";
            this.itemID.TextSize = new System.Drawing.Size(186, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 84);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(474, 81);
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(186, 13);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Object name:";
            this.itemName.Location = new System.Drawing.Point(0, 56);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(474, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(186, 13);
            // 
            // itemDisable
            // 
            this.itemDisable.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemDisable.AppearanceItemCaption.Options.UseFont = true;
            this.itemDisable.Control = this.chkDisable;
            this.itemDisable.CustomizationFormText = "Disable:";
            this.itemDisable.Location = new System.Drawing.Point(0, 28);
            this.itemDisable.Name = "itemDisable";
            this.itemDisable.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDisable.Size = new System.Drawing.Size(474, 28);
            this.itemDisable.Text = "Disable:";
            this.itemDisable.TextSize = new System.Drawing.Size(186, 13);
            // 
            // NetworkEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "NetworkEditView";
            this.ParentHeight = 351;
            this.ParentWidth = 480;
            this.Size = new System.Drawing.Size(480, 351);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueCultures.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimeZones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutomaticallyChangeSeasonalTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdditionalSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAutomaticallyChangeSeasonalTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTimeZone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCultureName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDisable)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
