namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class KoneGroupControllerGroupDetailsControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEnableRCGIFInterface = new DevExpress.XtraEditors.CheckEdit();
            this.checkEnableGCACInterface = new DevExpress.XtraEditors.CheckEdit();
            this.lueRemoteCallGivingCommunicationPort = new DevExpress.XtraEditors.LookUpEdit();
            this.gridControlControllers = new DevExpress.XtraGrid.GridControl();
            this.gridViewControllers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.lueGroupControllerPort = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupControllers = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.leftGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupRCGIFInterface = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemRemoteCallGivingCommunicationPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupGCACInterface = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemGroupControllerPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupProperties = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnableRCGIFInterface.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnableGCACInterface.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueRemoteCallGivingCommunicationPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlControllers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewControllers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroupControllerPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControllers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRCGIFInterface)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRemoteCallGivingCommunicationPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGCACInterface)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroupControllerPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.checkEnableRCGIFInterface);
            this.layoutControl2.Controls.Add(this.checkEnableGCACInterface);
            this.layoutControl2.Controls.Add(this.lueRemoteCallGivingCommunicationPort);
            this.layoutControl2.Controls.Add(this.gridControlControllers);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtID);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.lueGroupControllerPort);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1154, 158, 650, 400);
            this.layoutControl2.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(450, 543);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // checkEnableRCGIFInterface
            // 
            this.checkEnableRCGIFInterface.Location = new System.Drawing.Point(9, 276);
            this.checkEnableRCGIFInterface.Name = "checkEnableRCGIFInterface";
            this.checkEnableRCGIFInterface.Properties.Caption = "Enable interface";
            this.checkEnableRCGIFInterface.Size = new System.Drawing.Size(432, 18);
            this.checkEnableRCGIFInterface.StyleController = this.layoutControl2;
            this.checkEnableRCGIFInterface.TabIndex = 52;
            this.checkEnableRCGIFInterface.CheckedChanged += new System.EventHandler(this.CheckEnableRCGIFInterface_CheckedChanged);
            // 
            // checkEnableGCACInterface
            // 
            this.checkEnableGCACInterface.Location = new System.Drawing.Point(9, 191);
            this.checkEnableGCACInterface.Name = "checkEnableGCACInterface";
            this.checkEnableGCACInterface.Properties.Caption = "Enable interface";
            this.checkEnableGCACInterface.Size = new System.Drawing.Size(432, 18);
            this.checkEnableGCACInterface.StyleController = this.layoutControl2;
            this.checkEnableGCACInterface.TabIndex = 51;
            this.checkEnableGCACInterface.CheckedChanged += new System.EventHandler(this.CheckEnableGCACInterface_CheckedChanged);
            // 
            // lueRemoteCallGivingCommunicationPort
            // 
            this.lueRemoteCallGivingCommunicationPort.Enabled = false;
            this.lueRemoteCallGivingCommunicationPort.Location = new System.Drawing.Point(116, 302);
            this.lueRemoteCallGivingCommunicationPort.Name = "lueRemoteCallGivingCommunicationPort";
            this.lueRemoteCallGivingCommunicationPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueRemoteCallGivingCommunicationPort.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description")});
            this.lueRemoteCallGivingCommunicationPort.Properties.DisplayMember = "Description";
            this.lueRemoteCallGivingCommunicationPort.Properties.NullText = "";
            this.lueRemoteCallGivingCommunicationPort.Properties.ShowHeader = false;
            this.lueRemoteCallGivingCommunicationPort.Properties.ValueMember = "Value";
            this.lueRemoteCallGivingCommunicationPort.Size = new System.Drawing.Size(325, 20);
            this.lueRemoteCallGivingCommunicationPort.StyleController = this.layoutControl2;
            this.lueRemoteCallGivingCommunicationPort.TabIndex = 50;
            this.lueRemoteCallGivingCommunicationPort.Tag = "RemoteCallGivingCommunicationPort";
            // 
            // gridControlControllers
            // 
            this.gridControlControllers.Location = new System.Drawing.Point(5, 357);
            this.gridControlControllers.MainView = this.gridViewControllers;
            this.gridControlControllers.Name = "gridControlControllers";
            this.gridControlControllers.Size = new System.Drawing.Size(440, 181);
            this.gridControlControllers.TabIndex = 24;
            this.gridControlControllers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewControllers});
            // 
            // gridViewControllers
            // 
            this.gridViewControllers.GridControl = this.gridControlControllers;
            this.gridViewControllers.Name = "gridViewControllers";
            this.gridViewControllers.OptionsView.ShowGroupPanel = false;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(76, 56);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(367, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 21;
            this.txtName.Tag = "Name";
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(76, 28);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(367, 20);
            this.txtID.StyleController = this.layoutControl2;
            this.txtID.TabIndex = 20;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(76, 84);
            this.txtDescription.MinimumSize = new System.Drawing.Size(0, 70);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(367, 70);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 15;
            this.txtDescription.Tag = "Description";
            // 
            // lueGroupControllerPort
            // 
            this.lueGroupControllerPort.Enabled = false;
            this.lueGroupControllerPort.Location = new System.Drawing.Point(116, 217);
            this.lueGroupControllerPort.Name = "lueGroupControllerPort";
            this.lueGroupControllerPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueGroupControllerPort.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description")});
            this.lueGroupControllerPort.Properties.DisplayMember = "Description";
            this.lueGroupControllerPort.Properties.NullText = "";
            this.lueGroupControllerPort.Properties.ShowHeader = false;
            this.lueGroupControllerPort.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueGroupControllerPort.Properties.ValueMember = "Value";
            this.lueGroupControllerPort.Size = new System.Drawing.Size(325, 20);
            this.lueGroupControllerPort.StyleController = this.layoutControl2;
            this.lueGroupControllerPort.TabIndex = 49;
            this.lueGroupControllerPort.Tag = "GroupControllerCommunicationPort";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupControllers,
            this.leftGroup});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(450, 543);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupControllers
            // 
            this.groupControllers.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.groupControllers.Location = new System.Drawing.Point(0, 331);
            this.groupControllers.Name = "groupControllers";
            this.groupControllers.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupControllers.Size = new System.Drawing.Size(450, 212);
            this.groupControllers.Text = "Controllers";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlControllers;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(444, 185);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // leftGroup
            // 
            this.leftGroup.GroupBordersVisible = false;
            this.leftGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupRCGIFInterface,
            this.groupGCACInterface,
            this.groupProperties});
            this.leftGroup.Location = new System.Drawing.Point(0, 0);
            this.leftGroup.Name = "leftGroup";
            this.leftGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.leftGroup.Size = new System.Drawing.Size(450, 331);
            // 
            // groupRCGIFInterface
            // 
            this.groupRCGIFInterface.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.itemRemoteCallGivingCommunicationPort});
            this.groupRCGIFInterface.Location = new System.Drawing.Point(0, 246);
            this.groupRCGIFInterface.Name = "groupRCGIFInterface";
            this.groupRCGIFInterface.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupRCGIFInterface.Size = new System.Drawing.Size(450, 85);
            this.groupRCGIFInterface.Text = "RCGIF Interface";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.checkEnableRCGIFInterface;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem3.Size = new System.Drawing.Size(440, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // itemRemoteCallGivingCommunicationPort
            // 
            this.itemRemoteCallGivingCommunicationPort.Control = this.lueRemoteCallGivingCommunicationPort;
            this.itemRemoteCallGivingCommunicationPort.Location = new System.Drawing.Point(0, 26);
            this.itemRemoteCallGivingCommunicationPort.Name = "itemRemoteCallGivingCommunicationPort";
            this.itemRemoteCallGivingCommunicationPort.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRemoteCallGivingCommunicationPort.Size = new System.Drawing.Size(440, 28);
            this.itemRemoteCallGivingCommunicationPort.Text = "Communication port";
            this.itemRemoteCallGivingCommunicationPort.TextSize = new System.Drawing.Size(95, 13);
            // 
            // groupGCACInterface
            // 
            this.groupGCACInterface.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.itemGroupControllerPort});
            this.groupGCACInterface.Location = new System.Drawing.Point(0, 161);
            this.groupGCACInterface.Name = "groupGCACInterface";
            this.groupGCACInterface.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupGCACInterface.Size = new System.Drawing.Size(450, 85);
            this.groupGCACInterface.Text = "GCAC Interface";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.checkEnableGCACInterface;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem2.Size = new System.Drawing.Size(440, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // itemGroupControllerPort
            // 
            this.itemGroupControllerPort.Control = this.lueGroupControllerPort;
            this.itemGroupControllerPort.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemGroupControllerPort.CustomizationFormText = "itemKoneDopID";
            this.itemGroupControllerPort.Location = new System.Drawing.Point(0, 26);
            this.itemGroupControllerPort.Name = "itemGroupControllerPort";
            this.itemGroupControllerPort.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemGroupControllerPort.Size = new System.Drawing.Size(440, 28);
            this.itemGroupControllerPort.Text = "Communication port";
            this.itemGroupControllerPort.TextSize = new System.Drawing.Size(95, 13);
            // 
            // groupProperties
            // 
            this.groupProperties.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemID,
            this.itemName,
            this.itemDescription});
            this.groupProperties.Location = new System.Drawing.Point(0, 0);
            this.groupProperties.Name = "groupProperties";
            this.groupProperties.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupProperties.Size = new System.Drawing.Size(450, 161);
            this.groupProperties.Text = "Group Properties";
            // 
            // itemID
            // 
            this.itemID.Control = this.txtID;
            this.itemID.CustomizationFormText = "ID:";
            this.itemID.Location = new System.Drawing.Point(0, 0);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(444, 28);
            this.itemID.Text = "ID:";
            this.itemID.TextSize = new System.Drawing.Size(57, 13);
            // 
            // itemName
            // 
            this.itemName.Control = this.txtName;
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(444, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(57, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 56);
            this.itemDescription.MaxSize = new System.Drawing.Size(0, 78);
            this.itemDescription.MinSize = new System.Drawing.Size(87, 78);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(444, 78);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(57, 13);
            // 
            // KoneGroupControllerGroupDetailsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl2);
            this.Name = "KoneGroupControllerGroupDetailsControl";
            this.Size = new System.Drawing.Size(450, 543);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEnableRCGIFInterface.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnableGCACInterface.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueRemoteCallGivingCommunicationPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlControllers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewControllers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroupControllerPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControllers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRCGIFInterface)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRemoteCallGivingCommunicationPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGCACInterface)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroupControllerPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        internal DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        internal DevExpress.XtraEditors.TextEdit txtID;
        internal DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemID;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlGroup groupControllers;
        private DevExpress.XtraLayout.LayoutControlGroup groupProperties;
        private DevExpress.XtraGrid.GridControl gridControlControllers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewControllers;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem itemGroupControllerPort;
        internal DevExpress.XtraEditors.LookUpEdit lueGroupControllerPort;
        internal DevExpress.XtraEditors.LookUpEdit lueRemoteCallGivingCommunicationPort;
        private DevExpress.XtraLayout.LayoutControlItem itemRemoteCallGivingCommunicationPort;
        private DevExpress.XtraEditors.CheckEdit checkEnableRCGIFInterface;
        private DevExpress.XtraEditors.CheckEdit checkEnableGCACInterface;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup groupGCACInterface;
        private DevExpress.XtraLayout.LayoutControlGroup groupRCGIFInterface;
        private DevExpress.XtraLayout.LayoutControlGroup leftGroup;
    }
}
