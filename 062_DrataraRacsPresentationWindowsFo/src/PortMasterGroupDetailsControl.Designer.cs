using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public partial class PortMasterGroupDetailsControl
    {
        #region "fields"
        private IContainer components;
        private LayoutControl layoutControl2;
        internal TextEdit txtPortName;
        internal MemoEdit txtDescription;
        private LayoutControlGroup layoutControlGroup1;
        internal TextEdit txtID;
        internal TextEdit txtName;
        private LayoutControlItem itemID;
        private LayoutControlItem itemDescription;
        private LayoutControlItem itemName;
        private LayoutControlItem itemPortName;
        private LayoutControlGroup groupGeneral;
        #endregion

        #region "dispose"
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region "components"
        private void InitializeComponent()
        {
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            txtName = new TextEdit();
            txtID = new TextEdit();
            txtPortName = new TextEdit();
            txtDescription = new MemoEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            groupGeneral = new LayoutControlGroup();
            itemID = new LayoutControlItem();
            itemName = new LayoutControlItem();
            itemPortName = new LayoutControlItem();
            itemDescription = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtID.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPortName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupGeneral).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemID).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemPortName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemDescription).BeginInit();
            SuspendLayout();
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(txtName);
            layoutControl2.Controls.Add(txtID);
            layoutControl2.Controls.Add(txtPortName);
            layoutControl2.Controls.Add(txtDescription);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new Point(0, 0);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.OptionsItemText.TextAlignMode = TextAlignMode.AlignInGroups;
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new Size(334, 170);
            layoutControl2.TabIndex = 1;
            layoutControl2.Text = "layoutControl2";
            // 
            // txtName
            // 
            txtName.Location = new Point(80, 56);
            txtName.Name = "txtName";
            txtName.Size = new Size(247, 20);
            txtName.StyleController = layoutControl2;
            txtName.TabIndex = 21;
            txtName.Tag = "Name";
            // 
            // txtID
            // 
            txtID.Location = new Point(80, 28);
            txtID.Name = "txtID";
            txtID.Properties.ReadOnly = true;
            txtID.Size = new Size(247, 20);
            txtID.StyleController = layoutControl2;
            txtID.TabIndex = 20;
            // 
            // txtPortName
            // 
            txtPortName.Location = new Point(80, 84);
            txtPortName.Name = "txtPortName";
            txtPortName.Size = new Size(247, 20);
            txtPortName.StyleController = layoutControl2;
            txtPortName.TabIndex = 16;
            txtPortName.Tag = "PortName";
            // 
            // txtDescription
            // 
            txtDescription.Location = new Point(80, 112);
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new Size(247, 51);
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
            layoutControlGroup1.Size = new Size(334, 170);
            layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemID, itemName, itemPortName, itemDescription });
            groupGeneral.Location = new Point(0, 0);
            groupGeneral.Name = "groupGeneral";
            groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            groupGeneral.Size = new Size(334, 170);
            // 
            // itemID
            // 
            itemID.Control = txtID;
            itemID.CustomizationFormText = "ID:";
            itemID.Location = new Point(0, 0);
            itemID.Name = "itemID";
            itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemID.Size = new Size(328, 28);
            itemID.Text = "ID:";
            itemID.TextSize = new Size(61, 13);
            // 
            // itemName
            // 
            itemName.Control = txtName;
            itemName.Location = new Point(0, 28);
            itemName.Name = "itemName";
            itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemName.Size = new Size(328, 28);
            itemName.Text = "Name:";
            itemName.TextSize = new Size(61, 13);
            // 
            // itemPortName
            // 
            itemPortName.AppearanceItemCaption.Options.UseFont = true;
            itemPortName.Control = txtPortName;
            itemPortName.CustomizationFormText = "PORT Name:";
            itemPortName.Location = new Point(0, 56);
            itemPortName.Name = "itemPortName";
            itemPortName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemPortName.Size = new Size(328, 28);
            itemPortName.Text = "PORT Name:";
            itemPortName.TextSize = new Size(61, 13);
            // 
            // itemDescription
            // 
            itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            itemDescription.AppearanceItemCaption.TextOptions.VAlignment = VertAlignment.Top;
            itemDescription.Control = txtDescription;
            itemDescription.CustomizationFormText = "Description:";
            itemDescription.Location = new Point(0, 84);
            itemDescription.Name = "itemDescription";
            itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemDescription.Size = new Size(328, 59);
            itemDescription.Text = "Description:";
            itemDescription.TextSize = new Size(61, 13);
            // 
            // PortMasterGroupDetailsControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl2);
            Name = "PortMasterGroupDetailsControl";
            Size = new Size(334, 170);
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtID.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPortName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupGeneral).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemID).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemName).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemPortName).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemDescription).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
