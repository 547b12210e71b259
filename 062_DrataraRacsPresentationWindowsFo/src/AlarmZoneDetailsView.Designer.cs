namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class AlarmZoneDetailsView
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

        private DevExpress.XtraEditors.SpinEdit spinDelayWhenNotReady;
        private DevExpress.XtraEditors.SpinEdit spinIncomingArmingTime;
        private DevExpress.XtraLayout.LayoutControlItem itemIncomingArmingTime;
        private DevExpress.XtraLayout.LayoutControlItem itemDelayWhenNotReady;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem itemID;
        private DevExpress.XtraLayout.LayoutControlGroup groupPostponeAutoarming;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraEditors.CheckEdit chkQuickDisarming;
        private DevExpress.XtraEditors.TextEdit txtArmingSchedule;
        private DevExpress.XtraEditors.TextEdit txtParent;
        private DevExpress.XtraLayout.LayoutControlItem itemParent;
        private DevExpress.XtraLayout.LayoutControlItem itemArmingSchedule;
        private DevExpress.XtraLayout.LayoutControlItem itemQuickDisarming;
        private DevExpress.XtraEditors.CheckEdit chkPostponeAutoArming;
        private DevExpress.XtraEditors.SpinEdit spinDelayOnRequest;
        private DevExpress.XtraLayout.LayoutControlItem itemDelayOnRequest;
        private DevExpress.XtraLayout.LayoutControlItem itemPostponeAutoArming;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraEditors.CheckEdit checkDisableAccess;
        private DevExpress.XtraLayout.LayoutControlItem itemDisableAccess;
        private DevExpress.XtraEditors.TextEdit txtLCDMessage;
        protected DevExpress.XtraLayout.LayoutControlItem ItemLCDMessage;
        private DevExpress.XtraEditors.LookUpEdit cmbKeypadShortcut;
        protected DevExpress.XtraLayout.LayoutControlItem ItemKeypadShortcut;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmZoneDetailsView));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.spinIncomingArmingTime = new DevExpress.XtraEditors.SpinEdit();
            this.spinDelayWhenNotReady = new DevExpress.XtraEditors.SpinEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.groupPostponeAutoarming = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemIncomingArmingTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDelayWhenNotReady = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPostponeAutoArming = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkPostponeAutoArming = new DevExpress.XtraEditors.CheckEdit();
            this.itemDelayOnRequest = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinDelayOnRequest = new DevExpress.XtraEditors.SpinEdit();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemParent = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtParent = new DevExpress.XtraEditors.TextEdit();
            this.itemQuickDisarming = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkQuickDisarming = new DevExpress.XtraEditors.CheckEdit();
            this.itemArmingSchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtArmingSchedule = new DevExpress.XtraEditors.TextEdit();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.ItemLCDMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtLCDMessage = new DevExpress.XtraEditors.TextEdit();
            this.ItemKeypadShortcut = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbKeypadShortcut = new DevExpress.XtraEditors.LookUpEdit();
            this.itemDisableAccess = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkDisableAccess = new DevExpress.XtraEditors.CheckEdit();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinIncomingArmingTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDelayWhenNotReady.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPostponeAutoarming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIncomingArmingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDelayWhenNotReady)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPostponeAutoArming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPostponeAutoArming.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDelayOnRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDelayOnRequest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemParent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemQuickDisarming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQuickDisarming.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemArmingSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArmingSchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemLCDMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLCDMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemKeypadShortcut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDisableAccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDisableAccess.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.cmbKeypadShortcut);
            this.layoutControl1.Controls.Add(this.txtLCDMessage);
            this.layoutControl1.Controls.Add(this.checkDisableAccess);
            this.layoutControl1.Controls.Add(this.chkPostponeAutoArming);
            this.layoutControl1.Controls.Add(this.spinDelayOnRequest);
            this.layoutControl1.Controls.Add(this.chkQuickDisarming);
            this.layoutControl1.Controls.Add(this.txtArmingSchedule);
            this.layoutControl1.Controls.Add(this.txtParent);
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.spinDelayWhenNotReady);
            this.layoutControl1.Controls.Add(this.spinIncomingArmingTime);
            this.layoutControl1.OptionsFocus.AllowFocusTabbedGroups = false;
            this.layoutControl1.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInLayoutControl;
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(1051, 338);
            this.layoutControl1.Controls.SetChildIndex(this.spinIncomingArmingTime, 0);
            this.layoutControl1.Controls.SetChildIndex(this.spinDelayWhenNotReady, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDescription, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtParent, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtArmingSchedule, 0);
            this.layoutControl1.Controls.SetChildIndex(this.chkQuickDisarming, 0);
            this.layoutControl1.Controls.SetChildIndex(this.spinDelayOnRequest, 0);
            this.layoutControl1.Controls.SetChildIndex(this.chkPostponeAutoArming, 0);
            this.layoutControl1.Controls.SetChildIndex(this.checkDisableAccess, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtLCDMessage, 0);
            this.layoutControl1.Controls.SetChildIndex(this.cmbKeypadShortcut, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.emptySpaceItem3,
            this.groupPostponeAutoarming,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(1034, 375);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(1020, 40);
            this.emptySpaceItem1.Size = new System.Drawing.Size(14, 335);
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Location = new System.Drawing.Point(2, -35);
            this.DetailControlToolbar.Size = new System.Drawing.Size(1030, 36);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(1034, 40);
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
            this.lblError.Size = new System.Drawing.Size(1051, 20);
            // 
            // spinIncomingArmingTime
            // 
            this.controlIdExtender.SetControlId(this.spinIncomingArmingTime, null);
            this.spinIncomingArmingTime.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinIncomingArmingTime.Location = new System.Drawing.Point(654, 33);
            this.spinIncomingArmingTime.Name = "spinIncomingArmingTime";
            this.spinIncomingArmingTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.spinIncomingArmingTime.Properties.IsFloatValue = false;
            this.spinIncomingArmingTime.Properties.Mask.EditMask = "N00";
            this.spinIncomingArmingTime.Properties.MaskSettings.Set("mask", "N00");
            this.spinIncomingArmingTime.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinIncomingArmingTime.Size = new System.Drawing.Size(357, 20);
            this.spinIncomingArmingTime.StyleController = this.layoutControl1;
            this.spinIncomingArmingTime.TabIndex = 6;
            // 
            // spinDelayWhenNotReady
            // 
            this.controlIdExtender.SetControlId(this.spinDelayWhenNotReady, null);
            this.spinDelayWhenNotReady.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDelayWhenNotReady.Location = new System.Drawing.Point(654, 61);
            this.spinDelayWhenNotReady.Name = "spinDelayWhenNotReady";
            this.spinDelayWhenNotReady.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.spinDelayWhenNotReady.Properties.IsFloatValue = false;
            this.spinDelayWhenNotReady.Properties.Mask.EditMask = "N00";
            this.spinDelayWhenNotReady.Properties.MaskSettings.Set("mask", "N00");
            this.spinDelayWhenNotReady.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinDelayWhenNotReady.Size = new System.Drawing.Size(357, 20);
            this.spinDelayWhenNotReady.StyleController = this.layoutControl1;
            this.spinDelayWhenNotReady.TabIndex = 10;
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(120, 61);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(381, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 15;
            this.txtName.Tag = "Name";
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, null);
            this.txtID.Location = new System.Drawing.Point(120, 33);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(381, 20);
            this.txtID.StyleController = this.layoutControl1;
            this.txtID.TabIndex = 16;
            // 
            // groupPostponeAutoarming
            // 
            this.groupPostponeAutoarming.CustomizationFormText = "groupPostponeAutoarmingSettings";
            this.groupPostponeAutoarming.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupPostponeAutoarming.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemIncomingArmingTime,
            this.itemDelayWhenNotReady,
            this.itemPostponeAutoArming,
            this.itemDelayOnRequest});
            this.groupPostponeAutoarming.Location = new System.Drawing.Point(510, 40);
            this.groupPostponeAutoarming.Name = "groupPostponeAutoarming";
            this.groupPostponeAutoarming.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupPostponeAutoarming.Size = new System.Drawing.Size(510, 138);
            // 
            // itemIncomingArmingTime
            // 
            this.itemIncomingArmingTime.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemIncomingArmingTime.AppearanceItemCaption.Options.UseFont = true;
            this.itemIncomingArmingTime.Control = this.spinIncomingArmingTime;
            this.itemIncomingArmingTime.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemIncomingArmingTime.CustomizationFormText = "itemIncomingArmingTime";
            this.itemIncomingArmingTime.Location = new System.Drawing.Point(0, 0);
            this.itemIncomingArmingTime.MaxSize = new System.Drawing.Size(500, 28);
            this.itemIncomingArmingTime.MinSize = new System.Drawing.Size(500, 28);
            this.itemIncomingArmingTime.Name = "itemIncomingArmingTime";
            this.itemIncomingArmingTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemIncomingArmingTime.Size = new System.Drawing.Size(500, 28);
            this.itemIncomingArmingTime.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemIncomingArmingTime.TextSize = new System.Drawing.Size(123, 13);
            // 
            // itemDelayWhenNotReady
            // 
            this.itemDelayWhenNotReady.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemDelayWhenNotReady.AppearanceItemCaption.Options.UseFont = true;
            this.itemDelayWhenNotReady.Control = this.spinDelayWhenNotReady;
            this.itemDelayWhenNotReady.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemDelayWhenNotReady.CustomizationFormText = "OccupancyLowerLimit";
            this.itemDelayWhenNotReady.Location = new System.Drawing.Point(0, 28);
            this.itemDelayWhenNotReady.MinSize = new System.Drawing.Size(185, 28);
            this.itemDelayWhenNotReady.Name = "itemDelayWhenNotReady";
            this.itemDelayWhenNotReady.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDelayWhenNotReady.Size = new System.Drawing.Size(500, 28);
            this.itemDelayWhenNotReady.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDelayWhenNotReady.TextSize = new System.Drawing.Size(123, 13);
            // 
            // itemPostponeAutoArming
            // 
            this.itemPostponeAutoArming.Control = this.chkPostponeAutoArming;
            this.itemPostponeAutoArming.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemPostponeAutoArming.CustomizationFormText = "itemPostponeAutoArming";
            this.itemPostponeAutoArming.Location = new System.Drawing.Point(0, 84);
            this.itemPostponeAutoArming.MinSize = new System.Drawing.Size(150, 23);
            this.itemPostponeAutoArming.Name = "itemPostponeAutoArming";
            this.itemPostponeAutoArming.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPostponeAutoArming.Size = new System.Drawing.Size(500, 23);
            this.itemPostponeAutoArming.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemPostponeAutoArming.TextSize = new System.Drawing.Size(123, 13);
            // 
            // chkPostponeAutoArming
            // 
            this.chkPostponeAutoArming.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.chkPostponeAutoArming, null);
            this.chkPostponeAutoArming.Location = new System.Drawing.Point(654, 117);
            this.chkPostponeAutoArming.Name = "chkPostponeAutoArming";
            this.chkPostponeAutoArming.Properties.Caption = "";
            this.chkPostponeAutoArming.Size = new System.Drawing.Size(357, 20);
            this.chkPostponeAutoArming.StyleController = this.layoutControl1;
            this.chkPostponeAutoArming.TabIndex = 22;
            // 
            // itemDelayOnRequest
            // 
            this.itemDelayOnRequest.Control = this.spinDelayOnRequest;
            this.itemDelayOnRequest.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemDelayOnRequest.CustomizationFormText = "itemDelayOnRequest";
            this.itemDelayOnRequest.Location = new System.Drawing.Point(0, 56);
            this.itemDelayOnRequest.MinSize = new System.Drawing.Size(185, 28);
            this.itemDelayOnRequest.Name = "itemDelayOnRequest";
            this.itemDelayOnRequest.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDelayOnRequest.Size = new System.Drawing.Size(500, 28);
            this.itemDelayOnRequest.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDelayOnRequest.TextSize = new System.Drawing.Size(123, 13);
            // 
            // spinDelayOnRequest
            // 
            this.controlIdExtender.SetControlId(this.spinDelayOnRequest, null);
            this.spinDelayOnRequest.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDelayOnRequest.Location = new System.Drawing.Point(654, 89);
            this.spinDelayOnRequest.Name = "spinDelayOnRequest";
            this.spinDelayOnRequest.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.spinDelayOnRequest.Properties.IsFloatValue = false;
            this.spinDelayOnRequest.Properties.Mask.EditMask = "N00";
            this.spinDelayOnRequest.Properties.MaskSettings.Set("mask", "N00");
            this.spinDelayOnRequest.Size = new System.Drawing.Size(357, 20);
            this.spinDelayOnRequest.StyleController = this.layoutControl1;
            this.spinDelayOnRequest.TabIndex = 21;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "layoutControlGroup4";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemID,
            this.itemParent,
            this.itemQuickDisarming,
            this.itemArmingSchedule,
            this.itemDescription,
            this.ItemLCDMessage,
            this.ItemKeypadShortcut,
            this.itemDisableAccess});
            this.groupGeneral.Location = new System.Drawing.Point(0, 40);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupGeneral.Size = new System.Drawing.Size(510, 325);
            this.groupGeneral.Text = "General";
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemName.CustomizationFormText = "Object Name:";
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(500, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(99, 13);
            // 
            // itemID
            // 
            this.itemID.AppearanceItemCaption.Options.UseFont = true;
            this.itemID.Control = this.txtID;
            this.itemID.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemID.CustomizationFormText = "ID:";
            this.itemID.Location = new System.Drawing.Point(0, 0);
            this.itemID.MaxSize = new System.Drawing.Size(500, 28);
            this.itemID.MinSize = new System.Drawing.Size(500, 28);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(500, 28);
            this.itemID.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemID.Text = "ID:";
            this.itemID.TextSize = new System.Drawing.Size(99, 13);
            // 
            // itemParent
            // 
            this.itemParent.Control = this.txtParent;
            this.itemParent.CustomizationFormText = "itemParent";
            this.itemParent.Location = new System.Drawing.Point(0, 182);
            this.itemParent.Name = "itemParent";
            this.itemParent.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemParent.Size = new System.Drawing.Size(500, 28);
            this.itemParent.TextSize = new System.Drawing.Size(99, 13);
            // 
            // txtParent
            // 
            this.controlIdExtender.SetControlId(this.txtParent, null);
            this.txtParent.Location = new System.Drawing.Point(120, 215);
            this.txtParent.Name = "txtParent";
            this.txtParent.Size = new System.Drawing.Size(381, 20);
            this.txtParent.StyleController = this.layoutControl1;
            this.txtParent.TabIndex = 18;
            // 
            // itemQuickDisarming
            // 
            this.itemQuickDisarming.Control = this.chkQuickDisarming;
            this.itemQuickDisarming.CustomizationFormText = "itemQuickDisarming";
            this.itemQuickDisarming.Location = new System.Drawing.Point(0, 266);
            this.itemQuickDisarming.Name = "itemQuickDisarming";
            this.itemQuickDisarming.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemQuickDisarming.Size = new System.Drawing.Size(500, 28);
            this.itemQuickDisarming.TextSize = new System.Drawing.Size(99, 13);
            // 
            // chkQuickDisarming
            // 
            this.chkQuickDisarming.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.chkQuickDisarming, null);
            this.chkQuickDisarming.Location = new System.Drawing.Point(120, 299);
            this.chkQuickDisarming.Name = "chkQuickDisarming";
            this.chkQuickDisarming.Properties.Caption = "checkEdit1";
            this.chkQuickDisarming.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkQuickDisarming.Size = new System.Drawing.Size(20, 20);
            this.chkQuickDisarming.StyleController = this.layoutControl1;
            this.chkQuickDisarming.TabIndex = 20;
            // 
            // itemArmingSchedule
            // 
            this.itemArmingSchedule.Control = this.txtArmingSchedule;
            this.itemArmingSchedule.CustomizationFormText = "itemArmingSchedule";
            this.itemArmingSchedule.Location = new System.Drawing.Point(0, 210);
            this.itemArmingSchedule.Name = "itemArmingSchedule";
            this.itemArmingSchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemArmingSchedule.Size = new System.Drawing.Size(500, 28);
            this.itemArmingSchedule.TextSize = new System.Drawing.Size(99, 13);
            // 
            // txtArmingSchedule
            // 
            this.controlIdExtender.SetControlId(this.txtArmingSchedule, null);
            this.txtArmingSchedule.Location = new System.Drawing.Point(120, 243);
            this.txtArmingSchedule.Name = "txtArmingSchedule";
            this.txtArmingSchedule.Size = new System.Drawing.Size(381, 20);
            this.txtArmingSchedule.StyleController = this.layoutControl1;
            this.txtArmingSchedule.TabIndex = 19;
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemDescription.AppearanceItemCaption.Options.UseFont = true;
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 112);
            this.itemDescription.MaxSize = new System.Drawing.Size(500, 70);
            this.itemDescription.MinSize = new System.Drawing.Size(500, 70);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(500, 70);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(99, 13);
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(120, 145);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(381, 62);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 14;
            // 
            // ItemLCDMessage
            // 
            this.ItemLCDMessage.Control = this.txtLCDMessage;
            this.ItemLCDMessage.CustomizationFormText = "itemLCDMessage";
            this.ItemLCDMessage.Location = new System.Drawing.Point(0, 56);
            this.ItemLCDMessage.Name = "ItemLCDMessage";
            this.ItemLCDMessage.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.ItemLCDMessage.Size = new System.Drawing.Size(500, 28);
            this.ItemLCDMessage.TextSize = new System.Drawing.Size(99, 13);
            // 
            // txtLCDMessage
            // 
            this.controlIdExtender.SetControlId(this.txtLCDMessage, null);
            this.txtLCDMessage.Location = new System.Drawing.Point(120, 89);
            this.txtLCDMessage.Name = "txtLCDMessage";
            this.txtLCDMessage.Size = new System.Drawing.Size(381, 20);
            this.txtLCDMessage.StyleController = this.layoutControl1;
            this.txtLCDMessage.TabIndex = 25;
            // 
            // ItemKeypadShortcut
            // 
            this.ItemKeypadShortcut.Control = this.cmbKeypadShortcut;
            this.ItemKeypadShortcut.CustomizationFormText = "itemKeypadShortcut";
            this.ItemKeypadShortcut.Location = new System.Drawing.Point(0, 84);
            this.ItemKeypadShortcut.Name = "ItemKeypadShortcut";
            this.ItemKeypadShortcut.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.ItemKeypadShortcut.Size = new System.Drawing.Size(500, 28);
            this.ItemKeypadShortcut.TextSize = new System.Drawing.Size(99, 13);
            // 
            // cmbKeypadShortcut
            // 
            this.controlIdExtender.SetControlId(this.cmbKeypadShortcut, null);
            this.cmbKeypadShortcut.Location = new System.Drawing.Point(120, 117);
            this.cmbKeypadShortcut.Name = "cmbKeypadShortcut";
            this.cmbKeypadShortcut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbKeypadShortcut.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.cmbKeypadShortcut.Properties.DisplayMember = "Name";
            this.cmbKeypadShortcut.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbKeypadShortcut.Properties.ValueMember = "Value";
            this.cmbKeypadShortcut.Size = new System.Drawing.Size(381, 20);
            this.cmbKeypadShortcut.StyleController = this.layoutControl1;
            this.cmbKeypadShortcut.TabIndex = 26;
            this.cmbKeypadShortcut.Tag = "KeypadShortcut";
            // 
            // itemDisableAccess
            // 
            this.itemDisableAccess.Control = this.checkDisableAccess;
            this.itemDisableAccess.CustomizationFormText = "itemDisableAccess";
            this.itemDisableAccess.Location = new System.Drawing.Point(0, 238);
            this.itemDisableAccess.Name = "itemDisableAccess";
            this.itemDisableAccess.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDisableAccess.Size = new System.Drawing.Size(500, 28);
            this.itemDisableAccess.TextSize = new System.Drawing.Size(99, 13);
            // 
            // checkDisableAccess
            // 
            this.checkDisableAccess.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkDisableAccess, null);
            this.checkDisableAccess.Location = new System.Drawing.Point(120, 271);
            this.checkDisableAccess.Name = "checkDisableAccess";
            this.checkDisableAccess.Properties.Caption = "";
            this.checkDisableAccess.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkDisableAccess.Size = new System.Drawing.Size(20, 20);
            this.checkDisableAccess.StyleController = this.layoutControl1;
            this.checkDisableAccess.TabIndex = 23;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 365);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(1020, 10);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(510, 178);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(510, 187);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // AlarmZoneDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AlarmZoneDetailsView";
            this.Size = new System.Drawing.Size(1051, 358);
            this.Load += new System.EventHandler(this.AlarmZoneDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinIncomingArmingTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDelayWhenNotReady.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPostponeAutoarming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIncomingArmingTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDelayWhenNotReady)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPostponeAutoArming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPostponeAutoArming.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDelayOnRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDelayOnRequest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemParent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemQuickDisarming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQuickDisarming.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemArmingSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArmingSchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemLCDMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLCDMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemKeypadShortcut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDisableAccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDisableAccess.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
