/*
 * Edit form for a CCTV device channel, laid out with DevExpress layout controls on top of the
 * shared EditView base. The constructor must run InitializeComponent first, because every other
 * member reads or writes the editors it creates. FillControls copies an entity's name, channel
 * name, description and PTZ flag into the editors. The getter-only properties read the edited
 * values back out (ChannelName reads txtName). The setter-only Label and Group properties replace
 * the captions set at design time.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using Dratara.Application.Commands;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using System;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class CctvDeviceChannelEditView : EditView, ICctvDeviceChannelEditView
    {
        #region Fields

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        protected DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        protected DevExpress.XtraEditors.TextEdit txtCctvDeviceChannelName;
        private DevExpress.XtraLayout.LayoutControlItem itemCctvDeviceChannelName;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraEditors.CheckEdit chkPtzSupport;
        private DevExpress.XtraLayout.LayoutControlItem itemPtzSupport;

        #endregion Fields

        #region ctor

        public CctvDeviceChannelEditView()
        {
            InitializeComponent();
        }

        #endregion ctor

        #region View implementation

        /// <inheritdoc/>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // For command code 4, the base handling runs first and the channel-name box is then
            // set read-only, so it ends up read-only whatever the base call did to it. All other
            // codes get the base behaviour only.
            if (command.CommandCode == 4)
            {
                base.SetCommandState(command, commandState);
                txtCctvDeviceChannelName.Properties.ReadOnly = true;
            }
            else
                base.SetCommandState(command, commandState);
        }

        /// <summary>
        /// Only the two text boxes are emptied; the description memo and the PTZ checkbox keep
        /// their current values.
        /// </summary>
        public override void ClearControls()
        {
            txtCctvDeviceChannelName.Text = string.Empty;
            txtName.Text = string.Empty;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only these two editors are passed to ShowErrors; their Tag values are "Name" and
            // "Description".
            ShowErrors(validationResult, txtName, txtDescription);
        }

        #endregion View implementation

        #region ICctvDeviceChannelEditView members

        /// <inheritdoc />>
        public new ICctvDeviceChannelEditViewEvents EventsHandler
        {
            // The cast throws if the base holds a handler that does not implement
            // ICctvDeviceChannelEditViewEvents.
            get { return (ICctvDeviceChannelEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <inheritdoc />>
        public string ChannelName
        {
            get { return txtName.Text; }
        }

        /// <inheritdoc />>
        public string Description
        {
            get { return txtDescription.Text; }
        }

        /// <inheritdoc />>
        public bool PtzSupport
        {
            get { return chkPtzSupport.Checked; }
        }

        /// <summary>
        /// The argument is dereferenced without a check, so a null channel throws before any editor
        /// changes.
        /// </summary>
        public void FillControls(CctvDeviceChannel cctvDeviceChannel)
        {
            txtName.Text = cctvDeviceChannel.Name;
            txtCctvDeviceChannelName.Text = cctvDeviceChannel.ChannelName;
            txtDescription.Text = cctvDeviceChannel.Description;
            chkPtzSupport.Checked = cctvDeviceChannel.PtzSupport;
        }

        /// <inheritdoc />>
        public string LabelName
        {
            // Writing both Text and CustomizationFormText keeps the visible caption and the layout
            // customization text identical.
            set { itemName.Text = itemName.CustomizationFormText = value; }
        }

        /// <inheritdoc />>
        public string LabelDescription
        {
            set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
        }

        /// <inheritdoc />>
        public string LabelCctvDeviceChannelName
        {
            set { itemCctvDeviceChannelName.Text = itemCctvDeviceChannelName.CustomizationFormText = value; }
        }

        /// <inheritdoc />>
        public string LabelPtzSupport
        {
            set { itemPtzSupport.Text = itemPtzSupport.CustomizationFormText = value; }
        }

        /// <inheritdoc />>
        public string GroupGeneralText
        {
            set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        }

        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call (disposing true), never
            // during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The editors stack inside groupGeneral at y 0, 28, 56 and 126, with the channel-name box
        /// first and read-only from the start. The BeginInit/EndInit and Suspend/ResumeLayout pairs
        /// must stay matched around all property assignments.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CctvDeviceChannelEditView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.chkPtzSupport = new DevExpress.XtraEditors.CheckEdit();
            this.txtCctvDeviceChannelName = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemCctvDeviceChannelName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPtzSupport = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPtzSupport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCctvDeviceChannelName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCctvDeviceChannelName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPtzSupport)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(281, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(371, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 181);
            this.layoutControlBase.Size = new System.Drawing.Size(459, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // layoutControlGroupBase
            // 
            this.layoutControlGroupBase.Size = new System.Drawing.Size(459, 28);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(279, 28);
            // 
            // layoutControlItemOk
            // 
            this.layoutControlItemOk.Location = new System.Drawing.Point(279, 0);
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Location = new System.Drawing.Point(369, 0);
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
            this.lblError.Size = new System.Drawing.Size(459, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.chkPtzSupport);
            this.layoutControl2.Controls.Add(this.txtCctvDeviceChannelName);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(459, 161);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // chkPtzSupport
            // 
            this.controlIdExtender.SetControlId(this.chkPtzSupport, null);
            this.chkPtzSupport.Location = new System.Drawing.Point(143, 154);
            this.chkPtzSupport.Name = "chkPtzSupport";
            this.chkPtzSupport.Properties.Caption = "";
            this.chkPtzSupport.Size = new System.Drawing.Size(292, 18);
            this.chkPtzSupport.TabIndex = 15;
            // 
            // txtCctvDeviceChannelName
            // 
            this.controlIdExtender.SetControlId(this.txtCctvDeviceChannelName, null);
            this.txtCctvDeviceChannelName.Location = new System.Drawing.Point(143, 28);
            this.txtCctvDeviceChannelName.Name = "txtCctvDeviceChannelName";
            this.txtCctvDeviceChannelName.Properties.ReadOnly = true;
            this.txtCctvDeviceChannelName.Size = new System.Drawing.Size(292, 20);
            this.txtCctvDeviceChannelName.TabIndex = 7;
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, "Name");
            this.txtName.Location = new System.Drawing.Point(143, 56);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(292, 20);
            this.txtName.TabIndex = 4;
            this.txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(143, 84);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(292, 62);
            this.txtDescription.TabIndex = 14;
            this.txtDescription.Tag = "Description";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(442, 179);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemCctvDeviceChannelName,
            this.itemName,
            this.itemDescription,
            this.itemPtzSupport});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(442, 179);
            // 
            // itemCctvDeviceChannelName
            // 
            this.itemCctvDeviceChannelName.Control = this.txtCctvDeviceChannelName;
            this.itemCctvDeviceChannelName.CustomizationFormText = "itemType";
            this.itemCctvDeviceChannelName.Location = new System.Drawing.Point(0, 0);
            this.itemCctvDeviceChannelName.Name = "itemCctvDeviceChannelName";
            this.itemCctvDeviceChannelName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCctvDeviceChannelName.Size = new System.Drawing.Size(436, 28);
            this.itemCctvDeviceChannelName.Text = "CctvDeviceChannelName:";
            this.itemCctvDeviceChannelName.TextSize = new System.Drawing.Size(124, 13);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Object name:";
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(436, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(124, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 56);
            this.itemDescription.MaxSize = new System.Drawing.Size(0, 70);
            this.itemDescription.MinSize = new System.Drawing.Size(151, 70);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(436, 70);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(124, 13);
            // 
            // itemPtzSupport
            // 
            this.itemPtzSupport.Control = this.chkPtzSupport;
            this.itemPtzSupport.Location = new System.Drawing.Point(0, 126);
            this.itemPtzSupport.Name = "itemPtzSupport";
            this.itemPtzSupport.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPtzSupport.Size = new System.Drawing.Size(436, 26);
            this.itemPtzSupport.TextSize = new System.Drawing.Size(124, 13);
            // 
            // CctvDeviceChannelEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "CctvDeviceChannelEditView";
            this.ParentHeight = 209;
            this.ParentWidth = 459;
            this.Size = new System.Drawing.Size(459, 209);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkPtzSupport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCctvDeviceChannelName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCctvDeviceChannelName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPtzSupport)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
