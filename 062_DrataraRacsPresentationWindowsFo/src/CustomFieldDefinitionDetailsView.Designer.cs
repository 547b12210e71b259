namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using System.ComponentModel;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using Dratara.Presentation.Utils.Extensions;

    public class CustomFieldDefinitionDetailsView : Dratara.Presentation.WindowsForms.StandardView.Core.DetailsView,
        Dratara.Racs.Application.Views.StandardView.Common.ICustomFieldDefinitionDetailsView,
        Dratara.Application.Views.StandardView.Core.IDetailsView,
        Dratara.Application.Views.Core.IView,
        Dratara.Application.Views.Core.IBaseView,
        Dratara.Application.Commands.ICommandSource,
        Dratara.Application.Views.StandardView.Core.IDetailsViewLocalizableElements,
        Dratara.Racs.Application.Views.StandardView.Common.ICustomFieldDefinitionDetailsViewLocalizableElements,
        Dratara.Racs.Application.Views.StandardView.Common.ICustomFieldDefinitionDetailsViewEvents,
        Dratara.Application.Views.StandardView.Core.IDetailsViewEvents,
        Dratara.Application.Views.Core.IViewEvents,
        Dratara.Application.Views.Core.IBaseViewEvents
    {
        private IContainer components;

        private MemoEdit txtDescription;
        private LayoutControlItem itemDescription;
        private TextEdit txtName;
        private LayoutControlItem itemName;
        private TextEdit txtID;
        private LayoutControlItem layoutControlItem6;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlGroup groupGeneral;

        private ImageComboBoxEdit cmbTargetObject;
        private TextEdit txtScreenLabel;
        private TextEdit txtScreenToolTip;
        private LayoutControlItem itemScreenToolTip;
        private LayoutControlItem itemScreenLabel;
        private LayoutControlItem itemTargetObject;
        private ImageComboBoxEdit cmbFieldType;
        private LayoutControlItem itemFieldType;

        public CustomFieldDefinitionDetailsView()
        {
            this.InitializeComponent();
        }

        private void CustomFieldDefinitionDetailsViewLoad(object sender, System.EventArgs e)
        {
            this.SetControlsEditMode();
        }

        private void SetControlsEditMode()
        {
            Dratara.Presentation.Utils.Helpers.ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 7:
                    this.DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            txtName.Text = string.Empty;

            cmbTargetObject.EditValue = null;

            txtScreenLabel.Text = string.Empty;
            txtScreenToolTip.Text = string.Empty;
            txtDescription.Text = string.Empty;
        }

        public new Racs.Application.Views.StandardView.Common.ICustomFieldDefinitionDetailsViewEvents EventsHandler
        {
            get => (Racs.Application.Views.StandardView.Common.ICustomFieldDefinitionDetailsViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillControls(Domain.MainModule.Entities.CustomFieldDefinition customFieldDefinition)
        {
            txtID.Text = customFieldDefinition.ID.ToString();
            txtName.Text = customFieldDefinition.Name;

            cmbTargetObject.EditValue = customFieldDefinition.TargetObjectCode;
            cmbFieldType.EditValue = customFieldDefinition.FieldType;

            txtScreenLabel.Text = customFieldDefinition.ScreenLabel;
            txtScreenToolTip.Text = customFieldDefinition.ScreenToolTip;

            txtDescription.Text = customFieldDefinition.Description;
        }

        public void FillTargetObjects(System.Collections.Generic.IList<Dratara.Domain.Core.Entities.ListItem> targetObjects)
        {
            cmbTargetObject.Properties.Items.Clear();
            cmbTargetObject.AddItemsFromListItems(targetObjects, typeof(short), false);
        }

        public void FillFieldTypes(System.Collections.Generic.IList<Dratara.Domain.Core.Entities.ListItem> fieldTypes)
        {
            cmbFieldType.Properties.Items.Clear();
            cmbFieldType.AddItemsFromListItems(fieldTypes, typeof(short), false);
        }

        public void OnTestCommand()
        {
            this.EventsHandler?.OnTestCommand();
        }

        public string LabelCustomFieldDefinitionName
        {
            set { this.itemName.Text = value; }
        }

        public string LabelTargetObjectCode
        {
            set { this.itemTargetObject.Text = value; }
        }

        public string LabelFieldType
        {
            set { this.itemFieldType.Text = value; }
        }

        public string LabelScreenLabel
        {
            set { this.itemScreenLabel.Text = value; }
        }

        public string LabelScreenToolTip
        {
            set { this.itemScreenToolTip.Text = value; }
        }

        public string LabelIsRequired
        {
            set { }
        }

        public string LabelDefaultValue
        {
            set { }
        }

        public string LabelDescription
        {
            set { this.itemDescription.Text = this.itemDescription.CustomizationFormText = value; }
        }

        public string GroupGeneralText
        {
            set { this.groupGeneral.Text = this.groupGeneral.CustomizationFormText = value; }
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomFieldDefinitionDetailsView));
            this.txtDescription = new MemoEdit();
            this.itemDescription = new LayoutControlItem();
            this.txtName = new TextEdit();
            this.itemName = new LayoutControlItem();
            this.txtID = new TextEdit();
            this.layoutControlItem6 = new LayoutControlItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            this.groupGeneral = new LayoutControlGroup();
            this.itemScreenToolTip = new LayoutControlItem();
            this.txtScreenToolTip = new TextEdit();
            this.itemScreenLabel = new LayoutControlItem();
            this.txtScreenLabel = new TextEdit();
            this.itemTargetObject = new LayoutControlItem();
            this.cmbTargetObject = new ImageComboBoxEdit();
            this.cmbFieldType = new ImageComboBoxEdit();
            this.itemFieldType = new LayoutControlItem();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((ISupportInitialize)(this.itemDescription)).BeginInit();
            ((ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((ISupportInitialize)(this.itemName)).BeginInit();
            ((ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((ISupportInitialize)(this.itemScreenToolTip)).BeginInit();
            ((ISupportInitialize)(this.txtScreenToolTip.Properties)).BeginInit();
            ((ISupportInitialize)(this.itemScreenLabel)).BeginInit();
            ((ISupportInitialize)(this.txtScreenLabel.Properties)).BeginInit();
            ((ISupportInitialize)(this.itemTargetObject)).BeginInit();
            ((ISupportInitialize)(this.cmbTargetObject.Properties)).BeginInit();
            ((ISupportInitialize)(this.cmbFieldType.Properties)).BeginInit();
            ((ISupportInitialize)(this.itemFieldType)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.cmbFieldType);
            this.layoutControl1.Controls.Add(this.cmbTargetObject);
            this.layoutControl1.Controls.Add(this.txtScreenLabel);
            this.layoutControl1.Controls.Add(this.txtScreenToolTip);
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(577, 408);
            this.layoutControl1.Controls.SetChildIndex(this.txtDescription, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtScreenToolTip, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtScreenLabel, 0);
            this.layoutControl1.Controls.SetChildIndex(this.cmbTargetObject, 0);
            this.layoutControl1.Controls.SetChildIndex(this.cmbFieldType, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.emptySpaceItem3,
            this.groupGeneral});
            this.layoutControlGroup1.Size = new System.Drawing.Size(577, 408);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 294);
            this.emptySpaceItem1.Size = new System.Drawing.Size(577, 114);
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(573, 27);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(577, 31);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(577, 20);
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(98, 225);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.ReadOnly = true;
            this.txtDescription.Size = new System.Drawing.Size(301, 62);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 5;
            this.txtDescription.UseOptimizedRendering = true;
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemDescription.AppearanceItemCaption.Options.UseFont = true;
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "itemDescription";
            this.itemDescription.Location = new System.Drawing.Point(0, 168);
            this.itemDescription.MaxSize = new System.Drawing.Size(400, 70);
            this.itemDescription.MinSize = new System.Drawing.Size(400, 70);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(400, 70);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "itemDescription";
            this.itemDescription.TextSize = new System.Drawing.Size(87, 13);
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(98, 85);
            this.txtName.Name = "txtName";
            this.txtName.Properties.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(301, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 6;
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "itemName";
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.MaxSize = new System.Drawing.Size(400, 28);
            this.itemName.MinSize = new System.Drawing.Size(400, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(400, 28);
            this.itemName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemName.Text = "itemName";
            this.itemName.TextSize = new System.Drawing.Size(87, 13);
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, null);
            this.txtID.Location = new System.Drawing.Point(98, 57);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(301, 20);
            this.txtID.StyleController = this.layoutControl1;
            this.txtID.TabIndex = 9;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem6.Control = this.txtID;
            this.layoutControlItem6.CustomizationFormText = "ID:";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(400, 28);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(400, 28);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem6.Size = new System.Drawing.Size(400, 28);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "ID:";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(87, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(406, 31);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(171, 263);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem6,
            this.itemDescription,
            this.itemName,
            this.itemScreenToolTip,
            this.itemScreenLabel,
            this.itemTargetObject,
            this.itemFieldType});
            this.groupGeneral.Location = new System.Drawing.Point(0, 31);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(406, 263);
            this.groupGeneral.Text = "groupGeneral";
            // 
            // itemScreenToolTip
            // 
            this.itemScreenToolTip.Control = this.txtScreenToolTip;
            this.itemScreenToolTip.CustomizationFormText = "itemScreenToolTip";
            this.itemScreenToolTip.Location = new System.Drawing.Point(0, 140);
            this.itemScreenToolTip.Name = "itemScreenToolTip";
            this.itemScreenToolTip.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemScreenToolTip.Size = new System.Drawing.Size(400, 28);
            this.itemScreenToolTip.Text = "itemScreenToolTip";
            this.itemScreenToolTip.TextSize = new System.Drawing.Size(87, 13);
            // 
            // txtScreenToolTip
            // 
            this.controlIdExtender.SetControlId(this.txtScreenToolTip, null);
            this.txtScreenToolTip.Location = new System.Drawing.Point(98, 197);
            this.txtScreenToolTip.Name = "txtScreenToolTip";
            this.txtScreenToolTip.Size = new System.Drawing.Size(301, 20);
            this.txtScreenToolTip.StyleController = this.layoutControl1;
            this.txtScreenToolTip.TabIndex = 10;
            // 
            // itemScreenLabel
            // 
            this.itemScreenLabel.Control = this.txtScreenLabel;
            this.itemScreenLabel.CustomizationFormText = "itemScreenLabel";
            this.itemScreenLabel.Location = new System.Drawing.Point(0, 112);
            this.itemScreenLabel.Name = "itemScreenLabel";
            this.itemScreenLabel.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemScreenLabel.Size = new System.Drawing.Size(400, 28);
            this.itemScreenLabel.Text = "itemScreenLabel";
            this.itemScreenLabel.TextSize = new System.Drawing.Size(87, 13);
            // 
            // txtScreenLabel
            // 
            this.controlIdExtender.SetControlId(this.txtScreenLabel, null);
            this.txtScreenLabel.Location = new System.Drawing.Point(98, 169);
            this.txtScreenLabel.Name = "txtScreenLabel";
            this.txtScreenLabel.Size = new System.Drawing.Size(301, 20);
            this.txtScreenLabel.StyleController = this.layoutControl1;
            this.txtScreenLabel.TabIndex = 11;
            // 
            // itemTargetObject
            // 
            this.itemTargetObject.Control = this.cmbTargetObject;
            this.itemTargetObject.CustomizationFormText = "itemTargetObject";
            this.itemTargetObject.Location = new System.Drawing.Point(0, 56);
            this.itemTargetObject.Name = "itemTargetObject";
            this.itemTargetObject.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemTargetObject.Size = new System.Drawing.Size(400, 28);
            this.itemTargetObject.Text = "itemTargetObject";
            this.itemTargetObject.TextSize = new System.Drawing.Size(87, 13);
            // 
            // cmbTargetObject
            // 
            this.controlIdExtender.SetControlId(this.cmbTargetObject, null);
            this.cmbTargetObject.Location = new System.Drawing.Point(98, 113);
            this.cmbTargetObject.Name = "cmbTargetObject";
            this.cmbTargetObject.Size = new System.Drawing.Size(301, 20);
            this.cmbTargetObject.StyleController = this.layoutControl1;
            this.cmbTargetObject.TabIndex = 12;
            // 
            // cmbFieldType
            // 
            this.controlIdExtender.SetControlId(this.cmbFieldType, null);
            this.cmbFieldType.Location = new System.Drawing.Point(98, 141);
            this.cmbFieldType.Name = "cmbFieldType";
            this.cmbFieldType.Size = new System.Drawing.Size(301, 20);
            this.cmbFieldType.StyleController = this.layoutControl1;
            this.cmbFieldType.TabIndex = 13;
            // 
            // itemFieldType
            // 
            this.itemFieldType.Control = this.cmbFieldType;
            this.itemFieldType.CustomizationFormText = "itemFieldType";
            this.itemFieldType.Location = new System.Drawing.Point(0, 84);
            this.itemFieldType.Name = "itemFieldType";
            this.itemFieldType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFieldType.Size = new System.Drawing.Size(400, 28);
            this.itemFieldType.Text = "itemFieldType";
            this.itemFieldType.TextSize = new System.Drawing.Size(87, 13);
            // 
            // CustomFieldDefinitionDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "CustomFieldDefinitionDetailsView";
            this.Size = new System.Drawing.Size(577, 428);
            this.Load += new System.EventHandler(this.CustomFieldDefinitionDetailsViewLoad);
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((ISupportInitialize)(this.itemDescription)).EndInit();
            ((ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((ISupportInitialize)(this.itemName)).EndInit();
            ((ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((ISupportInitialize)(this.groupGeneral)).EndInit();
            ((ISupportInitialize)(this.itemScreenToolTip)).EndInit();
            ((ISupportInitialize)(this.txtScreenToolTip.Properties)).EndInit();
            ((ISupportInitialize)(this.itemScreenLabel)).EndInit();
            ((ISupportInitialize)(this.txtScreenLabel.Properties)).EndInit();
            ((ISupportInitialize)(this.itemTargetObject)).EndInit();
            ((ISupportInitialize)(this.cmbTargetObject.Properties)).EndInit();
            ((ISupportInitialize)(this.cmbFieldType.Properties)).EndInit();
            ((ISupportInitialize)(this.itemFieldType)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
