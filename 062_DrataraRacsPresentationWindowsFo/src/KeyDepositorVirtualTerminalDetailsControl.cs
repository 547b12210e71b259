/*
 * Shows the details of a key depositor virtual terminal in a DevExpress layout. FillControls
 * copies the entity's ID, name, MAC address and description into the editors, and ClearControls
 * blanks them. Callers read user edits back through ObjectName, MacAddress and Description. The
 * Label setters let the host replace captions. The Discover button starts hidden until a caller
 * shows it through SetDiscoverButtonVisibility, and its clicks are passed on to
 * ButtonDiscoverClick subscribers.
 */
using DevExpress.XtraEditors;
using Dratara.Domain.Security.Enumerations;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Properties;
using System;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class KeyDepositorVirtualTerminalDetailsControl : XtraUserControl
    {
        /// <summary>
        /// A public delegate field, not an event, so any holder can reassign or invoke it directly.
        /// </summary>
        public EventHandler ButtonDiscoverClick;

        public KeyDepositorVirtualTerminalDetailsControl()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates btnDiscover and itemButtonDiscover;
            // before it both fields are null.
            btnDiscover.SetSvgImage(StandardCommands.SyncDevices);
            SetDiscoverButtonVisibility(LayoutVisibility.Never);
            btnDiscover.Click += BtnDiscoverClick;
        }

        private void BtnDiscoverClick(object sender, EventArgs e)
        {
            // With no subscriber the null-conditional call makes the click a no-op; the button
            // itself is forwarded as sender.
            ButtonDiscoverClick?.Invoke(sender, e);
        }

        public void ClearControls()
        {
            txtID.Text = string.Empty;
            txtName.Text = string.Empty;
            txtMacAddress.Text = string.Empty;
            txtDescription.Text = string.Empty;
        }

        public void FillControls(KeyDepositorVirtualTerminal keyVirtualTerminal)
        {
            // Requires a non-null entity; the ID is shown through ToString in a read-only editor,
            // and the string fields are assigned unchanged.
            txtID.Text = keyVirtualTerminal.ID.ToString();
            txtName.Text = keyVirtualTerminal.Name;
            txtMacAddress.Text = keyVirtualTerminal.MacAddress;
            txtDescription.Text = keyVirtualTerminal.Description;
        }

        public void HideIdField()
        {
            // Hides the whole layout item, caption and editor together; nothing in this class
            // makes it visible again.
            itemID.Visibility = LayoutVisibility.Never;
        }

        public void SetDiscoverButtonVisibility(LayoutVisibility visibility)
        {
            itemButtonDiscover.Visibility = visibility;
        }

        public string ObjectName => txtName.Text;

        public string MacAddress
        {
            // The editor's regex mask limits typing to colon-separated hex pairs such as
            // 00:1A:2B:3C:4D:5E.
            get { return txtMacAddress.Text; }
            set { txtMacAddress.Text = value; }
        }
        public string Description
        {
            get { return txtDescription.Text; }
            set { txtDescription.Text = value; }
        }

        /// <summary>
        /// The chained assignment gives one value to both the visible caption and the customization
        /// text.
        /// </summary>
        public string LabelName { set => itemName.Text = itemName.CustomizationFormText = value; }
        public string LabelMacAddress { set => itemMacAddress.Text = itemMacAddress.CustomizationFormText = value; }
        public string LabelDescription { set => itemDescription.Text = itemDescription.CustomizationFormText = value; }
        public string GroupGeneralText { set => groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        public string ButtonDiscoverText { set => btnDiscover.Text = value; }

        protected override void Dispose(bool disposing)
        {
            // Only explicit disposal releases the container; the finalizer path skips managed
            // cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            btnDiscover = new DevExpress.XtraEditors.SimpleButton();
            txtMacAddress = new DevExpress.XtraEditors.TextEdit();
            txtID = new DevExpress.XtraEditors.TextEdit();
            txtName = new DevExpress.XtraEditors.TextEdit();
            txtDescription = new DevExpress.XtraEditors.MemoEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            itemName = new DevExpress.XtraLayout.LayoutControlItem();
            itemID = new DevExpress.XtraLayout.LayoutControlItem();
            itemMacAddress = new DevExpress.XtraLayout.LayoutControlItem();
            itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            itemButtonDiscover = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtMacAddress.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtID.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupGeneral).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemID).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemMacAddress).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemDescription).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemButtonDiscover).BeginInit();
            SuspendLayout();
            // 
            // layoutControl2
            // 
            layoutControl2.AllowCustomization = false;
            layoutControl2.Controls.Add(btnDiscover);
            layoutControl2.Controls.Add(txtMacAddress);
            layoutControl2.Controls.Add(txtID);
            layoutControl2.Controls.Add(txtName);
            layoutControl2.Controls.Add(txtDescription);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(0, 0);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new System.Drawing.Size(417, 195);
            layoutControl2.TabIndex = 1;
            layoutControl2.Text = "layoutControl2";
            // 
            // btnDiscover
            // 
            btnDiscover.ImageOptions.Image = Resources.key_despositor_discover_16x16;
            btnDiscover.Location = new System.Drawing.Point(320, 84);
            btnDiscover.Name = "btnDiscover";
            btnDiscover.Size = new System.Drawing.Size(90, 22);
            btnDiscover.StyleController = layoutControl2;
            btnDiscover.TabIndex = 23;
            btnDiscover.Text = "Discover";
            // 
            // txtMacAddress
            // 
            txtMacAddress.Location = new System.Drawing.Point(97, 84);
            txtMacAddress.Name = "txtMacAddress";
            txtMacAddress.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            txtMacAddress.Properties.Mask.EditMask = "([0-9A-Fa-f]{2}[:]){5}([0-9A-Fa-f]{2})";
            txtMacAddress.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txtMacAddress.Size = new System.Drawing.Size(215, 20);
            txtMacAddress.StyleController = layoutControl2;
            txtMacAddress.TabIndex = 21;
            txtMacAddress.Tag = "MacAddress";
            // 
            // txtID
            // 
            txtID.Location = new System.Drawing.Point(97, 28);
            txtID.Name = "txtID";
            txtID.Properties.ReadOnly = true;
            txtID.Size = new System.Drawing.Size(313, 20);
            txtID.StyleController = layoutControl2;
            txtID.TabIndex = 20;
            // 
            // txtName
            // 
            txtName.Location = new System.Drawing.Point(97, 56);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(313, 20);
            txtName.StyleController = layoutControl2;
            txtName.TabIndex = 16;
            txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            txtDescription.Location = new System.Drawing.Point(97, 114);
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new System.Drawing.Size(313, 74);
            txtDescription.StyleController = layoutControl2;
            txtDescription.TabIndex = 15;
            txtDescription.Tag = "Description";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { groupGeneral });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(417, 195);
            layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            groupGeneral.CustomizationFormText = "groupGeneral";
            groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemName, itemID, itemMacAddress, itemDescription, itemButtonDiscover });
            groupGeneral.Location = new System.Drawing.Point(0, 0);
            groupGeneral.Name = "groupGeneral";
            groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            groupGeneral.Size = new System.Drawing.Size(417, 195);
            // 
            // itemName
            // 
            itemName.AppearanceItemCaption.Options.UseFont = true;
            itemName.Control = txtName;
            itemName.CustomizationFormText = "Object Name:";
            itemName.Location = new System.Drawing.Point(0, 28);
            itemName.Name = "itemName";
            itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemName.Size = new System.Drawing.Size(411, 28);
            itemName.Text = "Name:";
            itemName.TextSize = new System.Drawing.Size(78, 13);
            // 
            // itemID
            // 
            itemID.Control = txtID;
            itemID.CustomizationFormText = "ID:";
            itemID.Location = new System.Drawing.Point(0, 0);
            itemID.Name = "itemID";
            itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemID.Size = new System.Drawing.Size(411, 28);
            itemID.Text = "ID:";
            itemID.TextSize = new System.Drawing.Size(78, 13);
            // 
            // itemMacAddress
            // 
            itemMacAddress.Control = txtMacAddress;
            itemMacAddress.Location = new System.Drawing.Point(0, 56);
            itemMacAddress.Name = "itemMacAddress";
            itemMacAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemMacAddress.Size = new System.Drawing.Size(313, 30);
            itemMacAddress.TextSize = new System.Drawing.Size(78, 13);
            // 
            // itemDescription
            // 
            itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            itemDescription.Control = txtDescription;
            itemDescription.CustomizationFormText = "Description:";
            itemDescription.Location = new System.Drawing.Point(0, 86);
            itemDescription.Name = "itemDescription";
            itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemDescription.Size = new System.Drawing.Size(411, 82);
            itemDescription.Text = "Description:";
            itemDescription.TextSize = new System.Drawing.Size(78, 13);
            // 
            // itemButtonDiscover
            // 
            itemButtonDiscover.Control = btnDiscover;
            itemButtonDiscover.Location = new System.Drawing.Point(313, 56);
            itemButtonDiscover.Name = "itemButtonDiscover";
            itemButtonDiscover.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemButtonDiscover.Size = new System.Drawing.Size(98, 30);
            itemButtonDiscover.TextSize = new System.Drawing.Size(0, 0);
            itemButtonDiscover.TextVisible = false;
            // 
            // KeyDepositorVirtualTerminalDetailsControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl2);
            Name = "KeyDepositorVirtualTerminalDetailsControl";
            Size = new System.Drawing.Size(417, 195);
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtMacAddress.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtID.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupGeneral).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemName).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemID).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemMacAddress).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemDescription).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemButtonDiscover).EndInit();
            ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Editors are internal so code in the same assembly can reach them directly.
        /// </summary>
        internal DevExpress.XtraLayout.LayoutControl layoutControl2;
        internal DevExpress.XtraEditors.TextEdit txtName;
        internal DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        internal DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem itemID;
        internal DevExpress.XtraEditors.TextEdit txtMacAddress;
        private DevExpress.XtraLayout.LayoutControlItem itemMacAddress;
        private DevExpress.XtraEditors.SimpleButton btnDiscover;
        private DevExpress.XtraLayout.LayoutControlItem itemButtonDiscover;
    }
}
