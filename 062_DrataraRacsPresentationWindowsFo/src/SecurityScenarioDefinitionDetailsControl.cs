/*
 * A WinForms details panel for one security scenario definition, with editors for ID, enabled
 * flag, name, alarm type, communication server, auto-show flag and description, all laid out in a
 * single group. The caller fills the pick lists through FillAlarmTypes and
 * FillCommunicationServers. It then either loads an existing definition with FillControls or
 * empties the editors with ClearControls, and reads the edited values back through the getter
 * properties. Captions come in through write-only properties, and the Hide, Show and Disable
 * methods switch whether fields are visible or editable.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Racs.Application.Services.Images;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class SecurityScenarioDefinitionDetailsControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Starts false and is set to true only by FillCommunicationServers when the list it gets
        /// has exactly one entry; no method sets it back to false.
        /// </summary>
        private bool _isOneCommunicationServer;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        internal DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem itemID;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraEditors.CheckEdit checkEnable;
        private DevExpress.XtraLayout.LayoutControlItem itemEnable;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbAlarmType;
        private DevExpress.XtraLayout.LayoutControlItem itemAlarmType;
        private DevExpress.XtraEditors.LookUpEdit lueCommunicationServer;
        private DevExpress.XtraLayout.LayoutControlItem itemCommunicationServer;
        private DevExpress.XtraEditors.CheckEdit checkAutoShow;
        private DevExpress.XtraLayout.LayoutControlItem itemAutoShow;

        public SecurityScenarioDefinitionDetailsControl()
        {
            InitializeComponent();
            _isOneCommunicationServer = false;
            // AllowHtmlDraw is already True from InitializeComponent; the SVG collection from the
            // shared image service supplies the images that HTML item text in the alarm-type combo
            // can refer to.
            cmbAlarmType.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            cmbAlarmType.Properties.HtmlImages = ViewServicesCache.SystemImageService.GetEnumListSvgImageCollection(ListType.AlarmTypeListSvg);
        }
        public void HideFieldId()
        {
            itemID.Visibility = LayoutVisibility.Never;
        }
        public void HideFieldCommunicationServer()
        {
            itemCommunicationServer.Visibility = LayoutVisibility.Never;
        }
        public void ShowFieldCommunicationServer()
        {
            itemCommunicationServer.Visibility = LayoutVisibility.Always;
        }
        /// <summary>
        /// Resets checkAutoShow to false but leaves checkEnable as it was.
        /// </summary>
        public void ClearControls()
        {
            txtID.Text = null;
            txtName.Text = null;
            cmbAlarmType.EditValue = null;
            txtDescription.Text = null;
            lueCommunicationServer.EditValue = null;
            checkAutoShow.Checked = false;
        }
        /// <summary>
        /// Leaves the communication server lookup alone; its selection is set separately through
        /// SetCommunicationServer or ClearCommunicationServer.
        /// </summary>
        public void FillControls(SecurityScenarioDefinition securityScenarioDefinition)
        {
            txtID.Text = securityScenarioDefinition.ID.ToString();
            checkEnable.Checked = securityScenarioDefinition.Enabled;
            txtName.Text = securityScenarioDefinition.Name;
            // The alarm type is boxed as-is, and the combo selects the item whose value matches
            // the items added by FillAlarmTypes.
            cmbAlarmType.EditValue = (object)securityScenarioDefinition.AlarmType;
            txtDescription.Text = securityScenarioDefinition.Description;
            checkAutoShow.Checked = securityScenarioDefinition.AutoShow;
        }
        public void FillAlarmTypes(IList<ListItem> items)
        {
            // Passes typeof(byte) as the item value type, the same type the AlarmType getter
            // returns.
            cmbAlarmType.AddItemsFromListItems(items, typeof(byte), true);
        }
        public void FillCommunicationServers(IList<CommunicationServer> communicationServers)
        {
            // The lookup's ValueMember is "ID" and its DisplayMember is "Name", so EditValue holds
            // a server ID while the editor shows the server name.
            lueCommunicationServer.Properties.DataSource = communicationServers;
            if (communicationServers.Count == 1)
            {
                _isOneCommunicationServer = true;
            }
        }
        public void SetCommunicationServer(IList<CommunicationServer> communicationServers)
        {
            // Selects the first server in the list; First throws InvalidOperationException on an
            // empty list, and a null list throws ArgumentNullException from Select.
            lueCommunicationServer.EditValue = communicationServers.Select(v => v.ID).First();
        }
        public void ClearCommunicationServer()
        {
            lueCommunicationServer.EditValue = null;
        }
        public void DisableAlarmTypeComboBox()
        {
            cmbAlarmType.Enabled = false;
            // With the buttons cleared, the disabled combo shows no drop-down arrow, only its
            // text.
            cmbAlarmType.Properties.Buttons.Clear();
        }
        public void DisableCommunicationServerLookupEdit()
        {
            lueCommunicationServer.Enabled = false;
            lueCommunicationServer.Properties.Buttons.Clear();
        }
        /// <summary>
        /// Builds a new two-element array on every read; only the name and description editors are
        /// listed.
        /// </summary>
        public Control[] ControlsToValidate
        {
            get
            {
                return new Control[2]
                {
                    txtName,
                    txtDescription
                };
            }
        }
        public string ObjectName
        {
            get { return txtName.Text; }
        }
        public bool ObjectEnabled
        {
            get { return checkEnable.Checked; }
        }
        public byte AlarmType
        {
            get { return ConversionHelper.AsByteValue(cmbAlarmType.EditValue); }
        }
        public string Description
        {
            get { return txtDescription.Text; }
        }
        public int? CommunicationServer
        {
            // Converts the lookup's EditValue, which holds the selected server ID, with
            // ConversionHelper; after ClearControls or ClearCommunicationServer the EditValue it
            // converts is null.
            get { return ConversionHelper.AsNullableIntValue(lueCommunicationServer.EditValue); }
        }
        public bool IsOneCommunicationServer
        {
            get => _isOneCommunicationServer;
        }
        public bool AutoShow
        {
            get { return checkAutoShow.Checked; }
        }
        /// <summary>
        /// These write-only setters change only captions, the group title and the item labels,
        /// never the values in the editors.
        /// </summary>
        public string GroupGeneral
        {
            set { groupGeneral.Text = value; }
        }
        public string LabelAutoShow
        {
            set { itemAutoShow.Text = value; }
        }
        public string LabelEnable
        {
            set { itemEnable.Text = value; }
        }
        public string LabelID
        {
            set { itemID.Text = value; }
        }
        public string LabelAlarmType
        {
            set { itemAlarmType.Text = value; }
        }
        public string LabelName
        {
            set { itemName.Text = value; }
        }
        public string LabelDescription
        {
            set { itemDescription.Text = value; }
        }
        public string LabelCommunicationServer
        {
            set { itemCommunicationServer.Text = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: every editor sits in groupGeneral inside a borderless, unpadded Root,
        /// and each item's caption area is 124 pixels wide. The BeginInit/EndInit pairs and
        /// SuspendLayout/ResumeLayout keep the components from recalculating until all properties
        /// are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lueCommunicationServer = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbAlarmType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.checkEnable = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemEnable = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAlarmType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCommunicationServer = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkAutoShow = new DevExpress.XtraEditors.CheckEdit();
            this.itemAutoShow = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueCommunicationServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAlarmType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAlarmType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCommunicationServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutoShow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAutoShow)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lueCommunicationServer);
            this.layoutControl1.Controls.Add(this.cmbAlarmType);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.Controls.Add(this.checkEnable);
            this.layoutControl1.Controls.Add(this.checkAutoShow);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(400, 265);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lueCommunicationServer
            // 
            this.lueCommunicationServer.Location = new System.Drawing.Point(143, 142);
            this.lueCommunicationServer.Name = "lueCommunicationServer";
            this.lueCommunicationServer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCommunicationServer.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lueCommunicationServer.Properties.DisplayMember = "Name";
            this.lueCommunicationServer.Properties.NullText = "";
            this.lueCommunicationServer.Properties.ValueMember = "ID";
            this.lueCommunicationServer.Size = new System.Drawing.Size(250, 20);
            this.lueCommunicationServer.StyleController = this.layoutControl1;
            this.lueCommunicationServer.TabIndex = 15;
            // 
            // cmbAlarmType
            // 
            this.cmbAlarmType.Location = new System.Drawing.Point(143, 110);
            this.cmbAlarmType.Name = "cmbAlarmType";
            this.cmbAlarmType.Properties.AllowFocused = false;
            this.cmbAlarmType.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.cmbAlarmType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbAlarmType.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cmbAlarmType.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.cmbAlarmType.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cmbAlarmType.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cmbAlarmType.Properties.AppearanceDropDown.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cmbAlarmType.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.cmbAlarmType.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cmbAlarmType.Properties.AppearanceItemDisabled.Options.UseTextOptions = true;
            this.cmbAlarmType.Properties.AppearanceItemDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cmbAlarmType.Properties.AppearanceItemHighlight.Options.UseTextOptions = true;
            this.cmbAlarmType.Properties.AppearanceItemHighlight.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cmbAlarmType.Properties.AppearanceItemSelected.Options.UseTextOptions = true;
            this.cmbAlarmType.Properties.AppearanceItemSelected.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cmbAlarmType.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.cmbAlarmType.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cmbAlarmType.Properties.AutoHeight = false;
            this.cmbAlarmType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAlarmType.Properties.DropDownRows = 4;
            this.cmbAlarmType.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbAlarmType.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.False;
            this.cmbAlarmType.Size = new System.Drawing.Size(250, 24);
            this.cmbAlarmType.StyleController = this.layoutControl1;
            this.cmbAlarmType.TabIndex = 14;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(143, 196);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(250, 62);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 13;
            this.txtDescription.Tag = "Description";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(143, 82);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(250, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 5;
            this.txtName.Tag = "Name";
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(143, 54);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(250, 20);
            this.txtID.StyleController = this.layoutControl1;
            this.txtID.TabIndex = 4;
            this.txtID.Tag = "";
            // 
            // checkEnable
            // 
            this.checkEnable.AutoSizeInLayoutControl = true;
            this.checkEnable.Location = new System.Drawing.Point(143, 28);
            this.checkEnable.Name = "checkEnable";
            this.checkEnable.Properties.Caption = "";
            this.checkEnable.Size = new System.Drawing.Size(18, 18);
            this.checkEnable.StyleController = this.layoutControl1;
            this.checkEnable.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.groupGeneral});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(400, 265);
            this.Root.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.itemID,
                this.itemName,
                this.itemDescription,
                this.itemEnable,
                this.itemAlarmType,
                this.itemCommunicationServer,
                this.itemAutoShow});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(400, 265);
            // 
            // itemID
            // 
            this.itemID.Control = this.txtID;
            this.itemID.Location = new System.Drawing.Point(0, 26);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(394, 28);
            this.itemID.TextSize = new System.Drawing.Size(124, 13);
            // 
            // itemName
            // 
            this.itemName.Control = this.txtName;
            this.itemName.Location = new System.Drawing.Point(0, 54);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(394, 28);
            this.itemName.TextSize = new System.Drawing.Size(124, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.Location = new System.Drawing.Point(0, 168);
            this.itemDescription.MinSize = new System.Drawing.Size(103, 68);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(394, 70);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.TextSize = new System.Drawing.Size(124, 13);
            // 
            // itemEnable
            // 
            this.itemEnable.AppearanceItemCaption.Options.UseFont = true;
            this.itemEnable.Control = this.checkEnable;
            this.itemEnable.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemEnable.CustomizationFormText = "Enable:";
            this.itemEnable.Location = new System.Drawing.Point(0, 0);
            this.itemEnable.Name = "itemEnable";
            this.itemEnable.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEnable.Size = new System.Drawing.Size(394, 26);
            this.itemEnable.Text = "Enable:";
            this.itemEnable.TextSize = new System.Drawing.Size(124, 13);
            // 
            // itemAlarmType
            // 
            this.itemAlarmType.Control = this.cmbAlarmType;
            this.itemAlarmType.Location = new System.Drawing.Point(0, 82);
            this.itemAlarmType.MaxSize = new System.Drawing.Size(0, 32);
            this.itemAlarmType.MinSize = new System.Drawing.Size(143, 32);
            this.itemAlarmType.Name = "itemAlarmType";
            this.itemAlarmType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAlarmType.Size = new System.Drawing.Size(394, 32);
            this.itemAlarmType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemAlarmType.TextSize = new System.Drawing.Size(124, 13);
            // 
            // itemCommunicationServer
            // 
            this.itemCommunicationServer.Control = this.lueCommunicationServer;
            this.itemCommunicationServer.Location = new System.Drawing.Point(0, 114);
            this.itemCommunicationServer.Name = "itemCommunicationServer";
            this.itemCommunicationServer.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCommunicationServer.Size = new System.Drawing.Size(394, 28);
            this.itemCommunicationServer.TextSize = new System.Drawing.Size(124, 13);
            // 
            // checkAutoShow
            // 
            this.checkAutoShow.AutoSizeInLayoutControl = true;
            this.checkAutoShow.Location = new System.Drawing.Point(143, 170);
            this.checkAutoShow.Name = "checkAutoShow";
            this.checkAutoShow.Properties.Caption = "";
            this.checkAutoShow.Size = new System.Drawing.Size(18, 18);
            this.checkAutoShow.StyleController = this.layoutControl1;
            this.checkAutoShow.TabIndex = 4;
            // 
            // itemAutoShow
            // 
            this.itemAutoShow.AppearanceItemCaption.Options.UseFont = true;
            this.itemAutoShow.Control = this.checkAutoShow;
            this.itemAutoShow.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemAutoShow.Location = new System.Drawing.Point(0, 142);
            this.itemAutoShow.Name = "itemAutoShow";
            this.itemAutoShow.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAutoShow.Size = new System.Drawing.Size(394, 26);
            this.itemAutoShow.TextSize = new System.Drawing.Size(124, 13);
            // 
            // SecurityScenarioDefinitionDetailsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "SecurityScenarioDefinitionDetailsControl";
            this.Size = new System.Drawing.Size(400, 265);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueCommunicationServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAlarmType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAlarmType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCommunicationServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutoShow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAutoShow)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
