namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class VirtualTerminalFunctionKeyDetailsControl
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        internal DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbKeyCode;
        private DevExpress.XtraLayout.LayoutControlItem itemKeyCode;
        private DevExpress.XtraLayout.LayoutControlItem itemFunction;
        public DevExpress.XtraEditors.LookUpEdit lueFunction;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.lueFunction = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbKeyCode = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemKeyCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFunction = new DevExpress.XtraLayout.LayoutControlItem();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueFunction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeyCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKeyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.lueFunction);
            this.layoutControl3.Controls.Add(this.cmbKeyCode);
            this.layoutControl3.Controls.Add(this.txtDescription);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(450, 165);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // lueFunction
            // 
            this.lueFunction.Location = new System.Drawing.Point(83, 54);
            this.lueFunction.Name = "lueFunction";
            this.lueFunction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueFunction.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndName", "CodeAndName")});
            this.lueFunction.Properties.DisplayMember = "CodeAndName";
            this.lueFunction.Properties.NullText = "";
            this.lueFunction.Properties.ShowHeader = false;
            this.lueFunction.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueFunction.Properties.ValueMember = "Code";
            this.lueFunction.Size = new System.Drawing.Size(360, 20);
            this.lueFunction.StyleController = this.layoutControl3;
            this.lueFunction.TabIndex = 17;
            this.lueFunction.Tag = "FunctionCode";
            // 
            // cmbKeyCode
            // 
            this.cmbKeyCode.Location = new System.Drawing.Point(83, 26);
            this.cmbKeyCode.Name = "cmbKeyCode";
            this.cmbKeyCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbKeyCode.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CmbOrderFunctionKeyPropertiesButtonClick);
            this.cmbKeyCode.Size = new System.Drawing.Size(360, 20);
            this.cmbKeyCode.StyleController = this.layoutControl3;
            this.cmbKeyCode.TabIndex = 16;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(83, 82);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(360, 76);
            this.txtDescription.StyleController = this.layoutControl3;
            this.txtDescription.TabIndex = 5;
            this.txtDescription.Tag = "Description";
            this.txtDescription.UseOptimizedRendering = true;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(450, 165);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDescription,
            this.itemKeyCode,
            this.itemFunction});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(450, 165);
            this.groupGeneral.Text = "groupGeneral";
            // 
            // itemDescription
            // 
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "itemDescription";
            this.itemDescription.Location = new System.Drawing.Point(0, 56);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(444, 84);
            this.itemDescription.Text = "itemDescription";
            this.itemDescription.TextSize = new System.Drawing.Size(73, 13);
            // 
            // itemKeyCode
            // 
            this.itemKeyCode.Control = this.cmbKeyCode;
            this.itemKeyCode.CustomizationFormText = "itemKeyCode";
            this.itemKeyCode.Location = new System.Drawing.Point(0, 0);
            this.itemKeyCode.Name = "itemKeyCode";
            this.itemKeyCode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemKeyCode.Size = new System.Drawing.Size(444, 28);
            this.itemKeyCode.Text = "itemKeyCode";
            this.itemKeyCode.TextSize = new System.Drawing.Size(73, 13);
            // 
            // itemFunction
            // 
            this.itemFunction.Control = this.lueFunction;
            this.itemFunction.CustomizationFormText = "itemFunction";
            this.itemFunction.Location = new System.Drawing.Point(0, 28);
            this.itemFunction.Name = "itemFunction";
            this.itemFunction.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFunction.Size = new System.Drawing.Size(444, 28);
            this.itemFunction.Text = "itemFunction";
            this.itemFunction.TextSize = new System.Drawing.Size(73, 13);
            // 
            // welcomeWizardPage1
            // 
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            this.welcomeWizardPage1.Size = new System.Drawing.Size(0, 0);
            // 
            // Root
            // 
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(180, 120);
            this.Root.Text = "Root";
            // 
            // VirtualTerminalFunctionKeyDetailsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl3);
            this.Name = "VirtualTerminalFunctionKeyDetailsControl";
            this.Size = new System.Drawing.Size(450, 165);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueFunction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeyCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKeyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
