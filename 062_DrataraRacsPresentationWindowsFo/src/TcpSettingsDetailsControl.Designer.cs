using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Utils;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class TcpSettingsDetailsControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            txtDescription = new DevExpress.XtraEditors.MemoEdit();
            txtID = new DevExpress.XtraEditors.TextEdit();
            txtName = new DevExpress.XtraEditors.TextEdit();
            spinPort = new DevExpress.XtraEditors.SpinEdit();
            txtIpAddress = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            itemName = new DevExpress.XtraLayout.LayoutControlItem();
            itemID = new DevExpress.XtraLayout.LayoutControlItem();
            itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            itemPort = new DevExpress.XtraLayout.LayoutControlItem();
            itemIpAddress = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtID.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinPort.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtIpAddress.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupGeneral).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemID).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemDescription).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemPort).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemIpAddress).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(txtDescription);
            layoutControl1.Controls.Add(txtID);
            layoutControl1.Controls.Add(txtName);
            layoutControl1.Controls.Add(spinPort);
            layoutControl1.Controls.Add(txtIpAddress);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(400, 220);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // txtDescription
            // 
            txtDescription.Location = new System.Drawing.Point(78, 142);
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new System.Drawing.Size(313, 69);
            txtDescription.StyleController = layoutControl1;
            txtDescription.TabIndex = 17;
            // 
            // txtID
            // 
            txtID.Location = new System.Drawing.Point(78, 30);
            txtID.Name = "txtID";
            txtID.Properties.ReadOnly = true;
            txtID.Size = new System.Drawing.Size(313, 20);
            txtID.StyleController = layoutControl1;
            txtID.TabIndex = 8;
            // 
            // txtName
            // 
            txtName.Location = new System.Drawing.Point(78, 58);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(313, 20);
            txtName.StyleController = layoutControl1;
            txtName.TabIndex = 4;
            txtName.Tag = "Name";
            // 
            // spinPort
            // 
            spinPort.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spinPort.Location = new System.Drawing.Point(78, 114);
            spinPort.Name = "spinPort";
            spinPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            spinPort.Properties.IsFloatValue = false;
            spinPort.Properties.Mask.EditMask = "N00";
            spinPort.Properties.MaxValue = new decimal(new int[] { 65535, 0, 0, 0 });
            spinPort.Size = new System.Drawing.Size(313, 20);
            spinPort.StyleController = layoutControl1;
            spinPort.TabIndex = 6;
            spinPort.Tag = "Port";
            // 
            // txtIpAddress
            // 
            txtIpAddress.Location = new System.Drawing.Point(78, 86);
            txtIpAddress.Name = "txtIpAddress";
            txtIpAddress.Properties.Mask.EditMask = "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)";
            txtIpAddress.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txtIpAddress.Size = new System.Drawing.Size(313, 20);
            txtIpAddress.StyleController = layoutControl1;
            txtIpAddress.TabIndex = 4;
            txtIpAddress.Tag = "IpAddress";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "Root";
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { groupGeneral });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(400, 220);
            layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemName, itemID, itemDescription, itemPort, itemIpAddress });
            groupGeneral.Location = new System.Drawing.Point(0, 0);
            groupGeneral.Name = "groupGeneral";
            groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            groupGeneral.Size = new System.Drawing.Size(400, 220);
            groupGeneral.Text = "General";
            // 
            // itemName
            // 
            itemName.Control = txtName;
            itemName.CustomizationFormText = "itemName";
            itemName.Location = new System.Drawing.Point(0, 28);
            itemName.Name = "itemName";
            itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemName.Size = new System.Drawing.Size(390, 28);
            itemName.Text = "Name:";
            itemName.TextSize = new System.Drawing.Size(57, 13);
            // 
            // itemID
            // 
            itemID.Control = txtID;
            itemID.CustomizationFormText = "ID:";
            itemID.Location = new System.Drawing.Point(0, 0);
            itemID.Name = "itemID";
            itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemID.Size = new System.Drawing.Size(390, 28);
            itemID.Text = "ID:";
            itemID.TextSize = new System.Drawing.Size(57, 13);
            // 
            // itemDescription
            // 
            itemDescription.Control = txtDescription;
            itemDescription.Location = new System.Drawing.Point(0, 112);
            itemDescription.Name = "itemDescription";
            itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemDescription.Size = new System.Drawing.Size(390, 77);
            itemDescription.Text = "Description:";
            itemDescription.TextSize = new System.Drawing.Size(57, 13);
            // 
            // itemPort
            // 
            itemPort.Control = spinPort;
            itemPort.CustomizationFormText = "itemPort";
            itemPort.Location = new System.Drawing.Point(0, 84);
            itemPort.Name = "itemPort";
            itemPort.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemPort.Size = new System.Drawing.Size(390, 28);
            itemPort.Text = "Port";
            itemPort.TextSize = new System.Drawing.Size(57, 13);
            // 
            // itemIpAddress
            // 
            itemIpAddress.Control = txtIpAddress;
            itemIpAddress.CustomizationFormText = "itemIpAddress";
            itemIpAddress.Location = new System.Drawing.Point(0, 56);
            itemIpAddress.Name = "itemIpAddress";
            itemIpAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemIpAddress.Size = new System.Drawing.Size(390, 28);
            itemIpAddress.Text = "Ip Address:";
            itemIpAddress.TextSize = new System.Drawing.Size(57, 13);
            // 
            // TcpSettingsDetailsControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "TcpSettingsDetailsControl";
            Size = new System.Drawing.Size(400, 220);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtID.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinPort.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtIpAddress.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupGeneral).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemName).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemID).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemDescription).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemPort).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemIpAddress).EndInit();
            ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        internal TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem itemID;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemPort;
        internal TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlItem itemIpAddress;
        internal DevExpress.XtraEditors.SpinEdit spinPort;
        internal DevExpress.XtraEditors.TextEdit txtIpAddress;
    }
}
