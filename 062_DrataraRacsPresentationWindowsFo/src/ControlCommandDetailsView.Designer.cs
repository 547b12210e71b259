namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class ControlCommandDetailsView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraEditors.TextEdit txtFunctionLimit;
        private DevExpress.XtraEditors.CheckEdit checkMultifunctionControlCommand;
        private DevExpress.XtraEditors.TextEdit txtActivitySchedule;
        private DevExpress.XtraLayout.LayoutControlGroup groupAdditionalSettings;
        private DevExpress.XtraLayout.LayoutControlItem itemFunctionLimit;
        private DevExpress.XtraLayout.LayoutControlItem itemMultifunctionControlCommand;
        private DevExpress.XtraLayout.LayoutControlItem itemActivitySchedule;
        private DevExpress.XtraEditors.TextEdit txtUsedEvent;
        private DevExpress.XtraEditors.CheckEdit checkRegisterEventOnUsed;
        private DevExpress.XtraLayout.LayoutControlGroup groupEventLog;
        private DevExpress.XtraLayout.LayoutControlItem itemUsedEvent;
        private DevExpress.XtraLayout.LayoutControlItem itemRegisterEventOnUsed;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlCommandDetailsView));
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.txtActivitySchedule = new DevExpress.XtraEditors.TextEdit();
            this.itemActivitySchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkMultifunctionControlCommand = new DevExpress.XtraEditors.CheckEdit();
            this.itemMultifunctionControlCommand = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtFunctionLimit = new DevExpress.XtraEditors.TextEdit();
            this.itemFunctionLimit = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupAdditionalSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.txtUsedEvent = new DevExpress.XtraEditors.TextEdit();
            this.checkRegisterEventOnUsed = new DevExpress.XtraEditors.CheckEdit();
            this.groupEventLog = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemUsedEvent = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemRegisterEventOnUsed = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActivitySchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemActivitySchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMultifunctionControlCommand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMultifunctionControlCommand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFunctionLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunctionLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdditionalSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsedEvent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRegisterEventOnUsed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEventLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUsedEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRegisterEventOnUsed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.txtFunctionLimit);
            this.layoutControl1.Controls.Add(this.checkMultifunctionControlCommand);
            this.layoutControl1.Controls.Add(this.txtActivitySchedule);
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.txtUsedEvent);
            this.layoutControl1.Controls.Add(this.checkRegisterEventOnUsed);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(1060, 295);
            this.layoutControl1.Controls.SetChildIndex(this.checkRegisterEventOnUsed, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtUsedEvent, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDescription, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtActivitySchedule, 0);
            this.layoutControl1.Controls.SetChildIndex(this.checkMultifunctionControlCommand, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtFunctionLimit, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.groupGeneral,
            this.groupAdditionalSettings,
            this.groupEventLog,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Size = new System.Drawing.Size(1060, 295);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 293);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 1);
            this.emptySpaceItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.emptySpaceItem1.Size = new System.Drawing.Size(1060, 2);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(1056, 27);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(1060, 31);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Size = new System.Drawing.Size(1060, 20);
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, "Name");
            this.txtName.Location = new System.Drawing.Point(182, 87);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(269, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 4;
            this.txtName.Tag = "Name";
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Name:";
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(452, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(163, 13);
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(182, 115);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(269, 62);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 5;
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemDescription.AppearanceItemCaption.Options.UseFont = true;
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 56);
            this.itemDescription.MaxSize = new System.Drawing.Size(0, 70);
            this.itemDescription.MinSize = new System.Drawing.Size(185, 70);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(452, 70);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(163, 13);
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, null);
            this.txtID.Location = new System.Drawing.Point(182, 59);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(269, 20);
            this.txtID.StyleController = this.layoutControl1;
            this.txtID.TabIndex = 6;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem3.Control = this.txtID;
            this.layoutControlItem3.CustomizationFormText = "ID:";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(452, 28);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(452, 28);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem3.Size = new System.Drawing.Size(452, 28);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "ID:";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(163, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(703, 31);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(357, 262);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.itemName,
            this.itemDescription});
            this.groupGeneral.Location = new System.Drawing.Point(0, 31);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(458, 153);
            // 
            // txtActivitySchedule
            // 
            this.controlIdExtender.SetControlId(this.txtActivitySchedule, null);
            this.txtActivitySchedule.Location = new System.Drawing.Point(182, 212);
            this.txtActivitySchedule.Name = "txtActivitySchedule";
            this.txtActivitySchedule.Size = new System.Drawing.Size(269, 20);
            this.txtActivitySchedule.StyleController = this.layoutControl1;
            this.txtActivitySchedule.TabIndex = 14;
            // 
            // itemActivitySchedule
            // 
            this.itemActivitySchedule.Control = this.txtActivitySchedule;
            this.itemActivitySchedule.CustomizationFormText = "itemActivitySchedule";
            this.itemActivitySchedule.Location = new System.Drawing.Point(0, 0);
            this.itemActivitySchedule.Name = "itemActivitySchedule";
            this.itemActivitySchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemActivitySchedule.Size = new System.Drawing.Size(452, 28);
            this.itemActivitySchedule.TextSize = new System.Drawing.Size(163, 13);
            // 
            // checkMultifunctionControlCommand
            // 
            this.checkMultifunctionControlCommand.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkMultifunctionControlCommand, null);
            this.checkMultifunctionControlCommand.Location = new System.Drawing.Point(182, 240);
            this.checkMultifunctionControlCommand.Name = "checkMultifunctionControlCommand";
            this.checkMultifunctionControlCommand.Properties.Caption = "";
            this.checkMultifunctionControlCommand.Size = new System.Drawing.Size(18, 18);
            this.checkMultifunctionControlCommand.StyleController = this.layoutControl1;
            this.checkMultifunctionControlCommand.TabIndex = 16;
            // 
            // itemMultifunctionControlCommand
            // 
            this.itemMultifunctionControlCommand.Control = this.checkMultifunctionControlCommand;
            this.itemMultifunctionControlCommand.CustomizationFormText = "itemMultifunctionControlCommand";
            this.itemMultifunctionControlCommand.Location = new System.Drawing.Point(0, 28);
            this.itemMultifunctionControlCommand.Name = "itemMultifunctionControlCommand";
            this.itemMultifunctionControlCommand.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMultifunctionControlCommand.Size = new System.Drawing.Size(452, 26);
            this.itemMultifunctionControlCommand.TextSize = new System.Drawing.Size(163, 13);
            // 
            // txtFunctionLimit
            // 
            this.controlIdExtender.SetControlId(this.txtFunctionLimit, null);
            this.txtFunctionLimit.Location = new System.Drawing.Point(182, 266);
            this.txtFunctionLimit.Name = "txtFunctionLimit";
            this.txtFunctionLimit.Size = new System.Drawing.Size(269, 20);
            this.txtFunctionLimit.StyleController = this.layoutControl1;
            this.txtFunctionLimit.TabIndex = 17;
            // 
            // itemFunctionLimit
            // 
            this.itemFunctionLimit.Control = this.txtFunctionLimit;
            this.itemFunctionLimit.CustomizationFormText = "itemFunctionLimit";
            this.itemFunctionLimit.Location = new System.Drawing.Point(0, 54);
            this.itemFunctionLimit.Name = "itemFunctionLimit";
            this.itemFunctionLimit.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFunctionLimit.Size = new System.Drawing.Size(452, 28);
            this.itemFunctionLimit.TextSize = new System.Drawing.Size(163, 13);
            // 
            // groupAdditionalSettings
            // 
            this.groupAdditionalSettings.CustomizationFormText = "groupAdditionalSettings";
            this.groupAdditionalSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemFunctionLimit,
            this.itemMultifunctionControlCommand,
            this.itemActivitySchedule});
            this.groupAdditionalSettings.Location = new System.Drawing.Point(0, 184);
            this.groupAdditionalSettings.Name = "groupAdditionalSettings";
            this.groupAdditionalSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupAdditionalSettings.Size = new System.Drawing.Size(458, 109);
            // 
            // txtUsedEvent
            // 
            this.controlIdExtender.SetControlId(this.txtUsedEvent, null);
            this.txtUsedEvent.Location = new System.Drawing.Point(601, 83);
            this.txtUsedEvent.Name = "txtUsedEvent";
            this.txtUsedEvent.Size = new System.Drawing.Size(97, 20);
            this.txtUsedEvent.StyleController = this.layoutControl1;
            this.txtUsedEvent.TabIndex = 20;
            // 
            // checkRegisterEventOnUsed
            // 
            this.controlIdExtender.SetControlId(this.checkRegisterEventOnUsed, null);
            this.checkRegisterEventOnUsed.Location = new System.Drawing.Point(603, 59);
            this.checkRegisterEventOnUsed.Name = "checkRegisterEventOnUsed";
            this.checkRegisterEventOnUsed.Properties.Caption = "";
            this.checkRegisterEventOnUsed.Size = new System.Drawing.Size(93, 18);
            this.checkRegisterEventOnUsed.StyleController = this.layoutControl1;
            this.checkRegisterEventOnUsed.TabIndex = 6;
            // 
            // groupEventLog
            // 
            this.groupEventLog.CustomizationFormText = "Event Log";
            this.groupEventLog.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemUsedEvent,
            this.itemRegisterEventOnUsed});
            this.groupEventLog.Location = new System.Drawing.Point(458, 31);
            this.groupEventLog.Name = "groupEventLog";
            this.groupEventLog.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupEventLog.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupEventLog.Size = new System.Drawing.Size(245, 77);
            this.groupEventLog.Text = "Event Log";
            // 
            // itemUsedEvent
            // 
            this.itemUsedEvent.Control = this.txtUsedEvent;
            this.itemUsedEvent.CustomizationFormText = "itemUsedEvent";
            this.itemUsedEvent.Location = new System.Drawing.Point(0, 26);
            this.itemUsedEvent.Name = "itemUsedEvent";
            this.itemUsedEvent.Size = new System.Drawing.Size(239, 24);
            this.itemUsedEvent.TextSize = new System.Drawing.Size(126, 13);
            // 
            // itemRegisterEventOnUsed
            // 
            this.itemRegisterEventOnUsed.Control = this.checkRegisterEventOnUsed;
            this.itemRegisterEventOnUsed.CustomizationFormText = "itemRegisterEventOnUsed";
            this.itemRegisterEventOnUsed.Location = new System.Drawing.Point(0, 0);
            this.itemRegisterEventOnUsed.Name = "itemRegisterEventOnUsed";
            this.itemRegisterEventOnUsed.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRegisterEventOnUsed.Size = new System.Drawing.Size(239, 26);
            this.itemRegisterEventOnUsed.TextSize = new System.Drawing.Size(126, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(458, 108);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(245, 185);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ControlCommandDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "ControlCommandDetailsView";
            this.Size = new System.Drawing.Size(1060, 315);
            this.Load += new System.EventHandler(this.ControlCommandDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActivitySchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemActivitySchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMultifunctionControlCommand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMultifunctionControlCommand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFunctionLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunctionLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdditionalSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsedEvent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRegisterEventOnUsed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEventLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUsedEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRegisterEventOnUsed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
