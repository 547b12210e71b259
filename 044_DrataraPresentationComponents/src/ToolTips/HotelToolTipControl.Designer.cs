namespace Dratara.Presentation.Components.ToolTips
{
    internal partial class HotelToolTipControl
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblLuggageDesc = new DevExpress.XtraEditors.LabelControl();
            this.lblCaffeteriaDesc = new DevExpress.XtraEditors.LabelControl();
            this.lblCheckedInDesc = new DevExpress.XtraEditors.LabelControl();
            this.lblCallServiceDesc = new DevExpress.XtraEditors.LabelControl();
            this.lblMakeUpRoomDesc = new DevExpress.XtraEditors.LabelControl();
            this.lblCallAssistanceDesc = new DevExpress.XtraEditors.LabelControl();
            this.lblDoNotDisturbDesc = new DevExpress.XtraEditors.LabelControl();
            this.imgLuggage = new DevExpress.XtraEditors.PictureEdit();
            this.imgCaffeteria = new DevExpress.XtraEditors.PictureEdit();
            this.imgCheckedIn = new DevExpress.XtraEditors.PictureEdit();
            this.imgCallService = new DevExpress.XtraEditors.PictureEdit();
            this.imgMakeUpRoom = new DevExpress.XtraEditors.PictureEdit();
            this.imgCallAssistance = new DevExpress.XtraEditors.PictureEdit();
            this.imgDoNotDisturb = new DevExpress.XtraEditors.PictureEdit();
            this.labelObjectName = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemObjectName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDoNotDisturb = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMakeUpRoom = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCheckedIn = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLuggage = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCallAssistance = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCallService = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCaffeteria = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLuggage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCaffeteria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCheckedIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCallService.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMakeUpRoom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCallAssistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgDoNotDisturb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoNotDisturb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMakeUpRoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCheckedIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLuggage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCallAssistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCallService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCaffeteria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.AutoSize = true;
            this.layoutControl1.Controls.Add(this.lblLuggageDesc);
            this.layoutControl1.Controls.Add(this.lblCaffeteriaDesc);
            this.layoutControl1.Controls.Add(this.lblCheckedInDesc);
            this.layoutControl1.Controls.Add(this.lblCallServiceDesc);
            this.layoutControl1.Controls.Add(this.lblMakeUpRoomDesc);
            this.layoutControl1.Controls.Add(this.lblCallAssistanceDesc);
            this.layoutControl1.Controls.Add(this.lblDoNotDisturbDesc);
            this.layoutControl1.Controls.Add(this.imgLuggage);
            this.layoutControl1.Controls.Add(this.imgCaffeteria);
            this.layoutControl1.Controls.Add(this.imgCheckedIn);
            this.layoutControl1.Controls.Add(this.imgCallService);
            this.layoutControl1.Controls.Add(this.imgMakeUpRoom);
            this.layoutControl1.Controls.Add(this.imgCallAssistance);
            this.layoutControl1.Controls.Add(this.imgDoNotDisturb);
            this.layoutControl1.Controls.Add(this.labelObjectName);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(110, 170);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lblLuggageDesc
            // 
            this.lblLuggageDesc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblLuggageDesc.Location = new System.Drawing.Point(103, 149);
            this.lblLuggageDesc.Name = "lblLuggageDesc";
            this.lblLuggageDesc.Size = new System.Drawing.Size(0, 13);
            this.lblLuggageDesc.StyleController = this.layoutControl1;
            this.lblLuggageDesc.TabIndex = 19;
            // 
            // lblCaffeteriaDesc
            // 
            this.lblCaffeteriaDesc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblCaffeteriaDesc.Location = new System.Drawing.Point(103, 69);
            this.lblCaffeteriaDesc.Name = "lblCaffeteriaDesc";
            this.lblCaffeteriaDesc.Size = new System.Drawing.Size(0, 13);
            this.lblCaffeteriaDesc.StyleController = this.layoutControl1;
            this.lblCaffeteriaDesc.TabIndex = 18;
            // 
            // lblCheckedInDesc
            // 
            this.lblCheckedInDesc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblCheckedInDesc.Location = new System.Drawing.Point(103, 129);
            this.lblCheckedInDesc.Name = "lblCheckedInDesc";
            this.lblCheckedInDesc.Size = new System.Drawing.Size(0, 13);
            this.lblCheckedInDesc.StyleController = this.layoutControl1;
            this.lblCheckedInDesc.TabIndex = 17;
            // 
            // lblCallServiceDesc
            // 
            this.lblCallServiceDesc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblCallServiceDesc.Location = new System.Drawing.Point(103, 49);
            this.lblCallServiceDesc.Name = "lblCallServiceDesc";
            this.lblCallServiceDesc.Size = new System.Drawing.Size(0, 13);
            this.lblCallServiceDesc.StyleController = this.layoutControl1;
            this.lblCallServiceDesc.TabIndex = 16;
            // 
            // lblMakeUpRoomDesc
            // 
            this.lblMakeUpRoomDesc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblMakeUpRoomDesc.Location = new System.Drawing.Point(103, 109);
            this.lblMakeUpRoomDesc.Name = "lblMakeUpRoomDesc";
            this.lblMakeUpRoomDesc.Size = new System.Drawing.Size(0, 13);
            this.lblMakeUpRoomDesc.StyleController = this.layoutControl1;
            this.lblMakeUpRoomDesc.TabIndex = 15;
            // 
            // lblCallAssistanceDesc
            // 
            this.lblCallAssistanceDesc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblCallAssistanceDesc.Location = new System.Drawing.Point(103, 29);
            this.lblCallAssistanceDesc.Name = "lblCallAssistanceDesc";
            this.lblCallAssistanceDesc.Size = new System.Drawing.Size(0, 13);
            this.lblCallAssistanceDesc.StyleController = this.layoutControl1;
            this.lblCallAssistanceDesc.TabIndex = 14;
            // 
            // lblDoNotDisturbDesc
            // 
            this.lblDoNotDisturbDesc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblDoNotDisturbDesc.Location = new System.Drawing.Point(103, 89);
            this.lblDoNotDisturbDesc.Name = "lblDoNotDisturbDesc";
            this.lblDoNotDisturbDesc.Size = new System.Drawing.Size(0, 13);
            this.lblDoNotDisturbDesc.StyleController = this.layoutControl1;
            this.lblDoNotDisturbDesc.TabIndex = 13;
            // 
            // imgLuggage
            // 
            this.imgLuggage.Location = new System.Drawing.Point(78, 146);
            this.imgLuggage.MaximumSize = new System.Drawing.Size(16, 16);
            this.imgLuggage.MinimumSize = new System.Drawing.Size(8, 8);
            this.imgLuggage.Name = "imgLuggage";
            this.imgLuggage.Properties.AllowFocused = false;
            this.imgLuggage.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.imgLuggage.Properties.Appearance.Options.UseBackColor = true;
            this.imgLuggage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imgLuggage.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.imgLuggage.Properties.ShowMenu = false;
            this.imgLuggage.Size = new System.Drawing.Size(16, 16);
            this.imgLuggage.StyleController = this.layoutControl1;
            this.imgLuggage.TabIndex = 11;
            // 
            // imgCaffeteria
            // 
            this.imgCaffeteria.Location = new System.Drawing.Point(78, 66);
            this.imgCaffeteria.MaximumSize = new System.Drawing.Size(16, 16);
            this.imgCaffeteria.MinimumSize = new System.Drawing.Size(8, 8);
            this.imgCaffeteria.Name = "imgCaffeteria";
            this.imgCaffeteria.Properties.AllowFocused = false;
            this.imgCaffeteria.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.imgCaffeteria.Properties.Appearance.Options.UseBackColor = true;
            this.imgCaffeteria.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imgCaffeteria.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.imgCaffeteria.Properties.ShowMenu = false;
            this.imgCaffeteria.Size = new System.Drawing.Size(16, 16);
            this.imgCaffeteria.StyleController = this.layoutControl1;
            this.imgCaffeteria.TabIndex = 10;
            // 
            // imgCheckedIn
            // 
            this.imgCheckedIn.Location = new System.Drawing.Point(78, 126);
            this.imgCheckedIn.MaximumSize = new System.Drawing.Size(16, 16);
            this.imgCheckedIn.MinimumSize = new System.Drawing.Size(8, 8);
            this.imgCheckedIn.Name = "imgCheckedIn";
            this.imgCheckedIn.Properties.AllowFocused = false;
            this.imgCheckedIn.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.imgCheckedIn.Properties.Appearance.Options.UseBackColor = true;
            this.imgCheckedIn.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imgCheckedIn.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.imgCheckedIn.Properties.ShowMenu = false;
            this.imgCheckedIn.Size = new System.Drawing.Size(16, 16);
            this.imgCheckedIn.StyleController = this.layoutControl1;
            this.imgCheckedIn.TabIndex = 9;
            // 
            // imgCallService
            // 
            this.imgCallService.Location = new System.Drawing.Point(78, 46);
            this.imgCallService.MaximumSize = new System.Drawing.Size(16, 16);
            this.imgCallService.MinimumSize = new System.Drawing.Size(8, 8);
            this.imgCallService.Name = "imgCallService";
            this.imgCallService.Properties.AllowFocused = false;
            this.imgCallService.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.imgCallService.Properties.Appearance.Options.UseBackColor = true;
            this.imgCallService.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imgCallService.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.imgCallService.Properties.ShowMenu = false;
            this.imgCallService.Size = new System.Drawing.Size(16, 16);
            this.imgCallService.StyleController = this.layoutControl1;
            this.imgCallService.TabIndex = 8;
            // 
            // imgMakeUpRoom
            // 
            this.imgMakeUpRoom.Location = new System.Drawing.Point(78, 106);
            this.imgMakeUpRoom.MaximumSize = new System.Drawing.Size(16, 16);
            this.imgMakeUpRoom.MinimumSize = new System.Drawing.Size(8, 8);
            this.imgMakeUpRoom.Name = "imgMakeUpRoom";
            this.imgMakeUpRoom.Properties.AllowFocused = false;
            this.imgMakeUpRoom.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.imgMakeUpRoom.Properties.Appearance.Options.UseBackColor = true;
            this.imgMakeUpRoom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imgMakeUpRoom.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.imgMakeUpRoom.Properties.ShowMenu = false;
            this.imgMakeUpRoom.Size = new System.Drawing.Size(16, 16);
            this.imgMakeUpRoom.StyleController = this.layoutControl1;
            this.imgMakeUpRoom.TabIndex = 7;
            // 
            // imgCallAssistance
            // 
            this.imgCallAssistance.Location = new System.Drawing.Point(78, 26);
            this.imgCallAssistance.MaximumSize = new System.Drawing.Size(16, 16);
            this.imgCallAssistance.MinimumSize = new System.Drawing.Size(8, 8);
            this.imgCallAssistance.Name = "imgCallAssistance";
            this.imgCallAssistance.Properties.AllowFocused = false;
            this.imgCallAssistance.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.imgCallAssistance.Properties.Appearance.Options.UseBackColor = true;
            this.imgCallAssistance.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imgCallAssistance.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.imgCallAssistance.Properties.ShowMenu = false;
            this.imgCallAssistance.Size = new System.Drawing.Size(16, 16);
            this.imgCallAssistance.StyleController = this.layoutControl1;
            this.imgCallAssistance.TabIndex = 6;
            // 
            // imgDoNotDisturb
            // 
            this.imgDoNotDisturb.Location = new System.Drawing.Point(78, 86);
            this.imgDoNotDisturb.MaximumSize = new System.Drawing.Size(16, 16);
            this.imgDoNotDisturb.MinimumSize = new System.Drawing.Size(8, 8);
            this.imgDoNotDisturb.Name = "imgDoNotDisturb";
            this.imgDoNotDisturb.Properties.AllowFocused = false;
            this.imgDoNotDisturb.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.imgDoNotDisturb.Properties.Appearance.Options.UseBackColor = true;
            this.imgDoNotDisturb.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imgDoNotDisturb.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.imgDoNotDisturb.Properties.ShowMenu = false;
            this.imgDoNotDisturb.Size = new System.Drawing.Size(16, 16);
            this.imgDoNotDisturb.StyleController = this.layoutControl1;
            this.imgDoNotDisturb.TabIndex = 5;
            // 
            // labelObjectName
            // 
            this.labelObjectName.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelObjectName.Appearance.Options.UseFont = true;
            this.labelObjectName.Appearance.Options.UseTextOptions = true;
            this.labelObjectName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelObjectName.Location = new System.Drawing.Point(7, 7);
            this.labelObjectName.Name = "labelObjectName";
            this.labelObjectName.Size = new System.Drawing.Size(70, 16);
            this.labelObjectName.StyleController = this.layoutControl1;
            this.labelObjectName.TabIndex = 4;
            this.labelObjectName.Text = "HotelRoom";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemObjectName,
            this.itemDoNotDisturb,
            this.itemMakeUpRoom,
            this.itemCheckedIn,
            this.itemLuggage,
            this.itemCallAssistance,
            this.itemCallService,
            this.layoutControlItem5,
            this.layoutControlItem3,
            this.itemCaffeteria,
            this.layoutControlItem7,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem8});
            this.Root.Name = "Root";
            this.Root.OptionsItemText.TextToControlDistance = 1;
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.Root.Size = new System.Drawing.Size(110, 170);
            this.Root.TextVisible = false;
            // 
            // itemObjectName
            // 
            this.itemObjectName.Control = this.labelObjectName;
            this.itemObjectName.Location = new System.Drawing.Point(0, 0);
            this.itemObjectName.Name = "itemObjectName";
            this.itemObjectName.Size = new System.Drawing.Size(102, 22);
            this.itemObjectName.Tag = "";
            this.itemObjectName.TextSize = new System.Drawing.Size(0, 0);
            this.itemObjectName.TextVisible = false;
            // 
            // itemDoNotDisturb
            // 
            this.itemDoNotDisturb.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDoNotDisturb.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDoNotDisturb.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.itemDoNotDisturb.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.itemDoNotDisturb.Control = this.imgDoNotDisturb;
            this.itemDoNotDisturb.Location = new System.Drawing.Point(0, 82);
            this.itemDoNotDisturb.Name = "itemDoNotDisturb";
            this.itemDoNotDisturb.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.itemDoNotDisturb.Size = new System.Drawing.Size(96, 20);
            this.itemDoNotDisturb.Text = "Do not disturb";
            this.itemDoNotDisturb.TextSize = new System.Drawing.Size(71, 13);
            // 
            // itemMakeUpRoom
            // 
            this.itemMakeUpRoom.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemMakeUpRoom.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemMakeUpRoom.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.itemMakeUpRoom.Control = this.imgMakeUpRoom;
            this.itemMakeUpRoom.Location = new System.Drawing.Point(0, 102);
            this.itemMakeUpRoom.Name = "itemMakeUpRoom";
            this.itemMakeUpRoom.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.itemMakeUpRoom.Size = new System.Drawing.Size(96, 20);
            this.itemMakeUpRoom.Text = "Make Up Room";
            this.itemMakeUpRoom.TextSize = new System.Drawing.Size(71, 13);
            // 
            // itemCheckedIn
            // 
            this.itemCheckedIn.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemCheckedIn.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemCheckedIn.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.itemCheckedIn.Control = this.imgCheckedIn;
            this.itemCheckedIn.Location = new System.Drawing.Point(0, 122);
            this.itemCheckedIn.Name = "itemCheckedIn";
            this.itemCheckedIn.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.itemCheckedIn.Size = new System.Drawing.Size(96, 20);
            this.itemCheckedIn.Text = "Checked In";
            this.itemCheckedIn.TextSize = new System.Drawing.Size(71, 13);
            // 
            // itemLuggage
            // 
            this.itemLuggage.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemLuggage.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemLuggage.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.itemLuggage.Control = this.imgLuggage;
            this.itemLuggage.Location = new System.Drawing.Point(0, 142);
            this.itemLuggage.Name = "itemLuggage";
            this.itemLuggage.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.itemLuggage.Size = new System.Drawing.Size(96, 20);
            this.itemLuggage.Text = "Luggage";
            this.itemLuggage.TextSize = new System.Drawing.Size(71, 13);
            // 
            // itemCallAssistance
            // 
            this.itemCallAssistance.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemCallAssistance.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemCallAssistance.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.itemCallAssistance.Control = this.imgCallAssistance;
            this.itemCallAssistance.Location = new System.Drawing.Point(0, 22);
            this.itemCallAssistance.Name = "itemCallAssistance";
            this.itemCallAssistance.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.itemCallAssistance.Size = new System.Drawing.Size(96, 20);
            this.itemCallAssistance.Text = "Call Assistance";
            this.itemCallAssistance.TextSize = new System.Drawing.Size(71, 13);
            // 
            // itemCallService
            // 
            this.itemCallService.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemCallService.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemCallService.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.itemCallService.Control = this.imgCallService;
            this.itemCallService.Location = new System.Drawing.Point(0, 42);
            this.itemCallService.Name = "itemCallService";
            this.itemCallService.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.itemCallService.Size = new System.Drawing.Size(96, 20);
            this.itemCallService.Text = "Call Service";
            this.itemCallService.TextSize = new System.Drawing.Size(71, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem5.ContentVertAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItem5.Control = this.lblCallServiceDesc;
            this.layoutControlItem5.Location = new System.Drawing.Point(96, 42);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(6, 20);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem3.ContentVertAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItem3.Control = this.lblCallAssistanceDesc;
            this.layoutControlItem3.Location = new System.Drawing.Point(96, 22);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(6, 20);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // itemCaffeteria
            // 
            this.itemCaffeteria.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemCaffeteria.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemCaffeteria.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.itemCaffeteria.Control = this.imgCaffeteria;
            this.itemCaffeteria.Location = new System.Drawing.Point(0, 62);
            this.itemCaffeteria.Name = "itemCaffeteria";
            this.itemCaffeteria.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.itemCaffeteria.Size = new System.Drawing.Size(96, 20);
            this.itemCaffeteria.Text = "Caffeteria";
            this.itemCaffeteria.TextSize = new System.Drawing.Size(71, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem7.ContentVertAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItem7.Control = this.lblCaffeteriaDesc;
            this.layoutControlItem7.Location = new System.Drawing.Point(96, 62);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(6, 20);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem2.ContentVertAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItem2.Control = this.lblDoNotDisturbDesc;
            this.layoutControlItem2.Location = new System.Drawing.Point(96, 82);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(6, 20);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem4.ContentVertAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItem4.Control = this.lblMakeUpRoomDesc;
            this.layoutControlItem4.Location = new System.Drawing.Point(96, 102);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(6, 20);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem6.ContentVertAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItem6.Control = this.lblCheckedInDesc;
            this.layoutControlItem6.Location = new System.Drawing.Point(96, 122);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(6, 20);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem8.ContentVertAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItem8.Control = this.lblLuggageDesc;
            this.layoutControlItem8.Location = new System.Drawing.Point(96, 142);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(6, 20);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // HotelToolTipControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.layoutControl1);
            this.Name = "HotelToolTipControl";
            this.Size = new System.Drawing.Size(110, 170);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgLuggage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCaffeteria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCheckedIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCallService.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMakeUpRoom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCallAssistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgDoNotDisturb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoNotDisturb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMakeUpRoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCheckedIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLuggage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCallAssistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCallService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCaffeteria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.PictureEdit imgCallAssistance;
        private DevExpress.XtraEditors.PictureEdit imgDoNotDisturb;
        private DevExpress.XtraEditors.LabelControl labelObjectName;
        private DevExpress.XtraLayout.LayoutControlItem itemObjectName;
        private DevExpress.XtraLayout.LayoutControlItem itemDoNotDisturb;
        private DevExpress.XtraLayout.LayoutControlItem itemCallAssistance;
        private DevExpress.XtraEditors.PictureEdit imgLuggage;
        private DevExpress.XtraEditors.PictureEdit imgCaffeteria;
        private DevExpress.XtraEditors.PictureEdit imgCheckedIn;
        private DevExpress.XtraEditors.PictureEdit imgCallService;
        private DevExpress.XtraEditors.PictureEdit imgMakeUpRoom;
        private DevExpress.XtraLayout.LayoutControlItem itemMakeUpRoom;
        private DevExpress.XtraLayout.LayoutControlItem itemCallService;
        private DevExpress.XtraLayout.LayoutControlItem itemCheckedIn;
        private DevExpress.XtraLayout.LayoutControlItem itemCaffeteria;
        private DevExpress.XtraLayout.LayoutControlItem itemLuggage;
        private DevExpress.XtraEditors.LabelControl lblCheckedInDesc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.LabelControl lblLuggageDesc;
        private DevExpress.XtraEditors.LabelControl lblCaffeteriaDesc;
        private DevExpress.XtraEditors.LabelControl lblCallServiceDesc;
        private DevExpress.XtraEditors.LabelControl lblMakeUpRoomDesc;
        private DevExpress.XtraEditors.LabelControl lblCallAssistanceDesc;
        private DevExpress.XtraEditors.LabelControl lblDoNotDisturbDesc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    }
}
