namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Linq;
    using DevExpress.Data.Filtering;
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraLayout;
    using Dratara.Infrastructure.Utils.XtraPrinting;
    using Dratara.Presentation.WindowsForms.Core;
    using Dratara.Presentation.WindowsForms.StandardView.Core;
    using DevExpress.XtraEditors.Controls;
    using Dratara.Infrastructure.Utils.Extensions;
    using Dratara.Racs.Domain.MainModule.Enums;
    using System.Drawing.Printing;
    using Dratara.Application.Views.Core;
    using Dratara.Racs.Domain.MainModule.Functionality;
    using Image = System.Drawing.Image;
    using Dratara.Infrastructure.Utils.Helpers;
    using Dratara.Racs.Domain.MainModule.Entities;

    public class CredentialAuthenticationFactorTypeEditView : EditView, Dratara.Racs.Application.Views.StandardView.ICredentialAuthenticationFactorTypeEditView
    {
        private bool _areClassesFilled =  false;

        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl2;
        private TextEdit txtName;
        private MemoEdit txtDescription;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup groupGeneral;
        private LayoutControlItem itemName;
        private LayoutControlItem itemDescription;
        private LookUpEdit lueFactorFormat;
        private LayoutControlItem itemFactorFormat;
        private LayoutControlGroup groupFactorSettings;
        private CheckedListBoxControl checkedListClasses;
        private LayoutControlItem itemFactorClasses;
        private TextEdit txtID;
        private LayoutControlItem layoutControlItem1;
        private CheckEdit checkNoneClass;
        private LayoutControlItem itemNoneClass;

        public CredentialAuthenticationFactorTypeEditView()
        {
            InitializeComponent();
        }

        void LueFactorFormatEditValueChanged(object sender, EventArgs e)
        {
            OnFactorFormatChanged();
        }

        void CheckNoneClassCheckedChanged(object sender, EventArgs e)
        {
            if (checkNoneClass.Checked)
            {
                OnNoneClassChecked();
            }
            else
            {
                OnNoneClassUnchecked();
            }
        }

        void CheckedListClassesItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            if (e.State != CheckState.Checked || !_areClassesFilled)
            {
                return;
            }

            var credentialAuthenticationFactorClass = checkedListClasses.GetItem(e.Index) as CredentialAuthenticationFactorClass;

            if (credentialAuthenticationFactorClass == null || !credentialAuthenticationFactorClass.IsComplexClass())
            {
                return;
            }

            switch (credentialAuthenticationFactorClass.Code)
            {
                case 1:
                    CheckAllPrimitiveClasses();
                    break;

                case 2048:
                    CheckAllMfClasses();
                    break;

                case 4096:
                    CheckAllProxTagClasses();
                    break;
            }  
        }

        void CheckAllPrimitiveClasses()
        {
            for (var i = 0; i < checkedListClasses.ItemCount; i++)
            {
                var credentialAuthenticationFactorClass = checkedListClasses.GetItem(i) as CredentialAuthenticationFactorClass;

                if (credentialAuthenticationFactorClass != null && credentialAuthenticationFactorClass.IsPrimitiveClass())
                {
                        checkedListClasses.SetItemChecked(i, true);
                }
            }
        }

        void CheckAllMfClasses()
        {
            for (var i = 0; i < checkedListClasses.ItemCount; i++)
            {
                var credentialAuthenticationFactorClass = checkedListClasses.GetItem(i) as CredentialAuthenticationFactorClass;

                if (credentialAuthenticationFactorClass != null && credentialAuthenticationFactorClass.IsMfClass())
                {
                    checkedListClasses.SetItemChecked(i, true);
                }
            }
        }

        void CheckAllProxTagClasses()
        {
            for (var i = 0; i < checkedListClasses.ItemCount; i++)
            {
                var credentialAuthenticationFactorClass = checkedListClasses.GetItem(i) as CredentialAuthenticationFactorClass;

                if (credentialAuthenticationFactorClass != null && (credentialAuthenticationFactorClass.IsMfClass() || credentialAuthenticationFactorClass.IsEmClass()))
                {
                    checkedListClasses.SetItemChecked(i, true);
                }
            }
        }


        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;

                case 4:
                    base.SetCommandState(command, commandState);
                    txtID.Enabled = true;
                    txtID.Properties.ReadOnly = true;
                    break;
                
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            txtID.Text = string.Empty;
            txtName.Text = string.Empty;
            lueFactorFormat.EditValue = null;
            checkedListClasses.Items.Clear();
            txtDescription.Text = string.Empty;
        }

        public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
        {
            this.ShowErrors(validationResult, txtName, lueFactorFormat, txtDescription);

            if (validationResult.HasErrors("FactorClasses"))        
            {
                string partyFunctionsValidationMessage = validationResult.GetPropertyValidationErrorMessage("FactorClasses");
                ShowError(partyFunctionsValidationMessage);
            }
        }

        public new Dratara.Racs.Application.Views.StandardView.ICredentialAuthenticationFactorTypeEditViewEvents EventsHandler 
        {
            get => (Dratara.Racs.Application.Views.StandardView.ICredentialAuthenticationFactorTypeEditViewEvents)base.EventsHandler; 
            set => base.EventsHandler = value;
        }      

        #region ICredentialAuthenticationFactorTypeEditView Members             
               
        public void FillControls(CredentialAuthenticationFactorType credentialAuthenticationFactorType)
        {
            txtID.Text = $"{credentialAuthenticationFactorType.ID}";
            txtName.Text = credentialAuthenticationFactorType.Name;
            txtDescription.Text = credentialAuthenticationFactorType.Description;
            lueFactorFormat.EditValue = credentialAuthenticationFactorType.FormatCode;
            if (credentialAuthenticationFactorType.Classes.Empty())
            {
                checkNoneClass.Checked = true;
            }
        }

        public void FillFormatTypeClasses(List<CredentialAuthenticationFactorClass> classes)
        {
            for (var i = 0; i < checkedListClasses.ItemCount; i++)
            {
                if (checkedListClasses.GetItem(i) is CredentialAuthenticationFactorClass credentialAuthenticationFactorClass
                    && classes.Any(cls => cls.Code == credentialAuthenticationFactorClass.Code))
                {
                    checkedListClasses.SetItemChecked(i, true);          
                }
            }

            _areClassesFilled = true;
        }

        #endregion

        public void FillFactorFormats(IList<CredentialAuthenticationFactorFormat> factorFormats)
        {
            lueFactorFormat.Properties.DataSource = factorFormats;
        }

        public void FillFormatSupportedClasses(IList<CredentialAuthenticationFactorClass> classes)
        {
            checkedListClasses.DataSource = classes;
        }

        public void ClearFormatSupportedClasses()
        {
            checkedListClasses.Items.Clear();
        }

        public string TypeName => txtName.Text;

        public int FormatCode => lueFactorFormat.EditValue.AsNullableIntValue() ?? 0;

        public string Description => txtDescription.Text;

        public IList<Dratara.Racs.Domain.MainModule.Entities.CredentialAuthenticationFactorClass> SelectedClasses => checkedListClasses.CheckedItems.Cast<Dratara.Racs.Domain.MainModule.Entities.CredentialAuthenticationFactorClass>().ToList();

        public void UnselectAllClasses()
        {
            checkedListClasses.UnCheckAll();
        }

        public void DisableClassessSelection()
        {
            checkedListClasses.Enabled = false;
        }
        public void EnableClassessSelection()
        {
            checkedListClasses.Enabled = true;
        }

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public void OnFactorFormatChanged()
        {
            EventsHandler?.OnFactorFormatChanged();
        }
        public void OnNoneClassChecked()
        {
            EventsHandler?.OnNoneClassChecked();
        }
        public void OnNoneClassUnchecked()
        {
            EventsHandler?.OnNoneClassUnchecked();
        }

        #region ILocalizableElements Members

        public string LabelName { set { itemName.Text = itemName.CustomizationFormText = value; } }
        public string LabelTypeCode { set { itemFactorFormat.Text = itemFactorFormat.CustomizationFormText = value; } }
        public string LabelClasses { set { itemFactorClasses.Text = itemFactorClasses.CustomizationFormText = value; } }
        public string LabelDescription { set { itemDescription.Text = itemDescription.CustomizationFormText = value; } }
        public string LabelWithoutClass { set { itemNoneClass.Text = itemNoneClass.CustomizationFormText = value; } }
        public string GroupGeneralText { set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; } }
        public string GroupFactorSettingsText { set { groupFactorSettings.Text = groupFactorSettings.CustomizationFormText = value; } }
        public string ComboBoxFactorFormatEmptyText { set { lueFactorFormat.Properties.NullText = value; } }
        public string ComboBoxFactorFormatColumnNameCaption { set { if (lueFactorFormat.Properties.Columns.Count>0) lueFactorFormat.Properties.Columns[0].Caption = value; } }
        public string ComboBoxFactorFormatColumnDescriptionCaption { set { if (lueFactorFormat.Properties.Columns.Count > 1) lueFactorFormat.Properties.Columns[1].Caption = value; } }

        #endregion

        #region Component Designer generated code        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CredentialAuthenticationFactorTypeEditView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.checkNoneClass = new DevExpress.XtraEditors.CheckEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.checkedListClasses = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.lueFactorFormat = new DevExpress.XtraEditors.LookUpEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupFactorSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemFactorFormat = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFactorClasses = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemNoneClass = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkNoneClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListClasses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFactorFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFactorSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFactorFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFactorClasses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNoneClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(322, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(412, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 483);
            this.layoutControlBase.Size = new System.Drawing.Size(500, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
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
            this.lblError.Size = new System.Drawing.Size(500, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.checkNoneClass);
            this.layoutControl2.Controls.Add(this.txtID);
            this.layoutControl2.Controls.Add(this.checkedListClasses);
            this.layoutControl2.Controls.Add(this.lueFactorFormat);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(500, 463);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // checkNoneClass
            // 
            this.checkNoneClass.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkNoneClass, null);
            this.checkNoneClass.Location = new System.Drawing.Point(108, 436);
            this.checkNoneClass.Name = "checkNoneClass";
            this.checkNoneClass.Properties.Caption = "";
            this.checkNoneClass.Size = new System.Drawing.Size(18, 18);
            this.checkNoneClass.StyleController = this.layoutControl2;
            this.checkNoneClass.TabIndex = 22;
            this.checkNoneClass.CheckedChanged += new EventHandler(CheckNoneClassCheckedChanged);
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, "ID");
            this.txtID.Location = new System.Drawing.Point(78, 30);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(413, 20);
            this.txtID.StyleController = this.layoutControl2;
            this.txtID.TabIndex = 21;
            this.txtID.Tag = "ID";
            // 
            // checkedListClasses
            // 
            this.checkedListClasses.CheckOnClick = true;
            this.controlIdExtender.SetControlId(this.checkedListClasses, null);
            this.checkedListClasses.DisplayMember = "DisplayNameAndDescription";
            this.checkedListClasses.Location = new System.Drawing.Point(108, 215);
            this.checkedListClasses.Name = "checkedListClasses";
            this.checkedListClasses.Size = new System.Drawing.Size(383, 213);
            this.checkedListClasses.StyleController = this.layoutControl2;
            this.checkedListClasses.TabIndex = 20;
            this.checkedListClasses.Tag = "FactorClasses";
            this.checkedListClasses.ValueMember = "Code";
            this.checkedListClasses.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(CheckedListClassesItemCheck);
            // 
            // lueFactorFormat
            // 
            this.controlIdExtender.SetControlId(this.lueFactorFormat, null);
            this.lueFactorFormat.Location = new System.Drawing.Point(108, 187);
            this.lueFactorFormat.Name = "lueFactorFormat";
            this.lueFactorFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueFactorFormat.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description")});
            this.lueFactorFormat.Properties.DisplayMember = "DisplayName";
            this.lueFactorFormat.Properties.ValueMember = "Code";
            this.lueFactorFormat.Size = new System.Drawing.Size(383, 20);
            this.lueFactorFormat.StyleController = this.layoutControl2;
            this.lueFactorFormat.TabIndex = 17;
            this.lueFactorFormat.Tag = "FormatCode";
            this.lueFactorFormat.EditValueChanged += new System.EventHandler(this.LueFactorFormatEditValueChanged);
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(78, 58);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(413, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 16;
            this.txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(78, 86);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(413, 62);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 15;
            this.txtDescription.Tag = "Description";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupFactorSettings,
            this.groupGeneral});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(500, 463);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupFactorSettings
            // 
            this.groupFactorSettings.CustomizationFormText = "groupFactorSettings";
            this.groupFactorSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemFactorFormat,
            this.itemFactorClasses,
            this.itemNoneClass});
            this.groupFactorSettings.Location = new System.Drawing.Point(0, 157);
            this.groupFactorSettings.Name = "groupFactorSettings";
            this.groupFactorSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupFactorSettings.Size = new System.Drawing.Size(500, 306);
            // 
            // itemFactorFormat
            // 
            this.itemFactorFormat.AppearanceItemCaption.Options.UseFont = true;
            this.itemFactorFormat.Control = this.lueFactorFormat;
            this.itemFactorFormat.CustomizationFormText = "itemFactorFormat";
            this.itemFactorFormat.Location = new System.Drawing.Point(0, 0);
            this.itemFactorFormat.Name = "itemFactorFormat";
            this.itemFactorFormat.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFactorFormat.Size = new System.Drawing.Size(490, 28);
            this.itemFactorFormat.TextSize = new System.Drawing.Size(87, 13);
            // 
            // itemFactorClasses
            // 
            this.itemFactorClasses.AppearanceItemCaption.Options.UseFont = true;
            this.itemFactorClasses.Control = this.checkedListClasses;
            this.itemFactorClasses.CustomizationFormText = "itemFactorClasses";
            this.itemFactorClasses.Location = new System.Drawing.Point(0, 28);
            this.itemFactorClasses.Name = "itemFactorClasses";
            this.itemFactorClasses.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFactorClasses.Size = new System.Drawing.Size(490, 221);
            this.itemFactorClasses.TextSize = new System.Drawing.Size(87, 13);
            // 
            // itemNoneClass
            // 
            this.itemNoneClass.Control = this.checkNoneClass;
            this.itemNoneClass.CustomizationFormText = "itemNoneClass";
            this.itemNoneClass.Location = new System.Drawing.Point(0, 249);
            this.itemNoneClass.Name = "itemNoneClass";
            this.itemNoneClass.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemNoneClass.Size = new System.Drawing.Size(490, 26);
            this.itemNoneClass.TextSize = new System.Drawing.Size(87, 13);
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemDescription,
            this.layoutControlItem1});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupGeneral.Size = new System.Drawing.Size(500, 157);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Object Name:";
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(490, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(57, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 56);
            this.itemDescription.MaxSize = new System.Drawing.Size(0, 70);
            this.itemDescription.MinSize = new System.Drawing.Size(78, 70);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(490, 70);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(57, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.Control = this.txtID;
            this.layoutControlItem1.CustomizationFormText = "ID:";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem1.Size = new System.Drawing.Size(490, 28);
            this.layoutControlItem1.Text = "ID:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(57, 13);
            // 
            // CredentialAuthenticationFactorTypeEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "CredentialAuthenticationFactorTypeEditView";
            this.ParentHeight = 511;
            this.ParentWidth = 500;
            this.Size = new System.Drawing.Size(500, 511);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkNoneClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListClasses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFactorFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFactorSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFactorFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFactorClasses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNoneClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
