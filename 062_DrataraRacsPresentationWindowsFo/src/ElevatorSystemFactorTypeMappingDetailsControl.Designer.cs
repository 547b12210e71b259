namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class ElevatorSystemFactorTypeMappingDetailsControl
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lueVirtualControllerID = new DevExpress.XtraEditors.LookUpEdit();
            this.lueElevatorSystemFactorTypeID = new DevExpress.XtraEditors.LookUpEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.lueCredentialAuthenticationFactorTypeID = new DevExpress.XtraEditors.LookUpEdit();
            this.chkFixedFactorValueLength = new DevExpress.XtraEditors.CheckEdit();
            this.lueFactorValueCompleteOrder = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbFactorValueLength = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemElevatorSystemFactorTypeID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemVirtualControllerID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCredentialAuthenticationFactorTypeID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFixedFactorValueLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFactorValueLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFactorValueCompleteOrder = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueVirtualControllerID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueElevatorSystemFactorTypeID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCredentialAuthenticationFactorTypeID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFixedFactorValueLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFactorValueCompleteOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFactorValueLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemElevatorSystemFactorTypeID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemVirtualControllerID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCredentialAuthenticationFactorTypeID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFixedFactorValueLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFactorValueLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFactorValueCompleteOrder)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lueVirtualControllerID);
            this.layoutControl1.Controls.Add(this.lueElevatorSystemFactorTypeID);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.Controls.Add(this.lueCredentialAuthenticationFactorTypeID);
            this.layoutControl1.Controls.Add(this.chkFixedFactorValueLength);
            this.layoutControl1.Controls.Add(this.lueFactorValueCompleteOrder);
            this.layoutControl1.Controls.Add(this.cmbFactorValueLength);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.IsReadOnly = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(442, 355);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lueVirtualControllerID
            // 
            this.lueVirtualControllerID.Location = new System.Drawing.Point(224, 56);
            this.lueVirtualControllerID.Name = "lueVirtualControllerID";
            this.lueVirtualControllerID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueVirtualControllerID.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lueVirtualControllerID.Properties.DisplayMember = "Name";
            this.lueVirtualControllerID.Properties.NullText = "";
            this.lueVirtualControllerID.Properties.ValueMember = "ID";
            this.lueVirtualControllerID.Size = new System.Drawing.Size(211, 20);
            this.lueVirtualControllerID.StyleController = this.layoutControl1;
            this.lueVirtualControllerID.TabIndex = 17;
            this.lueVirtualControllerID.Tag = "VirtualControllerID";
            // 
            // lueElevatorSystemFactorTypeID
            // 
            this.lueElevatorSystemFactorTypeID.Location = new System.Drawing.Point(224, 112);
            this.lueElevatorSystemFactorTypeID.Name = "lueElevatorSystemFactorTypeID";
            this.lueElevatorSystemFactorTypeID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueElevatorSystemFactorTypeID.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lueElevatorSystemFactorTypeID.Properties.DisplayMember = "Name";
            this.lueElevatorSystemFactorTypeID.Properties.NullText = "";
            this.lueElevatorSystemFactorTypeID.Properties.ValueMember = "ID";
            this.lueElevatorSystemFactorTypeID.Size = new System.Drawing.Size(211, 20);
            this.lueElevatorSystemFactorTypeID.StyleController = this.layoutControl1;
            this.lueElevatorSystemFactorTypeID.TabIndex = 11;
            this.lueElevatorSystemFactorTypeID.Tag = "ElevatorSystemFactorTypeID";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(224, 222);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(211, 126);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 13;
            this.txtDescription.Tag = "Description";
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(224, 28);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(211, 20);
            this.txtID.StyleController = this.layoutControl1;
            this.txtID.TabIndex = 4;
            // 
            // lueCredentialAuthenticationFactorTypeID
            // 
            this.lueCredentialAuthenticationFactorTypeID.Location = new System.Drawing.Point(224, 84);
            this.lueCredentialAuthenticationFactorTypeID.Name = "lueCredentialAuthenticationFactorTypeID";
            this.lueCredentialAuthenticationFactorTypeID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCredentialAuthenticationFactorTypeID.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lueCredentialAuthenticationFactorTypeID.Properties.DisplayMember = "Name";
            this.lueCredentialAuthenticationFactorTypeID.Properties.NullText = "";
            this.lueCredentialAuthenticationFactorTypeID.Properties.ValueMember = "ID";
            this.lueCredentialAuthenticationFactorTypeID.Size = new System.Drawing.Size(211, 20);
            this.lueCredentialAuthenticationFactorTypeID.StyleController = this.layoutControl1;
            this.lueCredentialAuthenticationFactorTypeID.TabIndex = 14;
            this.lueCredentialAuthenticationFactorTypeID.Tag = "CredentialAuthenticationFactorTypeID";
            // 
            // chkFixedFactorValueLength
            // 
            this.chkFixedFactorValueLength.Location = new System.Drawing.Point(224, 140);
            this.chkFixedFactorValueLength.Name = "chkFixedFactorValueLength";
            this.chkFixedFactorValueLength.Properties.Caption = "";
            this.chkFixedFactorValueLength.Size = new System.Drawing.Size(211, 18);
            this.chkFixedFactorValueLength.StyleController = this.layoutControl1;
            this.chkFixedFactorValueLength.TabIndex = 18;
            // 
            // lueFactorValueCompleteOrder
            // 
            this.lueFactorValueCompleteOrder.Location = new System.Drawing.Point(224, 194);
            this.lueFactorValueCompleteOrder.Name = "lueFactorValueCompleteOrder";
            this.lueFactorValueCompleteOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueFactorValueCompleteOrder.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lueFactorValueCompleteOrder.Properties.DisplayMember = "Name";
            this.lueFactorValueCompleteOrder.Properties.NullText = "";
            this.lueFactorValueCompleteOrder.Properties.ValueMember = "ListID";
            this.lueFactorValueCompleteOrder.Size = new System.Drawing.Size(211, 20);
            this.lueFactorValueCompleteOrder.StyleController = this.layoutControl1;
            this.lueFactorValueCompleteOrder.TabIndex = 12;
            // 
            // cmbFactorValueLength
            // 
            this.cmbFactorValueLength.Location = new System.Drawing.Point(224, 166);
            this.cmbFactorValueLength.Name = "cmbFactorValueLength";
            this.cmbFactorValueLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFactorValueLength.Properties.PopupSizeable = true;
            this.cmbFactorValueLength.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbFactorValueLength.Size = new System.Drawing.Size(211, 20);
            this.cmbFactorValueLength.StyleController = this.layoutControl1;
            this.cmbFactorValueLength.TabIndex = 15;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(442, 355);
            this.Root.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemID,
            this.itemDescription,
            this.itemElevatorSystemFactorTypeID,
            this.itemVirtualControllerID,
            this.itemCredentialAuthenticationFactorTypeID,
            this.itemFixedFactorValueLength,
            this.itemFactorValueLength,
            this.itemFactorValueCompleteOrder});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(442, 355);
            // 
            // itemID
            // 
            this.itemID.Control = this.txtID;
            this.itemID.Location = new System.Drawing.Point(0, 0);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(436, 28);
            this.itemID.TextSize = new System.Drawing.Size(205, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.Location = new System.Drawing.Point(0, 194);
            this.itemDescription.MinSize = new System.Drawing.Size(103, 68);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(436, 134);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.TextSize = new System.Drawing.Size(205, 13);
            // 
            // itemElevatorSystemFactorTypeID
            // 
            this.itemElevatorSystemFactorTypeID.Control = this.lueElevatorSystemFactorTypeID;
            this.itemElevatorSystemFactorTypeID.Location = new System.Drawing.Point(0, 84);
            this.itemElevatorSystemFactorTypeID.Name = "itemElevatorSystemFactorTypeID";
            this.itemElevatorSystemFactorTypeID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemElevatorSystemFactorTypeID.Size = new System.Drawing.Size(436, 28);
            this.itemElevatorSystemFactorTypeID.TextSize = new System.Drawing.Size(205, 13);
            // 
            // itemVirtualControllerID
            // 
            this.itemVirtualControllerID.Control = this.lueVirtualControllerID;
            this.itemVirtualControllerID.Location = new System.Drawing.Point(0, 28);
            this.itemVirtualControllerID.Name = "itemVirtualControllerID";
            this.itemVirtualControllerID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemVirtualControllerID.Size = new System.Drawing.Size(436, 28);
            this.itemVirtualControllerID.TextSize = new System.Drawing.Size(205, 13);
            // 
            // itemCredentialAuthenticationFactorTypeID
            // 
            this.itemCredentialAuthenticationFactorTypeID.Control = this.lueCredentialAuthenticationFactorTypeID;
            this.itemCredentialAuthenticationFactorTypeID.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemCredentialAuthenticationFactorTypeID.Location = new System.Drawing.Point(0, 56);
            this.itemCredentialAuthenticationFactorTypeID.Name = "itemCredentialAuthenticationFactorTypeID";
            this.itemCredentialAuthenticationFactorTypeID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCredentialAuthenticationFactorTypeID.Size = new System.Drawing.Size(436, 28);
            this.itemCredentialAuthenticationFactorTypeID.TextSize = new System.Drawing.Size(205, 13);
            // 
            // itemFixedFactorValueLength
            // 
            this.itemFixedFactorValueLength.Control = this.chkFixedFactorValueLength;
            this.itemFixedFactorValueLength.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemFixedFactorValueLength.CustomizationFormText = "itemAutoDetectNat";
            this.itemFixedFactorValueLength.Location = new System.Drawing.Point(0, 112);
            this.itemFixedFactorValueLength.Name = "itemFixedFactorValueLength";
            this.itemFixedFactorValueLength.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFixedFactorValueLength.Size = new System.Drawing.Size(436, 26);
            this.itemFixedFactorValueLength.Text = "itemAutoDetectNat";
            this.itemFixedFactorValueLength.TextSize = new System.Drawing.Size(205, 13);
            // 
            // itemFactorValueLength
            // 
            this.itemFactorValueLength.Control = this.cmbFactorValueLength;
            this.itemFactorValueLength.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemFactorValueLength.Location = new System.Drawing.Point(0, 138);
            this.itemFactorValueLength.Name = "itemFactorValueLength";
            this.itemFactorValueLength.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFactorValueLength.Size = new System.Drawing.Size(436, 28);
            this.itemFactorValueLength.TextSize = new System.Drawing.Size(205, 13);
            // 
            // itemFactorValueCompleteOrder
            // 
            this.itemFactorValueCompleteOrder.Control = this.lueFactorValueCompleteOrder;
            this.itemFactorValueCompleteOrder.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemFactorValueCompleteOrder.Location = new System.Drawing.Point(0, 166);
            this.itemFactorValueCompleteOrder.Name = "itemFactorValueCompleteOrder";
            this.itemFactorValueCompleteOrder.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFactorValueCompleteOrder.Size = new System.Drawing.Size(436, 28);
            this.itemFactorValueCompleteOrder.TextSize = new System.Drawing.Size(205, 13);
            // 
            // ElevatorSystemFactorTypeMappingDetailsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ElevatorSystemFactorTypeMappingDetailsControl";
            this.Size = new System.Drawing.Size(442, 355);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueVirtualControllerID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueElevatorSystemFactorTypeID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCredentialAuthenticationFactorTypeID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFixedFactorValueLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFactorValueCompleteOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFactorValueLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemElevatorSystemFactorTypeID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemVirtualControllerID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCredentialAuthenticationFactorTypeID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFixedFactorValueLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFactorValueLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFactorValueCompleteOrder)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        internal DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem itemID;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraEditors.LookUpEdit lueElevatorSystemFactorTypeID;
        private DevExpress.XtraLayout.LayoutControlItem itemElevatorSystemFactorTypeID;
        private DevExpress.XtraEditors.LookUpEdit lueVirtualControllerID;
        private DevExpress.XtraLayout.LayoutControlItem itemVirtualControllerID;
        private DevExpress.XtraEditors.LookUpEdit lueCredentialAuthenticationFactorTypeID;
        private DevExpress.XtraLayout.LayoutControlItem itemCredentialAuthenticationFactorTypeID;
        private DevExpress.XtraEditors.CheckEdit chkFixedFactorValueLength;
        private DevExpress.XtraLayout.LayoutControlItem itemFixedFactorValueLength;
        private DevExpress.XtraEditors.LookUpEdit lueFactorValueCompleteOrder;
        private DevExpress.XtraLayout.LayoutControlItem itemFactorValueLength;
        private DevExpress.XtraLayout.LayoutControlItem itemFactorValueCompleteOrder;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFactorValueLength;
    }
}
