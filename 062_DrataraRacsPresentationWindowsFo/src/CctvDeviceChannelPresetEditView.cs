/*
 * A DevExpress edit form shows one CCTV device channel preset and reads back what the user
 * changes. FillControls copies the preset's Name, PresetName and Description into three editors.
 * The ChannelPresetName and Description getters return the current text of the Name and
 * Description editors. The preset-name editor is only for display: it is read-only from
 * InitializeComponent and again after any EditObject command. Write-only label properties set the
 * captions of the layout items and group.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Services.Images;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Application.Services.Colors;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class CctvDeviceChannelPresetEditView : EditView, ICctvDeviceChannelPresetEditView
    {
        #region [Private fields]

        private IContainer components;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        protected TextEdit txtName;
        private LayoutControlItem itemName;
        /// <summary>
        /// Displays the preset's PresetName. Only FillControls, ClearControls and SetCommandState
        /// touch it, and no property reads it back.
        /// </summary>
        protected TextEdit txtCctvDeviceChannelPresetName;
        private LayoutControlItem itemCctvDeviceChannelPresetName;
        private MemoEdit txtDescription;
        private LayoutControlItem itemDescription;
        private LayoutControlGroup groupGeneral;

        #endregion

        #region Constructor

        public CctvDeviceChannelPresetEditView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// For EditObject, the read-only flag is set after the base call, so the preset-name editor
        /// stays read-only whatever state the base applies. Every other command code is only passed
        /// on to the base.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandCode.EditObject:
                    base.SetCommandState(command, commandState);

                    txtCctvDeviceChannelPresetName.Properties.ReadOnly = true;
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Empties the two single-line editors; the description memo keeps its text.
        /// </summary>
        public override void ClearControls()
        {
            txtCctvDeviceChannelPresetName.Text = string.Empty;
            txtName.Text = string.Empty;
        }

        /// <summary>
        /// Only the Name and Description editors are handed to ShowErrors, so errors can be shown
        /// next to these two controls.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, new Control[]
                {
                    txtName, 
                    txtDescription
                });
        }

        #endregion

        #region Properties

        /// <summary>
        /// Hides the base property with a typed view; the explicit cast throws InvalidCastException
        /// if the stored handler is not an ICctvDeviceChannelPresetEditViewEvents.
        /// </summary>
        public new ICctvDeviceChannelPresetEditViewEvents EventsHandler
        {
            get
            {
                return (ICctvDeviceChannelPresetEditViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// Returns the Name editor's text, i.e. the value FillControls took from Name, not from
        /// PresetName.
        /// </summary>
        public string ChannelPresetName
        {
            get { return this.txtName.Text; }
        }

        public string Description
        {
            get { return this.txtDescription.Text; }
        }

        #endregion

        #region Method

        /// <summary>
        /// A null preset throws NullReferenceException at the first assignment.
        /// </summary>
        public void FillControls(CctvDeviceChannelPreset cctvDeviceChannelPreset)
        {
            this.txtName.Text = cctvDeviceChannelPreset.Name;
            this.txtCctvDeviceChannelPresetName.Text = cctvDeviceChannelPreset.PresetName;
            this.txtDescription.Text = cctvDeviceChannelPreset.Description;
        }

        #endregion

        #region ILocalizableView

        /// <summary>
        /// Each label setter writes both the visible caption and CustomizationFormText so the two
        /// stay the same.
        /// </summary>
        public string LabelName
        {
            set
            {
                this.itemName.Text = value;
                this.itemName.CustomizationFormText = value;
            }
        }

        public string LabelDescription
        {
            set
            {
                this.itemDescription.Text = value;
                this.itemDescription.CustomizationFormText = value;
            }
        }

        public string LabelCctvDeviceChannelPresetName
        {
            set
            {
                this.itemCctvDeviceChannelPresetName.Text = value;
                this.itemCctvDeviceChannelPresetName.CustomizationFormText = value;
            }
        }

        public string GroupGeneralText
        {
            set
            {
                this.groupGeneral.Text = value;
                this.groupGeneral.CustomizationFormText = value;
            }
        }

        #endregion
        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer container before the base so components it holds are released with
        /// the view.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the preset-name editor read-only before any command state is applied, and lays out
        /// the three editors in a 459-wide area above the inherited OK/Cancel bar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CctvDeviceChannelPresetEditView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.txtCctvDeviceChannelPresetName = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemCctvDeviceChannelPresetName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCctvDeviceChannelPresetName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCctvDeviceChannelPresetName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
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
            this.layoutControlBase.Location = new System.Drawing.Point(0, 155);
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
            this.layoutControl2.Controls.Add(this.txtCctvDeviceChannelPresetName);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(459, 135);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // txtCctvDeviceChannelPresetName
            // 
            this.controlIdExtender.SetControlId(this.txtCctvDeviceChannelPresetName, null);
            this.txtCctvDeviceChannelPresetName.Location = new System.Drawing.Point(174, 28);
            this.txtCctvDeviceChannelPresetName.Name = "txtCctvDeviceChannelPresetName";
            this.txtCctvDeviceChannelPresetName.Properties.ReadOnly = true;
            this.txtCctvDeviceChannelPresetName.Size = new System.Drawing.Size(261, 20);
            this.txtCctvDeviceChannelPresetName.StyleController = this.layoutControl2;
            this.txtCctvDeviceChannelPresetName.TabIndex = 7;
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, "Name");
            this.txtName.Location = new System.Drawing.Point(174, 56);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(261, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 4;
            this.txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(174, 84);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(261, 62);
            this.txtDescription.StyleController = this.layoutControl2;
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(442, 153);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemCctvDeviceChannelPresetName,
            this.itemName,
            this.itemDescription});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(442, 153);
            // 
            // itemCctvDeviceChannelPresetName
            // 
            this.itemCctvDeviceChannelPresetName.Control = this.txtCctvDeviceChannelPresetName;
            this.itemCctvDeviceChannelPresetName.CustomizationFormText = "itemType";
            this.itemCctvDeviceChannelPresetName.Location = new System.Drawing.Point(0, 0);
            this.itemCctvDeviceChannelPresetName.Name = "itemCctvDeviceChannelPresetName";
            this.itemCctvDeviceChannelPresetName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCctvDeviceChannelPresetName.Size = new System.Drawing.Size(436, 28);
            this.itemCctvDeviceChannelPresetName.Text = "CctvDeviceChannelPresetName:";
            this.itemCctvDeviceChannelPresetName.TextSize = new System.Drawing.Size(155, 13);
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
            this.itemName.TextSize = new System.Drawing.Size(155, 13);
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
            this.itemDescription.TextSize = new System.Drawing.Size(155, 13);
            // 
            // CctvDeviceChannelPresetEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "CctvDeviceChannelPresetEditView";
            this.ParentHeight = 183;
            this.ParentWidth = 459;
            this.Size = new System.Drawing.Size(459, 183);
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
            ((System.ComponentModel.ISupportInitialize)(this.txtCctvDeviceChannelPresetName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCctvDeviceChannelPresetName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
