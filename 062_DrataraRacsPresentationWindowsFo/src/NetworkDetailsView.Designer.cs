using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class NetworkDetailsView
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releasing resources used by control.
        /// </summary>
        /// <param name="disposing">True if managed resources should be released, else false.</param>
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
        /// Required method for Designer support - do not change
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetworkDetailsView));
			this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
			this.txtName = new DevExpress.XtraEditors.TextEdit();
			this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
			this.txtID = new DevExpress.XtraEditors.TextEdit();
			this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
			this.chkDisable = new DevExpress.XtraEditors.CheckEdit();
			this.itemDisable = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
			this.itemCommunicationServer = new DevExpress.XtraLayout.LayoutControlItem();
			this.lueCommunicationServer = new DevExpress.XtraEditors.LookUpEdit();
			this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemTimeZone = new DevExpress.XtraLayout.LayoutControlItem();
			this.cmbTimeZones = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.checkAutomaticallyChangeSeasonalTime = new DevExpress.XtraEditors.CheckEdit();
			this.itemCultureName = new DevExpress.XtraLayout.LayoutControlItem();
			this.lueCultures = new DevExpress.XtraEditors.LookUpEdit();
			this.groupAdditionalSettings = new DevExpress.XtraLayout.LayoutControlGroup();
			this.itemAutomaticallyChangeSeasonalTime = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDisable.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDisable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemCommunicationServer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lueCommunicationServer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemTimeZone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbTimeZones.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkAutomaticallyChangeSeasonalTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemCultureName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lueCultures.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupAdditionalSettings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemAutomaticallyChangeSeasonalTime)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.AllowCustomization = false;
			this.controlIdExtender.SetControlId(this.layoutControl1, null);
			this.layoutControl1.Controls.Add(this.lueCultures);
			this.layoutControl1.Controls.Add(this.cmbTimeZones);
			this.layoutControl1.Controls.Add(this.chkDisable);
			this.layoutControl1.Controls.Add(this.txtID);
			this.layoutControl1.Controls.Add(this.txtName);
			this.layoutControl1.Controls.Add(this.txtDescription);
			this.layoutControl1.Controls.Add(this.checkAutomaticallyChangeSeasonalTime);
			this.layoutControl1.Controls.Add(this.lueCommunicationServer);
			this.layoutControl1.OptionsFocus.AllowFocusTabbedGroups = false;
			this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
			this.layoutControl1.Size = new System.Drawing.Size(1700, 402);
			this.layoutControl1.Controls.SetChildIndex(this.lueCommunicationServer, 0);
			this.layoutControl1.Controls.SetChildIndex(this.checkAutomaticallyChangeSeasonalTime, 0);
			this.layoutControl1.Controls.SetChildIndex(this.txtDescription, 0);
			this.layoutControl1.Controls.SetChildIndex(this.txtName, 0);
			this.layoutControl1.Controls.SetChildIndex(this.txtID, 0);
			this.layoutControl1.Controls.SetChildIndex(this.chkDisable, 0);
			this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
			this.layoutControl1.Controls.SetChildIndex(this.cmbTimeZones, 0);
			this.layoutControl1.Controls.SetChildIndex(this.lueCultures, 0);
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem3,
            this.groupGeneral,
            this.groupAdditionalSettings});
			this.layoutControlGroup1.Size = new System.Drawing.Size(1700, 402);
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 358);
			this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 10);
			this.emptySpaceItem1.Size = new System.Drawing.Size(1700, 44);
			this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			// 
			// DetailControlToolbar
			// 
			this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
			this.DetailControlToolbar.Size = new System.Drawing.Size(1696, 36);
			// 
			// layoutControlItemToolbar
			// 
			this.layoutControlItemToolbar.Size = new System.Drawing.Size(1700, 40);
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
			this.lblError.Size = new System.Drawing.Size(1700, 20);
			// 
			// txtDescription
			// 
			this.controlIdExtender.SetControlId(this.txtDescription, null);
			this.txtDescription.Location = new System.Drawing.Point(205, 152);
			this.txtDescription.MaximumSize = new System.Drawing.Size(0, 60);
			this.txtDescription.MinimumSize = new System.Drawing.Size(0, 60);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(285, 60);
			this.txtDescription.StyleController = this.layoutControl1;
			this.txtDescription.TabIndex = 4;
			// 
			// txtName
			// 
			this.controlIdExtender.SetControlId(this.txtName, null);
			this.txtName.Location = new System.Drawing.Point(205, 124);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(285, 20);
			this.txtName.StyleController = this.layoutControl1;
			this.txtName.TabIndex = 5;
			// 
			// itemName
			// 
			this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.itemName.AppearanceItemCaption.Options.UseFont = true;
			this.itemName.Control = this.txtName;
			this.itemName.CustomizationFormText = "Object name:";
			this.itemName.Location = new System.Drawing.Point(0, 56);
			this.itemName.Name = "itemName";
			this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemName.Size = new System.Drawing.Size(491, 28);
			this.itemName.Text = "Name:";
			this.itemName.TextSize = new System.Drawing.Size(186, 13);
			// 
			// txtID
			// 
			this.controlIdExtender.SetControlId(this.txtID, null);
			this.txtID.Location = new System.Drawing.Point(205, 68);
			this.txtID.Name = "txtID";
			this.txtID.Size = new System.Drawing.Size(285, 20);
			this.txtID.StyleController = this.layoutControl1;
			this.txtID.TabIndex = 6;
			// 
			// itemID
			// 
			this.itemID.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.itemID.AppearanceItemCaption.Options.UseFont = true;
			this.itemID.Control = this.txtID;
			this.itemID.CustomizationFormText = "ID:";
			this.itemID.Location = new System.Drawing.Point(0, 0);
			this.itemID.MaxSize = new System.Drawing.Size(491, 28);
			this.itemID.MinSize = new System.Drawing.Size(491, 28);
			this.itemID.Name = "itemID";
			this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemID.Size = new System.Drawing.Size(491, 28);
			this.itemID.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.itemID.Text = "ID:";
			this.itemID.TextSize = new System.Drawing.Size(186, 13);
			// 
			// chkDisable
			// 
			this.controlIdExtender.SetControlId(this.chkDisable, null);
			this.chkDisable.Location = new System.Drawing.Point(205, 96);
			this.chkDisable.Margin = new System.Windows.Forms.Padding(0);
			this.chkDisable.Name = "chkDisable";
			this.chkDisable.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chkDisable.Properties.Appearance.Options.UseFont = true;
			this.chkDisable.Properties.Caption = "";
			this.chkDisable.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
			this.chkDisable.Properties.ReadOnly = true;
			this.chkDisable.Size = new System.Drawing.Size(285, 20);
			this.chkDisable.StyleController = this.layoutControl1;
			this.chkDisable.TabIndex = 7;
			// 
			// itemDisable
			// 
			this.itemDisable.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.itemDisable.AppearanceItemCaption.Options.UseFont = true;
			this.itemDisable.Control = this.chkDisable;
			this.itemDisable.CustomizationFormText = "Disable:";
			this.itemDisable.Location = new System.Drawing.Point(0, 28);
			this.itemDisable.Name = "itemDisable";
			this.itemDisable.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemDisable.Size = new System.Drawing.Size(491, 28);
			this.itemDisable.Text = "Disable:";
			this.itemDisable.TextSize = new System.Drawing.Size(186, 13);
			// 
			// emptySpaceItem3
			// 
			this.emptySpaceItem3.AllowHotTrack = false;
			this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
			this.emptySpaceItem3.Location = new System.Drawing.Point(497, 40);
			this.emptySpaceItem3.Name = "emptySpaceItem3";
			this.emptySpaceItem3.Size = new System.Drawing.Size(1203, 318);
			this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
			// 
			// groupGeneral
			// 
			this.groupGeneral.CustomizationFormText = "General";
			this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemID,
            this.itemName,
            this.itemCommunicationServer,
            this.itemDescription,
            this.itemDisable});
			this.groupGeneral.Location = new System.Drawing.Point(0, 40);
			this.groupGeneral.Name = "groupGeneral";
			this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.groupGeneral.Size = new System.Drawing.Size(497, 207);
			this.groupGeneral.Text = "General";
			// 
			// itemCommunicationServer
			// 
			this.itemCommunicationServer.Control = this.lueCommunicationServer;
			this.itemCommunicationServer.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.itemCommunicationServer.CustomizationFormText = "itemCommunicationServer";
			this.itemCommunicationServer.Location = new System.Drawing.Point(0, 152);
			this.itemCommunicationServer.Name = "itemCommunicationServer";
			this.itemCommunicationServer.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemCommunicationServer.Size = new System.Drawing.Size(491, 28);
			this.itemCommunicationServer.TextSize = new System.Drawing.Size(186, 13);
			// 
			// lueCommunicationServer
			// 
			this.controlIdExtender.SetControlId(this.lueCommunicationServer, null);
			this.lueCommunicationServer.Location = new System.Drawing.Point(205, 220);
			this.lueCommunicationServer.Name = "lueCommunicationServer";
			this.lueCommunicationServer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lueCommunicationServer.Properties.DisplayMember = "Name";
			this.lueCommunicationServer.Properties.NullText = "";
			this.lueCommunicationServer.Properties.ValueMember = "ID";
			this.lueCommunicationServer.Size = new System.Drawing.Size(285, 20);
			this.lueCommunicationServer.StyleController = this.layoutControl1;
			this.lueCommunicationServer.TabIndex = 19;
			// 
			// itemDescription
			// 
			this.itemDescription.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.itemDescription.AppearanceItemCaption.Options.UseFont = true;
			this.itemDescription.Control = this.txtDescription;
			this.itemDescription.CustomizationFormText = "Description:";
			this.itemDescription.Location = new System.Drawing.Point(0, 84);
			this.itemDescription.Name = "itemDescription";
			this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemDescription.Size = new System.Drawing.Size(491, 68);
			this.itemDescription.Text = "Description:";
			this.itemDescription.TextSize = new System.Drawing.Size(186, 13);
			// 
			// itemTimeZone
			// 
			this.itemTimeZone.Control = this.cmbTimeZones;
			this.itemTimeZone.Location = new System.Drawing.Point(0, 28);
			this.itemTimeZone.Name = "itemTimeZone";
			this.itemTimeZone.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemTimeZone.Size = new System.Drawing.Size(491, 28);
			this.itemTimeZone.TextSize = new System.Drawing.Size(186, 13);
			// 
			// cmbTimeZones
			// 
			this.controlIdExtender.SetControlId(this.cmbTimeZones, null);
			this.cmbTimeZones.Location = new System.Drawing.Point(205, 303);
			this.cmbTimeZones.Name = "cmbTimeZones";
			this.cmbTimeZones.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbTimeZones.Size = new System.Drawing.Size(285, 20);
			this.cmbTimeZones.StyleController = this.layoutControl1;
			this.cmbTimeZones.TabIndex = 8;
			// 
			// checkAutomaticallyChangeSeasonalTime
			// 
			this.controlIdExtender.SetControlId(this.checkAutomaticallyChangeSeasonalTime, null);
			this.checkAutomaticallyChangeSeasonalTime.Location = new System.Drawing.Point(205, 331);
			this.checkAutomaticallyChangeSeasonalTime.Name = "checkAutomaticallyChangeSeasonalTime";
			this.checkAutomaticallyChangeSeasonalTime.Properties.Caption = "";
			this.checkAutomaticallyChangeSeasonalTime.Size = new System.Drawing.Size(285, 20);
			this.checkAutomaticallyChangeSeasonalTime.StyleController = this.layoutControl1;
			this.checkAutomaticallyChangeSeasonalTime.TabIndex = 17;
			// 
			// itemCultureName
			// 
			this.itemCultureName.Control = this.lueCultures;
			this.itemCultureName.Location = new System.Drawing.Point(0, 0);
			this.itemCultureName.Name = "itemCultureName";
			this.itemCultureName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemCultureName.Size = new System.Drawing.Size(491, 28);
			this.itemCultureName.TextSize = new System.Drawing.Size(186, 13);
			// 
			// lueCultures
			// 
			this.controlIdExtender.SetControlId(this.lueCultures, null);
			this.lueCultures.Location = new System.Drawing.Point(205, 275);
			this.lueCultures.Name = "lueCultures";
			this.lueCultures.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "")});
			this.lueCultures.Properties.DisplayMember = "Description";
			this.lueCultures.Properties.DropDownRows = 8;
			this.lueCultures.Properties.NullText = "";
			this.lueCultures.Properties.PopupSizeable = false;
			this.lueCultures.Properties.ShowFooter = false;
			this.lueCultures.Properties.ShowHeader = false;
			this.lueCultures.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.lueCultures.Properties.ValueMember = "CultureName";
			this.lueCultures.Size = new System.Drawing.Size(285, 20);
			this.lueCultures.StyleController = this.layoutControl1;
			this.lueCultures.TabIndex = 19;
			// 
			// groupAdditionalSettings
			// 
			this.groupAdditionalSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemTimeZone,
            this.itemAutomaticallyChangeSeasonalTime,
            this.itemCultureName});
			this.groupAdditionalSettings.Location = new System.Drawing.Point(0, 247);
			this.groupAdditionalSettings.Name = "groupAdditionalSettings";
			this.groupAdditionalSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.groupAdditionalSettings.Size = new System.Drawing.Size(497, 111);
			this.groupAdditionalSettings.Text = "Additional Settings";
			// 
			// itemAutomaticallyChangeSeasonalTime
			// 
			this.itemAutomaticallyChangeSeasonalTime.Control = this.checkAutomaticallyChangeSeasonalTime;
			this.itemAutomaticallyChangeSeasonalTime.CustomizationFormText = "itemAutomaticallyChangeSeasonalTime";
			this.itemAutomaticallyChangeSeasonalTime.Location = new System.Drawing.Point(0, 56);
			this.itemAutomaticallyChangeSeasonalTime.Name = "itemAutomaticallyChangeSeasonalTime";
			this.itemAutomaticallyChangeSeasonalTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemAutomaticallyChangeSeasonalTime.Size = new System.Drawing.Size(491, 28);
			this.itemAutomaticallyChangeSeasonalTime.TextSize = new System.Drawing.Size(186, 13);
			// 
			// NetworkDetailsView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.controlIdExtender.SetControlId(this, null);
			this.Name = "NetworkDetailsView";
			this.Size = new System.Drawing.Size(1700, 422);
			this.Load += new System.EventHandler(this.NetworkDetailControlLoad);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDisable.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDisable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemCommunicationServer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueCommunicationServer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemTimeZone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbTimeZones.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkAutomaticallyChangeSeasonalTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemCultureName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueCultures.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupAdditionalSettings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemAutomaticallyChangeSeasonalTime)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion

        private MemoEdit txtDescription;
        private TextEdit txtName;
        private LayoutControlItem itemName;
        private TextEdit txtID;
        private LayoutControlItem itemID;
        private CheckEdit chkDisable;
        private LayoutControlItem itemDisable;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private LayoutControlItem itemDescription;
        private ImageComboBoxEdit cmbTimeZones;
        private LayoutControlItem itemTimeZone;
        private CheckEdit checkAutomaticallyChangeSeasonalTime;
        private LookUpEdit lueCultures;
        private LayoutControlItem itemCultureName;
        private LookUpEdit lueCommunicationServer;
        private LayoutControlItem itemCommunicationServer;
        private LayoutControlGroup groupAdditionalSettings;
        private LayoutControlItem itemAutomaticallyChangeSeasonalTime;
    }
}
