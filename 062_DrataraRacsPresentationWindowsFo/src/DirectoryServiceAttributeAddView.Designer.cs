using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Views.StandardView;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class DirectoryServiceAttributeAddView : AddView, IDirectoryServiceAttributeAddView
    {

        private System.ComponentModel.IContainer components = null;

        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private DirectoryServiceAttributeDetailsControl DirectoryServiceAttributeDetailsControl;
        private LayoutControlItem layoutControlItem1;

        public DirectoryServiceAttributeAddView()
        {
            InitializeComponent();
            DirectoryServiceAttributeDetailsControl.HideFieldId();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode != 1)
                base.SetCommandState(command, commandState);
        }

        public override void ClearControls()
        {
            DirectoryServiceAttributeDetailsControl.ClearControls();
        }

        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            ParentHeight -= 22;
        }

        protected override void SetActiveControl()
        {
            ActiveControl = DirectoryServiceAttributeDetailsControl.txtName;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, DirectoryServiceAttributeDetailsControl.ControlsToValidate);
        }

        public void ShowError(string message, string paramName)
        {
            ShowErrors(message, paramName, DirectoryServiceAttributeDetailsControl.ControlsToUniqueValidation);
        }

        public new IDirectoryServiceAttributeAddViewEvents EventsHandler { get => (IDirectoryServiceAttributeAddViewEvents)(object)base.EventsHandler; set => base.EventsHandler = value; }
        IDirectoryServiceAttributeAddViewEvents IDirectoryServiceAttributeAddView.EventsHandler { get; set; }


        public void SetDefaultValues(DirectoryServiceAttribute directoryServiceAttribute)
        {
            DirectoryServiceAttributeDetailsControl.FillControls(directoryServiceAttribute);
        }

        public string ObjectName
        {
            get { return DirectoryServiceAttributeDetailsControl.ObjectName; }
        }

        public string Description
        {
            get { return DirectoryServiceAttributeDetailsControl.Description; }
        }

        public string AttributeName
        {
            get { return DirectoryServiceAttributeDetailsControl.AttributeName; }
        }

        public byte Type
        {
            get { return DirectoryServiceAttributeDetailsControl.Type; }
        }

        public byte? RacsAttributeCode
        {
            get { return DirectoryServiceAttributeDetailsControl.RacsAttributeCode; }
        }

        public short? CustomFieldId
        {
            get { return DirectoryServiceAttributeDetailsControl.CustomFieldId; }
        }

        public void FillRacsAttributeCodes(IList<ListItem> racsAttributeCodesList)
        {
            DirectoryServiceAttributeDetailsControl.FillRacsAttributeCodes(racsAttributeCodesList);
        }

        public void FillCustomFields(IList<CustomFieldDefinition> customFieldDefinitions)
        {
            DirectoryServiceAttributeDetailsControl.FillCustomFields(customFieldDefinitions);
        }

        public void FillAttributeTypes(IList<ListItem> attributeTypes)
        {
            DirectoryServiceAttributeDetailsControl.FillAttributeTypes(attributeTypes);
        }

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public string GroupGeneralCaption { set => DirectoryServiceAttributeDetailsControl.GroupGeneral = value; }
        public string LabelName { set => DirectoryServiceAttributeDetailsControl.LabelName = value; }
        public string LabelDescription { set => DirectoryServiceAttributeDetailsControl.LabelDescription = value; }
        public string LabelType { set => DirectoryServiceAttributeDetailsControl.LabelType = value; }
        public string LabelAttributeName { set => DirectoryServiceAttributeDetailsControl.LabelAttributeName = value; }
        public string LabelRacsAttributeName { set => DirectoryServiceAttributeDetailsControl.LabelRacsAttributeName = value; }
        public string LabelCustomFieldId { set => DirectoryServiceAttributeDetailsControl.LabelCustomFieldId = value; }
        public string LabelGroupGeneral { set => DirectoryServiceAttributeDetailsControl.GroupGeneral = value; }
        public string LabelGroupAttributeMapping { set => DirectoryServiceAttributeDetailsControl.LabelGroupAttributeMapping = value; }
        public string GroupGeneralText { set => DirectoryServiceAttributeDetailsControl.LabelDescription = value; }
        public string LabelId { set => DirectoryServiceAttributeDetailsControl.LabelID = value; }

        #region Layout settings
        public string ShowDesignerBarButtonText { private get; set; }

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DirectoryServiceAttributeAddView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.DirectoryServiceAttributeDetailsControl = new DirectoryServiceAttributeDetailsControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(222, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(312, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 277);
            this.layoutControlBase.Size = new System.Drawing.Size(400, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(220, 28);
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
            this.lblError.Size = new System.Drawing.Size(400, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.DirectoryServiceAttributeDetailsControl);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(400, 257);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // DirectoryServiceAttributeDetailsControl
            // 
            this.controlIdExtender.SetControlId(this.DirectoryServiceAttributeDetailsControl, null);
            this.DirectoryServiceAttributeDetailsControl.Location = new System.Drawing.Point(2, 2);
            this.DirectoryServiceAttributeDetailsControl.Name = "DirectoryServiceAttributeDetailsControl";
            this.DirectoryServiceAttributeDetailsControl.Size = new System.Drawing.Size(379, 306);
            this.DirectoryServiceAttributeDetailsControl.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(383, 310);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.DirectoryServiceAttributeDetailsControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(383, 310);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // DirectoryServiceAttributeAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "DirectoryServiceAttributeAddView";
            this.ParentHeight = 305;
            this.ParentWidth = 400;
            this.Size = new System.Drawing.Size(400, 305);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
