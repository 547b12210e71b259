/*
 * Shows one operator activity log record in a read-only details panel, built on DetailsView with a
 * DevExpress layout of text, date, combo and rich-text editors. The constructor builds the layout,
 * hides the toolbar and sets up the rich-text area, and the Load handler then makes every child
 * editor read-only. FillControls sets the two combo boxes to codes, which they can only show as
 * named items once FillObjectTypes and FillCommands have added matching items. ClearControls
 * resets every editor, and the label and group setters change captions in the layout and its
 * customization form alike.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Domain.Security.Entities;
using System.Collections.Generic;
using DevExpress.XtraBars;
using SystemObject = Dratara.Racs.Domain.MainModule.Entities.SystemObject;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class OperatorActivityLogDetailsView : DetailsView, IOperatorActivityLogDetailsView, IOperatorActivityLogDetailsViewEvents
    {
        /// <summary>
        /// Holds the components created in InitializeComponent, so Dispose can release them
        /// together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.DateEdit dateTimestamp;
        private DevExpress.XtraEditors.TextEdit txtHostname;
        private DevExpress.XtraEditors.TextEdit txtObjectId;
        private DevExpress.XtraEditors.TextEdit txtOperator;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbObjectType;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbCommandCode;
        private DevExpress.XtraEditors.TextEdit txtObjectDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemHostname;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem itemOperator;
        private DevExpress.XtraLayout.LayoutControlItem itemCommandCode;
        private DevExpress.XtraLayout.LayoutControlItem itemObjectType;
        private DevExpress.XtraLayout.LayoutControlItem itemTimestamp;
        private DevExpress.XtraLayout.LayoutControlItem itemObjectDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemObjectId;
        private DevExpress.XtraRichEdit.RichEditControl richEditDetails;
        private DevExpress.XtraLayout.LayoutControlItem itemDetails;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlGroup detailsGroup;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed on an explicit Dispose call, and only if
            // InitializeComponent got as far as creating it.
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OperatorActivityLogDetailsView));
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
            this.txtObjectId = new DevExpress.XtraEditors.TextEdit();
            this.txtOperator = new DevExpress.XtraEditors.TextEdit();
            this.txtHostname = new DevExpress.XtraEditors.TextEdit();
            this.cmbObjectType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbCommandCode = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.dateTimestamp = new DevExpress.XtraEditors.DateEdit();
            this.txtObjectDescription = new DevExpress.XtraEditors.TextEdit();
            this.itemObjectType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemOperator = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCommandCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemObjectId = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemHostname = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemTimestamp = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemObjectDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.richEditDetails = new DevExpress.XtraRichEdit.RichEditControl();
            this.itemDetails = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.detailsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObjectId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHostname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbObjectType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCommandCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimestamp.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimestamp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObjectDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOperator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCommandCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemHostname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTimestamp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailsGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.richEditDetails);
            this.layoutControl1.Controls.Add(this.txtObjectDescription);
            this.layoutControl1.Controls.Add(this.dateTimestamp);
            this.layoutControl1.Controls.Add(this.txtHostname);
            this.layoutControl1.Controls.Add(this.txtObjectId);
            this.layoutControl1.Controls.Add(this.txtOperator);
            this.layoutControl1.Controls.Add(this.cmbObjectType);
            this.layoutControl1.Controls.Add(this.cmbCommandCode);
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Nullable<System.Drawing.Rectangle>(new System.Drawing.Rectangle(560, 364, 250, 350));
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(726, 296);
            this.layoutControl1.Controls.SetChildIndex(this.cmbCommandCode, 0);
            this.layoutControl1.Controls.SetChildIndex(this.cmbObjectType, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtOperator, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtObjectId, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtHostname, 0);
            this.layoutControl1.Controls.SetChildIndex(this.dateTimestamp, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtObjectDescription, 0);
            this.layoutControl1.Controls.SetChildIndex(this.richEditDetails, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.groupGeneral,
            this.detailsGroup});
            this.layoutControlGroup1.Size = new System.Drawing.Size(726, 296);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 246);
            this.emptySpaceItem1.Size = new System.Drawing.Size(457, 50);
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(722, 27);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(726, 31);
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
            this.lblError.Size = new System.Drawing.Size(726, 20);
            // 
            // txtObjectId
            // 
            this.controlIdExtender.SetControlId(this.txtObjectId, null);
            this.txtObjectId.Location = new System.Drawing.Point(390, 143);
            this.txtObjectId.Name = "txtObjectId";
            this.txtObjectId.Size = new System.Drawing.Size(60, 20);
            this.txtObjectId.StyleController = this.layoutControl1;
            this.txtObjectId.TabIndex = 5;
            // 
            // txtOperator
            // 
            this.controlIdExtender.SetControlId(this.txtOperator, null);
            this.txtOperator.Location = new System.Drawing.Point(110, 87);
            this.txtOperator.Name = "txtOperator";
            this.txtOperator.Size = new System.Drawing.Size(340, 20);
            this.txtOperator.StyleController = this.layoutControl1;
            this.txtOperator.TabIndex = 6;
            // 
            // txtHostname
            // 
            this.controlIdExtender.SetControlId(this.txtHostname, null);
            this.txtHostname.Location = new System.Drawing.Point(110, 199);
            this.txtHostname.Name = "txtHostname";
            this.txtHostname.Size = new System.Drawing.Size(340, 20);
            this.txtHostname.StyleController = this.layoutControl1;
            this.txtHostname.TabIndex = 9;
            // 
            // cmbObjectType
            // 
            this.controlIdExtender.SetControlId(this.cmbObjectType, null);
            this.cmbObjectType.Location = new System.Drawing.Point(110, 143);
            this.cmbObjectType.Name = "cmbObjectType";
            this.cmbObjectType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbObjectType.Size = new System.Drawing.Size(169, 20);
            this.cmbObjectType.StyleController = this.layoutControl1;
            this.cmbObjectType.TabIndex = 4;
            // 
            // cmbCommandCode
            // 
            this.controlIdExtender.SetControlId(this.cmbCommandCode, null);
            this.cmbCommandCode.Location = new System.Drawing.Point(110, 115);
            this.cmbCommandCode.Name = "cmbCommandCode";
            this.cmbCommandCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbCommandCode.Size = new System.Drawing.Size(340, 20);
            this.cmbCommandCode.StyleController = this.layoutControl1;
            this.cmbCommandCode.TabIndex = 8;
            // 
            // dateTimestamp
            // 
            this.controlIdExtender.SetControlId(this.dateTimestamp, null);
            this.dateTimestamp.EditValue = null;
            this.dateTimestamp.Location = new System.Drawing.Point(110, 59);
            this.dateTimestamp.Name = "dateTimestamp";
            this.dateTimestamp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dateTimestamp.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateTimestamp.Properties.Mask.EditMask = "G";
            this.dateTimestamp.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateTimestamp.Size = new System.Drawing.Size(340, 20);
            this.dateTimestamp.StyleController = this.layoutControl1;
            this.dateTimestamp.TabIndex = 12;
            // 
            // txtObjectDescription
            // 
            this.controlIdExtender.SetControlId(this.txtObjectDescription, null);
            this.txtObjectDescription.Location = new System.Drawing.Point(110, 171);
            this.txtObjectDescription.Name = "txtObjectDescription";
            this.txtObjectDescription.Size = new System.Drawing.Size(340, 20);
            this.txtObjectDescription.StyleController = this.layoutControl1;
            this.txtObjectDescription.TabIndex = 13;
            // 
            // itemObjectType
            // 
            this.itemObjectType.Control = this.cmbObjectType;
            this.itemObjectType.CustomizationFormText = "Object type:";
            this.itemObjectType.Location = new System.Drawing.Point(0, 84);
            this.itemObjectType.Name = "itemObjectType";
            this.itemObjectType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemObjectType.Size = new System.Drawing.Size(280, 28);
            this.itemObjectType.Text = "Object type:";
            this.itemObjectType.TextSize = new System.Drawing.Size(91, 13);
            // 
            // itemOperator
            // 
            this.itemOperator.Control = this.txtOperator;
            this.itemOperator.CustomizationFormText = "Operator:";
            this.itemOperator.Location = new System.Drawing.Point(0, 28);
            this.itemOperator.MaxSize = new System.Drawing.Size(451, 28);
            this.itemOperator.MinSize = new System.Drawing.Size(451, 28);
            this.itemOperator.Name = "itemOperator";
            this.itemOperator.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemOperator.Size = new System.Drawing.Size(451, 28);
            this.itemOperator.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemOperator.Text = "Operator:";
            this.itemOperator.TextSize = new System.Drawing.Size(91, 13);
            // 
            // itemCommandCode
            // 
            this.itemCommandCode.Control = this.cmbCommandCode;
            this.itemCommandCode.CustomizationFormText = "Status:";
            this.itemCommandCode.Location = new System.Drawing.Point(0, 56);
            this.itemCommandCode.Name = "itemCommandCode";
            this.itemCommandCode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCommandCode.Size = new System.Drawing.Size(451, 28);
            this.itemCommandCode.Text = "Command code:";
            this.itemCommandCode.TextSize = new System.Drawing.Size(91, 13);
            // 
            // itemObjectId
            // 
            this.itemObjectId.Control = this.txtObjectId;
            this.itemObjectId.CustomizationFormText = "Object ID:";
            this.itemObjectId.Location = new System.Drawing.Point(280, 84);
            this.itemObjectId.Name = "itemObjectId";
            this.itemObjectId.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemObjectId.Size = new System.Drawing.Size(171, 28);
            this.itemObjectId.Text = "Object ID:";
            this.itemObjectId.TextSize = new System.Drawing.Size(91, 13);
            // 
            // itemHostname
            // 
            this.itemHostname.Control = this.txtHostname;
            this.itemHostname.CustomizationFormText = "Address:";
            this.itemHostname.Location = new System.Drawing.Point(0, 140);
            this.itemHostname.Name = "itemHostname";
            this.itemHostname.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemHostname.Size = new System.Drawing.Size(451, 28);
            this.itemHostname.Text = "Hostname:";
            this.itemHostname.TextSize = new System.Drawing.Size(91, 13);
            // 
            // itemTimestamp
            // 
            this.itemTimestamp.Control = this.dateTimestamp;
            this.itemTimestamp.CustomizationFormText = "Sending date:";
            this.itemTimestamp.Location = new System.Drawing.Point(0, 0);
            this.itemTimestamp.Name = "itemTimestamp";
            this.itemTimestamp.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemTimestamp.Size = new System.Drawing.Size(451, 28);
            this.itemTimestamp.Text = "Timestamp:";
            this.itemTimestamp.TextSize = new System.Drawing.Size(91, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 226);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(457, 20);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemObjectDescription
            // 
            this.itemObjectDescription.Control = this.txtObjectDescription;
            this.itemObjectDescription.CustomizationFormText = "Object description:";
            this.itemObjectDescription.Location = new System.Drawing.Point(0, 112);
            this.itemObjectDescription.Name = "itemObjectDescription";
            this.itemObjectDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemObjectDescription.Size = new System.Drawing.Size(451, 28);
            this.itemObjectDescription.Text = "Object description:";
            this.itemObjectDescription.TextSize = new System.Drawing.Size(91, 13);
            // 
            // richEditDetails
            // 
            this.richEditDetails.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.controlIdExtender.SetControlId(this.richEditDetails, null);
            this.richEditDetails.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.richEditDetails.Location = new System.Drawing.Point(464, 59);
            this.richEditDetails.Name = "richEditDetails";
            this.richEditDetails.ReadOnly = true;
            this.richEditDetails.Size = new System.Drawing.Size(255, 230);
            this.richEditDetails.TabIndex = 14;
            // 
            // itemDetails
            // 
            this.itemDetails.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDetails.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDetails.Control = this.richEditDetails;
            this.itemDetails.CustomizationFormText = "itemDetails";
            this.itemDetails.Location = new System.Drawing.Point(0, 0);
            this.itemDetails.Name = "itemDetails";
            this.itemDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDetails.Size = new System.Drawing.Size(263, 238);
            this.itemDetails.TextSize = new System.Drawing.Size(0, 0);
            this.itemDetails.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemOperator,
            this.itemCommandCode,
            this.itemTimestamp,
            this.itemObjectType,
            this.itemObjectId,
            this.itemObjectDescription,
            this.itemHostname});
            this.groupGeneral.Location = new System.Drawing.Point(0, 31);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(457, 195);
            this.groupGeneral.Text = " General";
            // 
            // detailsGroup
            // 
            this.detailsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDetails});
            this.detailsGroup.Location = new System.Drawing.Point(457, 31);
            this.detailsGroup.Name = "detailsGroup";
            this.detailsGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.detailsGroup.Size = new System.Drawing.Size(269, 265);
            this.detailsGroup.Text = " Details";
            // 
            // OperatorActivityLogDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "OperatorActivityLogDetailsView";
            this.Size = new System.Drawing.Size(726, 316);
            this.Load += new System.EventHandler(this.OperatorActivityLogDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObjectId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHostname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbObjectType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCommandCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimestamp.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimestamp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObjectDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOperator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCommandCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemHostname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTimestamp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailsGroup)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Component Designer generated code

        public OperatorActivityLogDetailsView()
        {
            // InitializeComponent must run first, because HideToolbar and InitRichTextEditor work
            // on controls that it creates.
            InitializeComponent();
            HideToolbar();
            InitRichTextEditor();
        }
        private void InitRichTextEditor()
        {
            // ActiveView is the view object for the current view type, so the view type is set
            // first and the colour below lands on the Simple view.
            richEditDetails.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            // Light grey background, with all three channels at 0xDC.
            richEditDetails.ActiveView.BackColor = Color.FromArgb(0xDC, 0xDC, 0xDC);
        }
        /// <summary>
        /// Wired to Load in InitializeComponent, so it runs when the control loads rather than in
        /// the constructor.
        /// </summary>
        private void OperatorActivityLogDetailControlLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();
        }
        private void SetControlsEditMode()
        {
            // Applies read-only to every child of this control through the helper, so none of the
            // displayed log fields can be edited.
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        /// <summary>
        /// Overrides the base handling for two command codes: code 1 is ignored, so commandState
        /// has no effect on it, and code 7 always hides the print button whatever commandState
        /// says. Every other code falls through to the base class.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 7:
                    DetailControlToolbar.btnPrint.Visibility = BarItemVisibility.Never;
                    break;
                default:
                    {
                        base.SetCommandState(command, commandState);
                        break;
                    }
            }
        }
        public override void ClearControls()
        {
            // The combo boxes and the date are set to null so that no item or date is shown, while
            // the text editors get an empty string.
            cmbObjectType.EditValue = null;
            cmbCommandCode.EditValue = null;
            txtObjectId.Text = string.Empty;
            txtObjectDescription.EditValue = string.Empty;
            txtOperator.Text = string.Empty;
            txtHostname.Text = string.Empty;
            dateTimestamp.EditValue = null;
            richEditDetails.Text = string.Empty;
        }

        #region Interface implementation (IOperatorActivityLogDetailsViewEvents)

        public new IOperatorActivityLogDetailsViewEvents EventsHandler
        {
            // Casts the handler stored in the base class, so a handler of another type set through
            // the base property throws InvalidCastException here. A null handler casts to null.
            get { return (IOperatorActivityLogDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion Interface implementation (IOperatorActivityLogDetailsViewEvents)

        #region Interface implementation (IOperatorActivityLogDetailsView)

        public void FillControls(OperatorActivityLog operatorActivityLog)
        {
            // A null record is skipped and leaves the previous values on screen; call
            // ClearControls first to blank the view.
            if (operatorActivityLog != null)
            {
                dateTimestamp.EditValue = operatorActivityLog.Timestamp;
                // A record with no Operator gives null text instead of throwing.
                txtOperator.Text = operatorActivityLog.Operator?.Name;
                // Both combos receive raw codes, which match the Code values added by FillCommands
                // and FillObjectTypes.
                cmbCommandCode.EditValue = operatorActivityLog.CommandCode;
                cmbObjectType.EditValue = operatorActivityLog.ObjectCode;
                txtObjectId.Text = operatorActivityLog.ObjectID.ToString();
                txtObjectDescription.Text = operatorActivityLog.ObjectDescription;
                txtHostname.Text = operatorActivityLog.Hostname;
                // Details is loaded as HTML, so markup in it is rendered rather than shown as
                // text.
                richEditDetails.HtmlText = operatorActivityLog.Details;
            }
        }

        /// <summary>
        /// Appends one item per object type, with Name as caption and Code as value. Items already
        /// in the combo are kept, so a second call adds duplicates, and a null list adds nothing.
        /// </summary>
        public void FillObjectTypes(IList<SystemObject> objectTypes)
        {
            if (objectTypes != null)
            {
                foreach (SystemObject objectType in objectTypes)
                {
                    ImageComboBoxEditExtension.AddItem(cmbObjectType, objectType.Name, objectType.Code);
                }
            }
        }

        /// <summary>
        /// Same pattern as FillObjectTypes for the command combo: items are appended, never
        /// cleared, and a null list is ignored.
        /// </summary>
        public void FillCommands(IList<Command> operationTypes)
        {
            if (operationTypes != null)
            {
                foreach (Command operation in operationTypes)
                {
                    ImageComboBoxEditExtension.AddItem(cmbCommandCode, operation.Name, operation.Code);
                }
            }
        }
        #endregion Interface implementation (IOperatorActivityLogDetailsView)

        #region Interface implementation (IOperatorActivityLogDetailsViewEvents)

        public void OnTestCommand()
        {
            // Forwards to the handler, and does nothing when no handler is set.
            EventsHandler?.OnTestCommand();
        }

        #endregion Interface implementation (IOperatorActivityLogDetailsViewEvents)

        #region Interface implementation (IOperatorActivityLogDetailsViewLocalizableElements)

        public string LabelObjectID
        {
            // The chained assignment gives the item caption and the customization form text the
            // same value, and the other label and group setters below follow this pattern.
            set { itemObjectId.Text = itemObjectId.CustomizationFormText = value; }
        }

        public string LabelObjectType
        {
            set { itemObjectType.Text = itemObjectType.CustomizationFormText = value; }
        }

        public string LabelOperator
        {
            set { itemOperator.Text = itemOperator.CustomizationFormText = value; }
        }

        public string LabelCommandCode
        {
            set { itemCommandCode.Text = itemCommandCode.CustomizationFormText = value; }
        }

        public string LabelHostname
        {
            set { itemHostname.Text = itemHostname.CustomizationFormText = value; }
        }

        public string LabelTimestamp
        {
            set { itemTimestamp.Text = itemTimestamp.CustomizationFormText = value; }
        }

        public string LabelObjectDescription
        {
            set { itemObjectDescription.Text = itemObjectDescription.CustomizationFormText = value; }
        }

        public string GroupGeneralText
        {
            set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        }

        public string GroupDetailsText
        {
            set { detailsGroup.Text = detailsGroup.CustomizationFormText = value; }
        }
        #endregion Interface implementation (IOperatorActivityLogDetailsViewLocalizableElements
    }
}
