/*
 * A DevExpress WinForms user control for entering a network's name, description, disabled flag,
 * time zone, seasonal-time switch and culture. Callers fill the lists through FillTimeZones and
 * FillLanguages, preset the editors through SetDefaultValues, and read the entries back through
 * the read-only properties. Each change of the time-zone combo looks up the matching entry in
 * TimeZoneExtensions.TimeZones() and shows or hides the seasonal-time checkbox by that entry's
 * AutomaticallyChangeSeasonalIsAvailable flag. Label and group captions are set from outside
 * through write-only properties.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Application.Commands;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Enumeration;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.IO;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using System.Collections.Generic;
using System.ComponentModel;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class NetworkAddView : AddView, INetworkAddView
    {
        /// <summary>
        /// The handler is stored by the base class and cast on every read, so assigning a handler
        /// that is not an INetworkAddViewEvents makes a later read throw InvalidCastException.
        /// </summary>
        public new INetworkAddViewEvents EventsHandler
        {
            get => (INetworkAddViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        private IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private MemoEdit txtDescription;
        private TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private CheckEdit chkDisable;
        private DevExpress.XtraLayout.LayoutControlItem itemDisable;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private ImageComboBoxEdit cmbTimeZones;
        private DevExpress.XtraLayout.LayoutControlItem itemTimeZone;
        private CheckEdit checkAutomaticallyChangeSeasonalTime;
        private DevExpress.XtraLayout.LayoutControlItem itemAutomaticallyChangeSeasonalTime;
        private DevExpress.XtraLayout.LayoutControlItem itemCultureName;
        private LookUpEdit lueCultures;
        private DevExpress.XtraLayout.LayoutControlGroup groupAdditionalSettings;

        public NetworkAddView()
        {
            InitializeComponent();

            // Subscribed after InitializeComponent because cmbTimeZones is created there; later
            // EditValue changes, including the one made by SetDefaultValues, run the handler.
            cmbTimeZones.EditValueChanged += AdjustAutomaticallyChangeSeasonalTimeWhenTimeZoneChanged;
        }

        private void AdjustAutomaticallyChangeSeasonalTimeWhenTimeZoneChanged(object sender, EventArgs e)
        {
            // Each entry's enum value, cast to int, is compared with the TimeZone property, which
            // reads the combo's current value. If no entry matches, the checkbox keeps its current
            // visibility.
            var selectedTimeZone = TimeZoneExtensions.TimeZones().FirstOrDefault(tz => ((int)tz.TimeZone) == TimeZone);

            if (selectedTimeZone != null)
                ShowAutomaticallyChangeSeasonalTime(selectedTimeZone.AutomaticallyChangeSeasonalIsAvailable);
        }

        private void ShowAutomaticallyChangeSeasonalTime(bool show)
        {
            // The whole layout item is hidden, caption included, but
            // AutomaticallyChangeSeasonalTime still reads the checkbox's Checked value.
            itemAutomaticallyChangeSeasonalTime.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Command code 1 is handled here by doing nothing, so the base implementation never
            // changes its state; every other code goes to the base.
            switch (command.CommandCode)
            {
                case 1:
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Only the name, description and disabled flag are reset; the time zone, seasonal switch
        /// and culture keep their values.
        /// </summary>
        public override void ClearControls()
        {
            chkDisable.Checked = false;
            txtName.Text = string.Empty;
            txtDescription.Text = string.Empty;
        }

        /// <summary>
        /// Only the name and description editors are passed to ShowErrors as error targets.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, txtName, txtDescription);
        }

        public void FillControls()
        {
            
        }

        public void FillTimeZones(IList<ListItem> timeZones)
        {
            // Item values are typed as int, which matches TimeZone reading EditValue back as an
            // int.
            cmbTimeZones.AddItemsFromListItems(timeZones, typeof(int));
        }

        /// <summary>
        /// Setting cmbTimeZones.EditValue fires the time-zone handler when the value changes, so
        /// the seasonal-time checkbox visibility follows the preset zone.
        /// </summary>
        public void SetDefaultValues(Network network)
        {
            txtName.Text = network.Name;
            chkDisable.EditValue = network.Disable;
            txtDescription.Text = network.Description;
            cmbTimeZones.EditValue = network.TimeZone;
            checkAutomaticallyChangeSeasonalTime.EditValue = network.AutomaticallyChangeSeasonalTime;
            lueCultures.EditValue = network.CultureName;
        }

        public string NetworkName => txtName.Text;

        public bool Disable => chkDisable.Checked;

        public string Description => txtDescription.Text;

        public int TimeZone => cmbTimeZones.EditValue.AsIntValue();

        public bool AutomaticallyChangeSeasonalTime => checkAutomaticallyChangeSeasonalTime.Checked;

        /// <summary>
        /// The lookup's ValueMember is CultureName, so this returns the selected language's culture
        /// name rather than the Description shown in the list.
        /// </summary>
        public string CultureName => lueCultures.EditValue.ToString();

        public void FillLanguages(List<Language> languages)
        {
            // Each Language is displayed by its Description and stored by its CultureName, as set
            // up in InitializeComponent.
            lueCultures.Properties.DataSource = languages;
        }

        public void OnTestCommand()
        {
            // Forwards to the events handler; if none is assigned, nothing happens.
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// Most of these setters write the caption to both the shown text and the
        /// customization-form text. The seasonal-time, culture and additional-settings setters
        /// write only the shown text.
        /// </summary>
        public string LabelName { set { itemName.Text = itemName.CustomizationFormText = value; } }
        public string LabelDisable { set { itemDisable.Text = itemDisable.CustomizationFormText = value; } }
        public string LabelTimeZone { set { itemTimeZone.Text = itemTimeZone.CustomizationFormText = value; } }
        public string LabelAutomaticallyChangeSeasonalTime { set { itemAutomaticallyChangeSeasonalTime.Text = value; } }
        public string GroupDescriptionText { set { itemDescription.Text = itemDescription.CustomizationFormText = value; } }
        public string GroupGeneralText { set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; } }
        public string LabelCulture { set { itemCultureName.Text = value; } }
        public string GroupAdditionalSettingsText { set { groupAdditionalSettings.Text = value; } }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary>
        /// The General group holds the disabled, name and description items, and the Additional
        /// Settings group holds the culture, time-zone and seasonal-time items. The BeginInit and
        /// EndInit pairs enclose all property setup.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            cmbTimeZones = new ImageComboBoxEdit();
            chkDisable = new CheckEdit();
            txtDescription = new MemoEdit();
            txtName = new TextEdit();
            checkAutomaticallyChangeSeasonalTime = new CheckEdit();
            lueCultures = new LookUpEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            groupAdditionalSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            itemAutomaticallyChangeSeasonalTime = new DevExpress.XtraLayout.LayoutControlItem();
            itemTimeZone = new DevExpress.XtraLayout.LayoutControlItem();
            itemCultureName = new DevExpress.XtraLayout.LayoutControlItem();
            groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            itemName = new DevExpress.XtraLayout.LayoutControlItem();
            itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            itemDisable = new DevExpress.XtraLayout.LayoutControlItem();
            ((ISupportInitialize)layoutControlBase).BeginInit();
            layoutControlBase.SuspendLayout();
            ((ISupportInitialize)errorProvider).BeginInit();
            ((ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize)cmbTimeZones.Properties).BeginInit();
            ((ISupportInitialize)chkDisable.Properties).BeginInit();
            ((ISupportInitialize)txtDescription.Properties).BeginInit();
            ((ISupportInitialize)txtName.Properties).BeginInit();
            ((ISupportInitialize)checkAutomaticallyChangeSeasonalTime.Properties).BeginInit();
            ((ISupportInitialize)lueCultures.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)groupAdditionalSettings).BeginInit();
            ((ISupportInitialize)itemAutomaticallyChangeSeasonalTime).BeginInit();
            ((ISupportInitialize)itemTimeZone).BeginInit();
            ((ISupportInitialize)itemCultureName).BeginInit();
            ((ISupportInitialize)groupGeneral).BeginInit();
            ((ISupportInitialize)itemName).BeginInit();
            ((ISupportInitialize)itemDescription).BeginInit();
            ((ISupportInitialize)itemDisable).BeginInit();
            SuspendLayout();
            // 
            // btnOK
            // 
            btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            btnOK.Appearance.Options.UseBackColor = true;
            controlIdExtender.SetControlId(btnOK, null);
            btnOK.Location = new System.Drawing.Point(302, 2);
            // 
            // btnCancel
            // 
            controlIdExtender.SetControlId(btnCancel, null);
            btnCancel.Location = new System.Drawing.Point(392, 2);
            // 
            // layoutControlBase
            // 
            layoutControlBase.AllowCustomization = false;
            controlIdExtender.SetControlId(layoutControlBase, null);
            layoutControlBase.Location = new System.Drawing.Point(0, 295);
            layoutControlBase.Size = new System.Drawing.Size(480, 28);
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
            lblError.Size = new System.Drawing.Size(480, 20);
            // 
            // layoutControl2
            // 
            controlIdExtender.SetControlId(layoutControl2, null);
            layoutControl2.Controls.Add(cmbTimeZones);
            layoutControl2.Controls.Add(chkDisable);
            layoutControl2.Controls.Add(txtDescription);
            layoutControl2.Controls.Add(txtName);
            layoutControl2.Controls.Add(checkAutomaticallyChangeSeasonalTime);
            layoutControl2.Controls.Add(lueCultures);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(0, 20);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new System.Drawing.Size(480, 275);
            layoutControl2.TabIndex = 1;
            layoutControl2.Text = "layoutControl2";
            // 
            // cmbTimeZones
            // 
            controlIdExtender.SetControlId(cmbTimeZones, null);
            cmbTimeZones.Location = new System.Drawing.Point(196, 220);
            cmbTimeZones.Name = "cmbTimeZones";
            cmbTimeZones.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cmbTimeZones.Size = new System.Drawing.Size(277, 20);
            cmbTimeZones.StyleController = layoutControl2;
            cmbTimeZones.TabIndex = 7;
            // 
            // chkDisable
            // 
            chkDisable.AutoSizeInLayoutControl = true;
            controlIdExtender.SetControlId(chkDisable, null);
            chkDisable.Location = new System.Drawing.Point(196, 28);
            chkDisable.Name = "chkDisable";
            chkDisable.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            chkDisable.Properties.Appearance.Options.UseFont = true;
            chkDisable.Properties.Caption = "";
            chkDisable.Size = new System.Drawing.Size(20, 20);
            chkDisable.StyleController = layoutControl2;
            chkDisable.TabIndex = 6;
            // 
            // txtDescription
            // 
            controlIdExtender.SetControlId(txtDescription, null);
            txtDescription.Location = new System.Drawing.Point(196, 84);
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new System.Drawing.Size(277, 73);
            txtDescription.StyleController = layoutControl2;
            txtDescription.TabIndex = 5;
            txtDescription.Tag = "Description";
            // 
            // txtName
            // 
            controlIdExtender.SetControlId(txtName, null);
            txtName.Location = new System.Drawing.Point(196, 56);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(277, 20);
            txtName.StyleController = layoutControl2;
            txtName.TabIndex = 4;
            txtName.Tag = "Name";
            // 
            // checkAutomaticallyChangeSeasonalTime
            // 
            controlIdExtender.SetControlId(checkAutomaticallyChangeSeasonalTime, null);
            checkAutomaticallyChangeSeasonalTime.Location = new System.Drawing.Point(196, 248);
            checkAutomaticallyChangeSeasonalTime.Name = "checkAutomaticallyChangeSeasonalTime";
            checkAutomaticallyChangeSeasonalTime.Properties.Caption = "";
            checkAutomaticallyChangeSeasonalTime.Size = new System.Drawing.Size(277, 20);
            checkAutomaticallyChangeSeasonalTime.StyleController = layoutControl2;
            checkAutomaticallyChangeSeasonalTime.TabIndex = 17;
            // 
            // lueCultures
            // 
            controlIdExtender.SetControlId(lueCultures, null);
            lueCultures.Location = new System.Drawing.Point(196, 192);
            lueCultures.Name = "lueCultures";
            lueCultures.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            lueCultures.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Description", "") });
            lueCultures.Properties.DisplayMember = "Description";
            lueCultures.Properties.DropDownRows = 8;
            lueCultures.Properties.NullText = "";
            lueCultures.Properties.PopupSizeable = false;
            lueCultures.Properties.ShowFooter = false;
            lueCultures.Properties.ShowHeader = false;
            lueCultures.Properties.TextEditStyle = TextEditStyles.Standard;
            lueCultures.Properties.ValueMember = "CultureName";
            lueCultures.Size = new System.Drawing.Size(277, 20);
            lueCultures.StyleController = layoutControl2;
            lueCultures.TabIndex = 18;
            //
            // layoutControlGroup1
            //
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { groupAdditionalSettings, groupGeneral });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(480, 275);
            layoutControlGroup1.TextVisible = false;
            //
            // groupAdditionalSettings
            //
            groupAdditionalSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemAutomaticallyChangeSeasonalTime, itemTimeZone, itemCultureName });
            groupAdditionalSettings.Location = new System.Drawing.Point(0, 164);
            groupAdditionalSettings.Name = "groupAdditionalSettings";
            groupAdditionalSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            groupAdditionalSettings.Size = new System.Drawing.Size(480, 111);
            groupAdditionalSettings.Text = "Additional Settings";
            //
            // itemAutomaticallyChangeSeasonalTime
            //
            itemAutomaticallyChangeSeasonalTime.Control = checkAutomaticallyChangeSeasonalTime;
            itemAutomaticallyChangeSeasonalTime.CustomizationFormText = "itemAutomaticallyChangeSeasonalTime";
            itemAutomaticallyChangeSeasonalTime.Location = new System.Drawing.Point(0, 56);
            itemAutomaticallyChangeSeasonalTime.Name = "itemAutomaticallyChangeSeasonalTime";
            itemAutomaticallyChangeSeasonalTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemAutomaticallyChangeSeasonalTime.Size = new System.Drawing.Size(474, 28);
            itemAutomaticallyChangeSeasonalTime.TextSize = new System.Drawing.Size(186, 13);
            //
            // itemTimeZone
            //
            itemTimeZone.Control = cmbTimeZones;
            itemTimeZone.Location = new System.Drawing.Point(0, 28);
            itemTimeZone.Name = "itemTimeZone";
            itemTimeZone.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemTimeZone.Size = new System.Drawing.Size(474, 28);
            itemTimeZone.TextSize = new System.Drawing.Size(186, 13);
            //
            // itemCultureName
            //
            itemCultureName.Control = lueCultures;
            itemCultureName.Location = new System.Drawing.Point(0, 0);
            itemCultureName.Name = "itemCultureName";
            itemCultureName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemCultureName.Size = new System.Drawing.Size(474, 28);
            itemCultureName.TextSize = new System.Drawing.Size(186, 13);
            //
            // groupGeneral
            //
            groupGeneral.CustomizationFormText = "General";
            groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemName, itemDescription, itemDisable });
            groupGeneral.Location = new System.Drawing.Point(0, 0);
            groupGeneral.Name = "groupGeneral";
            groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            groupGeneral.Size = new System.Drawing.Size(480, 164);
            groupGeneral.Text = "General";
            //
            // itemName
            //
            itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            itemName.AppearanceItemCaption.Options.UseFont = true;
            itemName.Control = txtName;
            itemName.CustomizationFormText = "Name:";
            itemName.Location = new System.Drawing.Point(0, 28);
            itemName.Name = "itemName";
            itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemName.Size = new System.Drawing.Size(474, 28);
            itemName.Text = "Name:";
            itemName.TextSize = new System.Drawing.Size(186, 13);
            //
            // itemDescription
            //
            itemDescription.Control = txtDescription;
            itemDescription.CustomizationFormText = "Description:";
            itemDescription.Location = new System.Drawing.Point(0, 56);
            itemDescription.Name = "itemDescription";
            itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemDescription.Size = new System.Drawing.Size(474, 81);
            itemDescription.Text = "Description:";
            itemDescription.TextSize = new System.Drawing.Size(186, 13);
            //
            // itemDisable
            //
            itemDisable.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            itemDisable.AppearanceItemCaption.Options.UseFont = true;
            itemDisable.Control = chkDisable;
            itemDisable.CustomizationFormText = "Disable:";
            itemDisable.Location = new System.Drawing.Point(0, 0);
            itemDisable.Name = "itemDisable";
            itemDisable.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemDisable.Size = new System.Drawing.Size(474, 28);
            itemDisable.Text = "Disable:";
            itemDisable.TextSize = new System.Drawing.Size(186, 13);
            // 
            // NetworkAddView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Controls.Add(layoutControl2);
            Name = "NetworkAddView";
            ParentHeight = 323;
            ParentWidth = 480;
            Size = new System.Drawing.Size(480, 323);
            Controls.SetChildIndex(layoutControlBase, 0);
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControl2, 0);
            ((ISupportInitialize)layoutControlBase).EndInit();
            layoutControlBase.ResumeLayout(false);
            ((ISupportInitialize)errorProvider).EndInit();
            ((ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)cmbTimeZones.Properties).EndInit();
            ((ISupportInitialize)chkDisable.Properties).EndInit();
            ((ISupportInitialize)txtDescription.Properties).EndInit();
            ((ISupportInitialize)txtName.Properties).EndInit();
            ((ISupportInitialize)checkAutomaticallyChangeSeasonalTime.Properties).EndInit();
            ((ISupportInitialize)lueCultures.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)groupAdditionalSettings).EndInit();
            ((ISupportInitialize)itemAutomaticallyChangeSeasonalTime).EndInit();
            ((ISupportInitialize)itemTimeZone).EndInit();
            ((ISupportInitialize)itemCultureName).EndInit();
            ((ISupportInitialize)groupGeneral).EndInit();
            ((ISupportInitialize)itemName).EndInit();
            ((ISupportInitialize)itemDescription).EndInit();
            ((ISupportInitialize)itemDisable).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
