namespace Dratara.Racs.Presentation.WindowsForms.Views;

partial class SynchronizedTransactionDetailsView
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
        this.txtObjectId = new DevExpress.XtraEditors.TextEdit();
        this.txtOperator = new DevExpress.XtraEditors.TextEdit();
        this.txtAddress = new DevExpress.XtraEditors.TextEdit();
        this.txtDetails = new DevExpress.XtraEditors.TextEdit();
        this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
        this.groupDetails = new DevExpress.XtraLayout.LayoutControlGroup();
        this.itemObjectType = new DevExpress.XtraLayout.LayoutControlItem();
        this.cmbObjectType = new DevExpress.XtraEditors.ImageComboBoxEdit();
        this.itemOperator = new DevExpress.XtraLayout.LayoutControlItem();
        this.itemStatus = new DevExpress.XtraLayout.LayoutControlItem();
        this.cmbStatus = new DevExpress.XtraEditors.ImageComboBoxEdit();
        this.itemDetails = new DevExpress.XtraLayout.LayoutControlItem();
        this.itemObjectId = new DevExpress.XtraLayout.LayoutControlItem();
        this.itemOperation = new DevExpress.XtraLayout.LayoutControlItem();
        this.cmbOperation = new DevExpress.XtraEditors.ImageComboBoxEdit();
        this.itemAddress = new DevExpress.XtraLayout.LayoutControlItem();
        this.itemDateSending = new DevExpress.XtraLayout.LayoutControlItem();
        this.dateSending = new DevExpress.XtraEditors.DateEdit();
        this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
        this.groupScript = new DevExpress.XtraLayout.LayoutControlGroup();
        this.itemScript = new DevExpress.XtraLayout.LayoutControlItem();
        this.txtScript = new DevExpress.XtraEditors.MemoEdit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
        this.layoutControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtObjectId.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtOperator.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDetails.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.groupDetails)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemObjectType)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbObjectType.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemOperator)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemStatus)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemDetails)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemObjectId)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemOperation)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbOperation.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemAddress)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemDateSending)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateSending.Properties.CalendarTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateSending.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.groupScript)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemScript)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtScript.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
        this.SuspendLayout();
        // 
        // layoutControl1
        // 
        this.layoutControl1.AllowCustomization = false;
        this.controlIdExtender.SetControlId(this.layoutControl1, null);
        this.layoutControl1.Controls.Add(this.dateSending);
        this.layoutControl1.Controls.Add(this.txtScript);
        this.layoutControl1.Controls.Add(this.txtDetails);
        this.layoutControl1.Controls.Add(this.txtAddress);
        this.layoutControl1.Controls.Add(this.txtObjectId);
        this.layoutControl1.Controls.Add(this.txtOperator);
        this.layoutControl1.Controls.Add(this.cmbObjectType);
        this.layoutControl1.Controls.Add(this.cmbStatus);
        this.layoutControl1.Controls.Add(this.cmbOperation);
        this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
        this.layoutControl1.Size = new System.Drawing.Size(590, 292);
        this.layoutControl1.Controls.SetChildIndex(this.cmbOperation, 0);
        this.layoutControl1.Controls.SetChildIndex(this.cmbStatus, 0);
        this.layoutControl1.Controls.SetChildIndex(this.cmbObjectType, 0);
        this.layoutControl1.Controls.SetChildIndex(this.txtOperator, 0);
        this.layoutControl1.Controls.SetChildIndex(this.txtObjectId, 0);
        this.layoutControl1.Controls.SetChildIndex(this.txtAddress, 0);
        this.layoutControl1.Controls.SetChildIndex(this.txtDetails, 0);
        this.layoutControl1.Controls.SetChildIndex(this.txtScript, 0);
        this.layoutControl1.Controls.SetChildIndex(this.dateSending, 0);
        this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
        // 
        // layoutControlGroup1
        // 
        this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.tabbedControlGroup1});
        this.layoutControlGroup1.Size = new System.Drawing.Size(590, 292);
        // 
        // DetailControlToolbar
        // 
        this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
        // 
        // lblError
        // 
        this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
        this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
        this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // txtObjectId
        // 
        this.controlIdExtender.SetControlId(this.txtObjectId, null);
        this.txtObjectId.Location = new System.Drawing.Point(370, 62);
        this.txtObjectId.Name = "txtObjectId";
        this.txtObjectId.Size = new System.Drawing.Size(211, 20);
        this.txtObjectId.StyleController = this.layoutControl1;
        this.txtObjectId.TabIndex = 5;
        // 
        // txtOperator
        // 
        this.controlIdExtender.SetControlId(this.txtOperator, null);
        this.txtOperator.Location = new System.Drawing.Point(80, 90);
        this.txtOperator.Name = "txtOperator";
        this.txtOperator.Size = new System.Drawing.Size(211, 20);
        this.txtOperator.StyleController = this.layoutControl1;
        this.txtOperator.TabIndex = 6;
        // 
        // txtAddress
        // 
        this.controlIdExtender.SetControlId(this.txtAddress, null);
        this.txtAddress.Location = new System.Drawing.Point(370, 118);
        this.txtAddress.Name = "txtAddress";
        this.txtAddress.Size = new System.Drawing.Size(211, 20);
        this.txtAddress.StyleController = this.layoutControl1;
        this.txtAddress.TabIndex = 9;
        // 
        // txtDetails
        // 
        this.controlIdExtender.SetControlId(this.txtDetails, null);
        this.txtDetails.Location = new System.Drawing.Point(80, 146);
        this.txtDetails.Name = "txtDetails";
        this.txtDetails.Size = new System.Drawing.Size(501, 20);
        this.txtDetails.StyleController = this.layoutControl1;
        this.txtDetails.TabIndex = 10;
        // 
        // tabbedControlGroup1
        // 
        this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
        this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 31);
        this.tabbedControlGroup1.Name = "tabbedControlGroup1";
        this.tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
        this.tabbedControlGroup1.SelectedTabPage = this.groupDetails;
        this.tabbedControlGroup1.SelectedTabPageIndex = 0;
        this.tabbedControlGroup1.Size = new System.Drawing.Size(590, 261);
        this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.groupDetails,
        this.groupScript});
        this.tabbedControlGroup1.Text = "tabbedControlGroup1";
        // 
        // groupDetails
        // 
        this.groupDetails.CustomizationFormText = "Details";
        this.groupDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.itemObjectType,
        this.itemOperator,
        this.itemStatus,
        this.itemDetails,
        this.itemObjectId,
        this.itemOperation,
        this.itemAddress,
        this.itemDateSending,
        this.emptySpaceItem1,
        this.emptySpaceItem2});
        this.groupDetails.Location = new System.Drawing.Point(0, 0);
        this.groupDetails.Name = "groupDetails";
        this.groupDetails.Size = new System.Drawing.Size(580, 229);
        this.groupDetails.Text = "Details";
        // 
        // itemObjectType
        // 
        this.itemObjectType.Control = this.cmbObjectType;
        this.itemObjectType.CustomizationFormText = "Object type:";
        this.itemObjectType.Location = new System.Drawing.Point(0, 0);
        this.itemObjectType.Name = "itemObjectType";
        this.itemObjectType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        this.itemObjectType.Size = new System.Drawing.Size(290, 28);
        this.itemObjectType.Text = "Object type:";
        this.itemObjectType.TextSize = new System.Drawing.Size(67, 13);
        // 
        // cmbObjectType
        // 
        this.controlIdExtender.SetControlId(this.cmbObjectType, null);
        this.cmbObjectType.Location = new System.Drawing.Point(80, 62);
        this.cmbObjectType.Name = "cmbObjectType";
        this.cmbObjectType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
        this.cmbObjectType.Size = new System.Drawing.Size(211, 20);
        this.cmbObjectType.StyleController = this.layoutControl1;
        this.cmbObjectType.TabIndex = 4;
        // 
        // itemOperator
        // 
        this.itemOperator.Control = this.txtOperator;
        this.itemOperator.CustomizationFormText = "Operator:";
        this.itemOperator.Location = new System.Drawing.Point(0, 28);
        this.itemOperator.Name = "itemOperator";
        this.itemOperator.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        this.itemOperator.Size = new System.Drawing.Size(290, 28);
        this.itemOperator.Text = "Operator:";
        this.itemOperator.TextSize = new System.Drawing.Size(67, 13);
        // 
        // itemStatus
        // 
        this.itemStatus.Control = this.cmbStatus;
        this.itemStatus.CustomizationFormText = "Status:";
        this.itemStatus.Location = new System.Drawing.Point(0, 56);
        this.itemStatus.Name = "itemStatus";
        this.itemStatus.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        this.itemStatus.Size = new System.Drawing.Size(290, 28);
        this.itemStatus.Text = "Status:";
        this.itemStatus.TextSize = new System.Drawing.Size(67, 13);
        // 
        // cmbStatus
        // 
        this.controlIdExtender.SetControlId(this.cmbStatus, null);
        this.cmbStatus.Location = new System.Drawing.Point(80, 118);
        this.cmbStatus.Name = "cmbStatus";
        this.cmbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
        this.cmbStatus.Size = new System.Drawing.Size(211, 20);
        this.cmbStatus.StyleController = this.layoutControl1;
        this.cmbStatus.TabIndex = 8;
        // 
        // itemDetails
        // 
        this.itemDetails.Control = this.txtDetails;
        this.itemDetails.CustomizationFormText = "Details:";
        this.itemDetails.Location = new System.Drawing.Point(0, 84);
        this.itemDetails.Name = "itemDetails";
        this.itemDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        this.itemDetails.Size = new System.Drawing.Size(580, 28);
        this.itemDetails.Text = "Details:";
        this.itemDetails.TextSize = new System.Drawing.Size(67, 13);
        // 
        // itemObjectId
        // 
        this.itemObjectId.Control = this.txtObjectId;
        this.itemObjectId.CustomizationFormText = "Object ID:";
        this.itemObjectId.Location = new System.Drawing.Point(290, 0);
        this.itemObjectId.Name = "itemObjectId";
        this.itemObjectId.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        this.itemObjectId.Size = new System.Drawing.Size(290, 28);
        this.itemObjectId.Text = "Object ID:";
        this.itemObjectId.TextSize = new System.Drawing.Size(67, 13);
        // 
        // itemOperation
        // 
        this.itemOperation.Control = this.cmbOperation;
        this.itemOperation.CustomizationFormText = "Operation:";
        this.itemOperation.Location = new System.Drawing.Point(290, 28);
        this.itemOperation.Name = "itemOperation";
        this.itemOperation.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        this.itemOperation.Size = new System.Drawing.Size(290, 28);
        this.itemOperation.Text = "Operation:";
        this.itemOperation.TextSize = new System.Drawing.Size(67, 13);
        // 
        // cmbOperation
        // 
        this.controlIdExtender.SetControlId(this.cmbOperation, null);
        this.cmbOperation.Location = new System.Drawing.Point(370, 90);
        this.cmbOperation.Name = "cmbOperation";
        this.cmbOperation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
        this.cmbOperation.Size = new System.Drawing.Size(211, 20);
        this.cmbOperation.StyleController = this.layoutControl1;
        this.cmbOperation.TabIndex = 7;
        // 
        // itemAddress
        // 
        this.itemAddress.Control = this.txtAddress;
        this.itemAddress.CustomizationFormText = "Address:";
        this.itemAddress.Location = new System.Drawing.Point(290, 56);
        this.itemAddress.Name = "itemAddress";
        this.itemAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        this.itemAddress.Size = new System.Drawing.Size(290, 28);
        this.itemAddress.Text = "Address:";
        this.itemAddress.TextSize = new System.Drawing.Size(67, 13);
        // 
        // itemDateSending
        // 
        this.itemDateSending.Control = this.dateSending;
        this.itemDateSending.CustomizationFormText = "Sending date:";
        this.itemDateSending.Location = new System.Drawing.Point(0, 112);
        this.itemDateSending.Name = "itemDateSending";
        this.itemDateSending.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        this.itemDateSending.Size = new System.Drawing.Size(290, 28);
        this.itemDateSending.Text = "Sending date:";
        this.itemDateSending.TextSize = new System.Drawing.Size(67, 13);
        // 
        // dateSending
        // 
        this.controlIdExtender.SetControlId(this.dateSending, null);
        this.dateSending.EditValue = null;
        this.dateSending.Location = new System.Drawing.Point(80, 174);
        this.dateSending.Name = "dateSending";
        this.dateSending.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
        this.dateSending.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateSending.Properties.Mask.EditMask = "G";
        this.dateSending.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.dateSending.Size = new System.Drawing.Size(211, 20);
        this.dateSending.StyleController = this.layoutControl1;
        this.dateSending.TabIndex = 12;
        // 
        // emptySpaceItem2
        // 
        this.emptySpaceItem2.AllowHotTrack = false;
        this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
        this.emptySpaceItem2.Location = new System.Drawing.Point(0, 140);
        this.emptySpaceItem2.Name = "emptySpaceItem2";
        this.emptySpaceItem2.Size = new System.Drawing.Size(580, 89);
        this.emptySpaceItem2.Text = "emptySpaceItem2";
        this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
        // 
        // groupScript
        // 
        this.groupScript.CustomizationFormText = "Script";
        this.groupScript.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.itemScript});
        this.groupScript.Location = new System.Drawing.Point(0, 0);
        this.groupScript.Name = "groupScript";
        this.groupScript.Size = new System.Drawing.Size(580, 229);
        this.groupScript.Text = "Script";
        // 
        // itemScript
        // 
        this.itemScript.Control = this.txtScript;
        this.itemScript.CustomizationFormText = "layoutControlItem8";
        this.itemScript.Location = new System.Drawing.Point(0, 0);
        this.itemScript.Name = "itemScript";
        this.itemScript.Size = new System.Drawing.Size(580, 229);
        this.itemScript.Text = "itemScript";
        this.itemScript.TextSize = new System.Drawing.Size(0, 0);
        this.itemScript.TextToControlDistance = 0;
        this.itemScript.TextVisible = false;
        // 
        // txtScript
        // 
        this.controlIdExtender.SetControlId(this.txtScript, null);
        this.txtScript.Location = new System.Drawing.Point(7, 60);
        this.txtScript.Name = "txtScript";
        this.txtScript.Size = new System.Drawing.Size(576, 225);
        this.txtScript.StyleController = this.layoutControl1;
        this.txtScript.TabIndex = 11;
        this.txtScript.UseOptimizedRendering = true;
        // 
        // emptySpaceItem1
        // 
        this.emptySpaceItem1.Location = new System.Drawing.Point(290, 112);
        this.emptySpaceItem1.Size = new System.Drawing.Size(290, 28);
        // 
        // SynchronizedTransactionDetailsView
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.controlIdExtender.SetControlId(this, null);
        this.Name = "SynchronizedTransactionDetailsView";
        this.Size = new System.Drawing.Size(594, 316);
        this.Load += new System.EventHandler(this.SynchronizedTransactionDetailControlLoad);
        ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
        this.layoutControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtObjectId.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtOperator.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDetails.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.groupDetails)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemObjectType)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbObjectType.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemOperator)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemStatus)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemDetails)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemObjectId)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemOperation)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbOperation.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemAddress)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemDateSending)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateSending.Properties.CalendarTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateSending.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.groupScript)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemScript)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtScript.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
        this.ResumeLayout(false);
    }

    #endregion

    private DevExpress.XtraEditors.DateEdit dateSending;
    private DevExpress.XtraEditors.MemoEdit txtScript;
    private DevExpress.XtraEditors.TextEdit txtDetails;
    private DevExpress.XtraEditors.TextEdit txtAddress;
    private DevExpress.XtraEditors.TextEdit txtObjectId;
    private DevExpress.XtraEditors.TextEdit txtOperator;
    private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
    private DevExpress.XtraLayout.LayoutControlGroup groupDetails;
    private DevExpress.XtraLayout.LayoutControlItem itemObjectType;
    private DevExpress.XtraLayout.LayoutControlItem itemOperator;
    private DevExpress.XtraLayout.LayoutControlItem itemStatus;
    private DevExpress.XtraLayout.LayoutControlItem itemDetails;
    private DevExpress.XtraLayout.LayoutControlItem itemObjectId;
    private DevExpress.XtraLayout.LayoutControlItem itemOperation;
    private DevExpress.XtraLayout.LayoutControlItem itemAddress;
    private DevExpress.XtraLayout.LayoutControlItem itemDateSending;
    private DevExpress.XtraLayout.LayoutControlGroup groupScript;
    private DevExpress.XtraLayout.LayoutControlItem itemScript;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    private DevExpress.XtraEditors.ImageComboBoxEdit cmbObjectType;
    private DevExpress.XtraEditors.ImageComboBoxEdit cmbStatus;
    private DevExpress.XtraEditors.ImageComboBoxEdit cmbOperation;
}
