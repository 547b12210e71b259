/*
 * Shows one CCTV device channel's channel name, name, description and PTZ flag in a DevExpress
 * layout, with every field read-only. Callers push data in with FillControls, reset it with
 * ClearControls and set captions through the write-only label properties. The Load handler wired
 * in InitializeComponent then locks all child controls. Toolbar state goes through
 * SetCommandState, and user actions leave through EventsHandler.
 */
using System;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using DevExpress.Utils.Svg;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class CctvDeviceChannelDetailsView : Dratara.Presentation.WindowsForms.StandardView.Core.DetailsView, ICctvDeviceChannelDetailsView
    {
        private System.ComponentModel.IContainer components;
        private EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.TextEdit txtCctvDeviceChannelName;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.CheckEdit chkPtzSupport;
        private LayoutControlGroup groupGeneral;
        private LayoutControlItem itemCctvDeviceChannelName;
        private LayoutControlItem itemName;
        private LayoutControlItem itemDescription;
        private LayoutControlItem itemPtzSupport;

        /// <summary>
        /// InitializeComponent creates every editor and layout item, so it must run before
        /// FillControls or any label setter is used.
        /// </summary>
        public CctvDeviceChannelDetailsView()
        {
            InitializeComponent();
        }

        private void CctvDeviceChannelDetailControlLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();
        }

        /// <summary>
        /// Locks every child of the view. This matters because txtName and txtDescription have no
        /// ReadOnly setting of their own.
        /// </summary>
        private void SetControlsEditMode()
        {
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        /// <summary>
        /// Commands 1 and 4 are dropped without reaching the base, so their state never changes
        /// here. Command 7 hides the print button whatever commandState says. Any other code goes
        /// to the base view.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                case 4:
                    break;
                case 7:
                    DetailControlToolbar.btnPrint.Visibility = BarItemVisibility.Never;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            txtCctvDeviceChannelName.Text = string.Empty;
            txtName.Text = string.Empty;
            txtDescription.Text = string.Empty;
            chkPtzSupport.Checked = false;
        }

        /// <summary>
        /// Both accessors cast: a stored handler that lacks the channel-specific interface throws
        /// on read. A null handler passes through as null.
        /// </summary>
        public new ICctvDeviceChannelDetailsViewEvents EventsHandler
        {
            get
            {
                return (ICctvDeviceChannelDetailsViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = (IDetailsViewEvents)value;
            }
        }

        /// <summary>
        /// On null, the method returns and leaves the old values on screen, so call ClearControls
        /// to blank the fields.
        /// </summary>
        public void FillControls(CctvDeviceChannel cctvDeviceChannel)
        {
            if (cctvDeviceChannel == null)
                return;

            txtCctvDeviceChannelName.Text = cctvDeviceChannel.ChannelName;
            txtName.Text = cctvDeviceChannel.Name;
            txtDescription.Text = cctvDeviceChannel.Description;
            chkPtzSupport.Checked = cctvDeviceChannel.PtzSupport;
        }

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public string LabelDeviceChannelName { set { itemCctvDeviceChannelName.Text = value; } }
        /// <summary>
        /// These setters also update the customization-form text, unlike the channel-name and PTZ
        /// captions.
        /// </summary>
        public string LabelName { set { itemName.Text = itemName.CustomizationFormText = value; } }
        public string LabelDescription { set { itemDescription.Text = itemDescription.CustomizationFormText = value; } }
        public string LabelPtzSupport { set { itemPtzSupport.Text = value; } }
        public string GroupGeneralText { set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; } }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The four fields stack at y 0, 28, 56 and 126 in a 537-wide group, and emptySpaceItem3
        /// fills the 440 to the right. The description row is fixed at 70 high.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CctvDeviceChannelDetailsView));
            emptySpaceItem3 = new EmptySpaceItem();
            chkPtzSupport = new DevExpress.XtraEditors.CheckEdit();
            txtDescription = new DevExpress.XtraEditors.MemoEdit();
            txtName = new DevExpress.XtraEditors.TextEdit();
            txtCctvDeviceChannelName = new DevExpress.XtraEditors.TextEdit();
            groupGeneral = new LayoutControlGroup();
            itemCctvDeviceChannelName = new LayoutControlItem();
            itemName = new LayoutControlItem();
            itemDescription = new LayoutControlItem();
            itemPtzSupport = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemToolbar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkPtzSupport.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCctvDeviceChannelName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupGeneral).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemCctvDeviceChannelName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemDescription).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemPtzSupport).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.AllowCustomization = false;
            controlIdExtender.SetControlId(layoutControl1, null);
            layoutControl1.Controls.Add(txtCctvDeviceChannelName);
            layoutControl1.Controls.Add(txtName);
            layoutControl1.Controls.Add(txtDescription);
            layoutControl1.Controls.Add(chkPtzSupport);
            layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl1.Size = new System.Drawing.Size(977, 270);
            layoutControl1.Controls.SetChildIndex(chkPtzSupport, 0);
            layoutControl1.Controls.SetChildIndex(txtDescription, 0);
            layoutControl1.Controls.SetChildIndex(txtName, 0);
            layoutControl1.Controls.SetChildIndex(txtCctvDeviceChannelName, 0);
            layoutControl1.Controls.SetChildIndex(DetailControlToolbar, 0);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { emptySpaceItem3, groupGeneral });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(977, 270);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 210);
            emptySpaceItem1.Size = new System.Drawing.Size(977, 60);
            // 
            // DetailControlToolbar
            // 
            controlIdExtender.SetControlId(DetailControlToolbar, null);
            DetailControlToolbar.Size = new System.Drawing.Size(973, 27);
            // 
            // layoutControlItemToolbar
            // 
            layoutControlItemToolbar.Size = new System.Drawing.Size(977, 31);
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Appearance.Options.UseBackColor = true;
            lblError.Appearance.Options.UseForeColor = true;
            lblError.Appearance.Options.UseImageAlign = true;
            lblError.Appearance.Options.UseImageIndex = true;
            lblError.Appearance.Options.UseImageList = true;
            lblError.ImageOptions.SvgImage = (SvgImage)resources.GetObject("lblError.ImageOptions.SvgImage");
            lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            lblError.Size = new System.Drawing.Size(977, 20);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.CustomizationFormText = "emptySpaceItem2";
            emptySpaceItem3.Location = new System.Drawing.Point(537, 31);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(440, 179);
            emptySpaceItem3.Text = "emptySpaceItem2";
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // chkPtzSupport
            // 
            controlIdExtender.SetControlId(chkPtzSupport, null);
            chkPtzSupport.Location = new System.Drawing.Point(143, 185);
            chkPtzSupport.Name = "chkPtzSupport";
            chkPtzSupport.Properties.Caption = "";
            chkPtzSupport.Size = new System.Drawing.Size(387, 18);
            chkPtzSupport.StyleController = layoutControl1;
            chkPtzSupport.TabIndex = 15;
            // 
            // txtDescription
            // 
            controlIdExtender.SetControlId(txtDescription, null);
            txtDescription.Location = new System.Drawing.Point(143, 115);
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new System.Drawing.Size(387, 62);
            txtDescription.StyleController = layoutControl1;
            txtDescription.TabIndex = 14;
            txtDescription.Tag = "Description";
            // 
            // txtName
            // 
            controlIdExtender.SetControlId(txtName, null);
            txtName.Location = new System.Drawing.Point(143, 87);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(387, 20);
            txtName.StyleController = layoutControl1;
            txtName.TabIndex = 4;
            txtName.Tag = "Name";
            // 
            // txtCctvDeviceChannelName
            // 
            controlIdExtender.SetControlId(txtCctvDeviceChannelName, null);
            txtCctvDeviceChannelName.Location = new System.Drawing.Point(143, 59);
            txtCctvDeviceChannelName.Name = "txtCctvDeviceChannelName";
            txtCctvDeviceChannelName.Properties.ReadOnly = true;
            txtCctvDeviceChannelName.Size = new System.Drawing.Size(387, 20);
            txtCctvDeviceChannelName.StyleController = layoutControl1;
            txtCctvDeviceChannelName.TabIndex = 7;
            // 
            // groupGeneral
            // 
            groupGeneral.CustomizationFormText = "groupGeneral";
            groupGeneral.Items.AddRange(new BaseLayoutItem[] { itemCctvDeviceChannelName, itemName, itemDescription, itemPtzSupport });
            groupGeneral.Location = new System.Drawing.Point(0, 31);
            groupGeneral.Name = "groupGeneral";
            groupGeneral.OptionsItemText.TextToControlDistance = 3;
            groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            groupGeneral.Size = new System.Drawing.Size(537, 179);
            // 
            // itemCctvDeviceChannelName
            // 
            itemCctvDeviceChannelName.Control = txtCctvDeviceChannelName;
            itemCctvDeviceChannelName.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            itemCctvDeviceChannelName.CustomizationFormText = "itemType";
            itemCctvDeviceChannelName.Location = new System.Drawing.Point(0, 0);
            itemCctvDeviceChannelName.Name = "itemCctvDeviceChannelName";
            itemCctvDeviceChannelName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemCctvDeviceChannelName.Size = new System.Drawing.Size(531, 28);
            itemCctvDeviceChannelName.Text = "CctvDeviceChannelName:";
            itemCctvDeviceChannelName.TextSize = new System.Drawing.Size(124, 13);
            // 
            // itemName
            // 
            itemName.AppearanceItemCaption.Options.UseFont = true;
            itemName.Control = txtName;
            itemName.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            itemName.CustomizationFormText = "Object name:";
            itemName.Location = new System.Drawing.Point(0, 28);
            itemName.Name = "itemName";
            itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemName.Size = new System.Drawing.Size(531, 28);
            itemName.Text = "Name:";
            itemName.TextSize = new System.Drawing.Size(124, 13);
            // 
            // itemDescription
            // 
            itemDescription.Control = txtDescription;
            itemDescription.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            itemDescription.CustomizationFormText = "Description:";
            itemDescription.Location = new System.Drawing.Point(0, 56);
            itemDescription.MaxSize = new System.Drawing.Size(0, 70);
            itemDescription.MinSize = new System.Drawing.Size(151, 70);
            itemDescription.Name = "itemDescription";
            itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemDescription.Size = new System.Drawing.Size(531, 70);
            itemDescription.SizeConstraintsType = SizeConstraintsType.Custom;
            itemDescription.Text = "Description:";
            itemDescription.TextSize = new System.Drawing.Size(124, 13);
            // 
            // itemPtzSupport
            // 
            itemPtzSupport.Control = chkPtzSupport;
            itemPtzSupport.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            itemPtzSupport.CustomizationFormText = "itemPtzSupport";
            itemPtzSupport.Location = new System.Drawing.Point(0, 126);
            itemPtzSupport.Name = "itemPtzSupport";
            itemPtzSupport.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemPtzSupport.Size = new System.Drawing.Size(531, 26);
            itemPtzSupport.TextSize = new System.Drawing.Size(124, 13);
            // 
            // CctvDeviceChannelDetailsView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Name = "CctvDeviceChannelDetailsView";
            Size = new System.Drawing.Size(977, 290);
            Load += new EventHandler(CctvDeviceChannelDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemToolbar).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkPtzSupport.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCctvDeviceChannelName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupGeneral).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemCctvDeviceChannelName).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemName).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemDescription).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemPtzSupport).EndInit();
            ResumeLayout(false);
        }
    }
}
