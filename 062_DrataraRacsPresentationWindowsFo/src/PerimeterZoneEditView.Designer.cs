using DevExpress.XtraEditors.Controls;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class PerimeterZoneEditView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlItem itemID;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraEditors.TextEdit txtLcdMessage;
        private DevExpress.XtraLayout.LayoutControlItem itemLcdMessage;
        private DevExpress.XtraEditors.LookUpEdit cmbKeypadShortcut;
        private DevExpress.XtraLayout.LayoutControlItem itemKeypadShortcut;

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
            components = new System.ComponentModel.Container();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            txtLcdMessage = new DevExpress.XtraEditors.TextEdit();
            txtID = new DevExpress.XtraEditors.TextEdit();
            txtName = new DevExpress.XtraEditors.TextEdit();
            txtDescription = new DevExpress.XtraEditors.MemoEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            itemName = new DevExpress.XtraLayout.LayoutControlItem();
            itemID = new DevExpress.XtraLayout.LayoutControlItem();
            itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            itemLcdMessage = new DevExpress.XtraLayout.LayoutControlItem();
            cmbKeypadShortcut = new DevExpress.XtraEditors.LookUpEdit();
            itemKeypadShortcut = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControlBase).BeginInit();
            layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtLcdMessage.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtID.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemID).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemDescription).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemLcdMessage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbKeypadShortcut.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemKeypadShortcut).BeginInit();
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
            layoutControlBase.Location = new System.Drawing.Point(0, 215);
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
            layoutControl2.Controls.Add(cmbKeypadShortcut);
            layoutControl2.Controls.Add(txtLcdMessage);
            layoutControl2.Controls.Add(txtID);
            layoutControl2.Controls.Add(txtName);
            layoutControl2.Controls.Add(txtDescription);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(0, 20);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new System.Drawing.Size(450, 195);
            layoutControl2.TabIndex = 1;
            layoutControl2.Text = "layoutControl2";
            // 
            // txtLcdMessage
            // 
            controlIdExtender.SetControlId(txtLcdMessage, null);
            txtLcdMessage.Location = new System.Drawing.Point(104, 60);
            txtLcdMessage.Name = "txtLcdMessage";
            txtLcdMessage.Properties.MaxLength = 32;
            txtLcdMessage.Size = new System.Drawing.Size(342, 20);
            txtLcdMessage.StyleController = layoutControl2;
            txtLcdMessage.TabIndex = 17;
            txtLcdMessage.Tag = "LcdMessage";
            // 
            // txtID
            // 
            controlIdExtender.SetControlId(txtID, "ID");
            txtID.Location = new System.Drawing.Point(104, 4);
            txtID.Name = "txtID";
            txtID.Properties.ReadOnly = true;
            txtID.Size = new System.Drawing.Size(342, 20);
            txtID.StyleController = layoutControl2;
            txtID.TabIndex = 16;
            // 
            // txtName
            // 
            controlIdExtender.SetControlId(txtName, "Name");
            txtName.Location = new System.Drawing.Point(104, 32);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(342, 20);
            txtName.StyleController = layoutControl2;
            txtName.TabIndex = 15;
            txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            controlIdExtender.SetControlId(txtDescription, null);
            txtDescription.Location = new System.Drawing.Point(104, 116);
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new System.Drawing.Size(342, 75);
            txtDescription.StyleController = layoutControl2;
            txtDescription.TabIndex = 14;
            txtDescription.Tag = "Description";
            txtDescription.UseOptimizedRendering = true;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemName, itemID, itemDescription, itemLcdMessage, itemKeypadShortcut });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(450, 195);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // itemName
            // 
            itemName.AppearanceItemCaption.Options.UseFont = true;
            itemName.Control = txtName;
            itemName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            itemName.CustomizationFormText = "Object Name:";
            itemName.Location = new System.Drawing.Point(0, 28);
            itemName.Name = "itemName";
            itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemName.Size = new System.Drawing.Size(450, 28);
            itemName.Text = "Name:";
            itemName.TextSize = new System.Drawing.Size(97, 13);
            // 
            // itemID
            // 
            itemID.AppearanceItemCaption.Options.UseFont = true;
            itemID.Control = txtID;
            itemID.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            itemID.CustomizationFormText = "ID:";
            itemID.Location = new System.Drawing.Point(0, 0);
            itemID.Name = "itemID";
            itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemID.Size = new System.Drawing.Size(450, 28);
            itemID.Text = "ID:";
            itemID.TextSize = new System.Drawing.Size(97, 13);
            // 
            // itemDescription
            // 
            itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            itemDescription.Control = txtDescription;
            itemDescription.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            itemDescription.CustomizationFormText = "Description:";
            itemDescription.Location = new System.Drawing.Point(0, 112);
            itemDescription.Name = "itemDescription";
            itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemDescription.Size = new System.Drawing.Size(450, 83);
            itemDescription.Text = "Description:";
            itemDescription.TextSize = new System.Drawing.Size(97, 13);
            // 
            // itemLcdMessage
            // 
            itemLcdMessage.Control = txtLcdMessage;
            itemLcdMessage.CustomizationFormText = "itemLcdMessage";
            itemLcdMessage.Location = new System.Drawing.Point(0, 56);
            itemLcdMessage.Name = "itemLcdMessage";
            itemLcdMessage.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemLcdMessage.Size = new System.Drawing.Size(450, 28);
            itemLcdMessage.Text = "itemLcdMessage";
            itemLcdMessage.TextSize = new System.Drawing.Size(97, 13);
            // 
            // cmbKeypadShortcut
            // 
            controlIdExtender.SetControlId(cmbKeypadShortcut, null);
            cmbKeypadShortcut.Location = new System.Drawing.Point(104, 88);
            cmbKeypadShortcut.Name = "cmbKeypadShortcut";
            cmbKeypadShortcut.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cmbKeypadShortcut.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Name", "Name") });
            cmbKeypadShortcut.Properties.DisplayMember = "Name";
            cmbKeypadShortcut.Properties.PopupSizeable = false;
            cmbKeypadShortcut.Properties.ShowHeader = false;
            cmbKeypadShortcut.Properties.TextEditStyle = TextEditStyles.Standard;
            cmbKeypadShortcut.Properties.ValueMember = "Value";
            cmbKeypadShortcut.Size = new System.Drawing.Size(342, 20);
            cmbKeypadShortcut.StyleController = layoutControl2;
            cmbKeypadShortcut.TabIndex = 18;
            cmbKeypadShortcut.Tag = "KeypadShortcut";
            // 
            // itemKeypadShortcut
            // 
            itemKeypadShortcut.Control = cmbKeypadShortcut;
            itemKeypadShortcut.CustomizationFormText = "itemKeypadShortcut";
            itemKeypadShortcut.Location = new System.Drawing.Point(0, 84);
            itemKeypadShortcut.Name = "itemKeypadShortcut";
            itemKeypadShortcut.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemKeypadShortcut.Size = new System.Drawing.Size(450, 28);
            itemKeypadShortcut.Text = "itemKeypadShortcut";
            itemKeypadShortcut.TextSize = new System.Drawing.Size(97, 13);
            // 
            // PerimeterZoneEditView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Controls.Add(layoutControl2);
            Name = "PerimeterZoneEditView";
            Size = new System.Drawing.Size(450, 243);
            Controls.SetChildIndex(layoutControlBase, 0);
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)layoutControlBase).EndInit();
            layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtLcdMessage.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtID.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemName).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemID).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemDescription).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemLcdMessage).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbKeypadShortcut.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemKeypadShortcut).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
