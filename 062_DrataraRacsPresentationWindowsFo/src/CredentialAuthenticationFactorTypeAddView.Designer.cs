namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class CredentialAuthenticationFactorTypeAddView
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CredentialAuthenticationFactorTypeAddView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.checkNoneClass = new DevExpress.XtraEditors.CheckEdit();
            this.checkedListClasses = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.lueFactorFormat = new DevExpress.XtraEditors.LookUpEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupFactorSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemFactorFormat = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFactorClasses = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemNoneClass = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkNoneClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListClasses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFactorFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFactorSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFactorFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFactorClasses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNoneClass)).BeginInit();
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
            this.layoutControlBase.Location = new System.Drawing.Point(0, 451);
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
            this.layoutControl2.Controls.Add(this.checkedListClasses);
            this.layoutControl2.Controls.Add(this.lueFactorFormat);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(500, 431);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // checkNoneClass
            // 
            this.checkNoneClass.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkNoneClass, null);
            this.checkNoneClass.Location = new System.Drawing.Point(108, 404);
            this.checkNoneClass.Name = "checkNoneClass";
            this.checkNoneClass.Properties.Caption = "";
            this.checkNoneClass.Size = new System.Drawing.Size(18, 18);
            this.checkNoneClass.StyleController = this.layoutControl2;
            this.checkNoneClass.TabIndex = 22;
            this.checkNoneClass.CheckedChanged += new System.EventHandler(this.CheckNoneClassCheckedChanged);
            // 
            // checkedListClasses
            // 
            this.checkedListClasses.CheckOnClick = true;
            this.controlIdExtender.SetControlId(this.checkedListClasses, null);
            this.checkedListClasses.DisplayMember = "DisplayNameAndDescription";
            this.checkedListClasses.Location = new System.Drawing.Point(108, 187);
            this.checkedListClasses.Name = "checkedListClasses";
            this.checkedListClasses.Size = new System.Drawing.Size(383, 209);
            this.checkedListClasses.StyleController = this.layoutControl2;
            this.checkedListClasses.TabIndex = 20;
            this.checkedListClasses.Tag = "FactorClasses";
            this.checkedListClasses.ValueMember = "Code";
            this.checkedListClasses.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.CheckedListClassesItemCheck);
            // 
            // lueFactorFormat
            // 
            this.controlIdExtender.SetControlId(this.lueFactorFormat, null);
            this.lueFactorFormat.Location = new System.Drawing.Point(108, 159);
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
            this.txtName.Location = new System.Drawing.Point(78, 30);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(413, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 16;
            this.txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(78, 58);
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
            this.groupGeneral,
            this.groupFactorSettings});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(500, 431);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemDescription});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupGeneral.Size = new System.Drawing.Size(500, 129);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Object Name:";
            this.itemName.Location = new System.Drawing.Point(0, 0);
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
            this.itemDescription.Location = new System.Drawing.Point(0, 28);
            this.itemDescription.MaxSize = new System.Drawing.Size(0, 70);
            this.itemDescription.MinSize = new System.Drawing.Size(78, 70);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(490, 70);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(57, 13);
            // 
            // groupFactorSettings
            // 
            this.groupFactorSettings.CustomizationFormText = "groupFactorSettings";
            this.groupFactorSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemFactorFormat,
            this.itemFactorClasses,
            this.itemNoneClass});
            this.groupFactorSettings.Location = new System.Drawing.Point(0, 129);
            this.groupFactorSettings.Name = "groupFactorSettings";
            this.groupFactorSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupFactorSettings.Size = new System.Drawing.Size(500, 302);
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
            this.itemFactorClasses.Size = new System.Drawing.Size(490, 217);
            this.itemFactorClasses.TextSize = new System.Drawing.Size(87, 13);
            // 
            // itemNoneClass
            // 
            this.itemNoneClass.Control = this.checkNoneClass;
            this.itemNoneClass.CustomizationFormText = "itemNoneClass";
            this.itemNoneClass.Location = new System.Drawing.Point(0, 245);
            this.itemNoneClass.Name = "itemNoneClass";
            this.itemNoneClass.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemNoneClass.Size = new System.Drawing.Size(490, 26);
            this.itemNoneClass.TextSize = new System.Drawing.Size(87, 13);
            // 
            // CredentialAuthenticationFactorTypeAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "CredentialAuthenticationFactorTypeAddView";
            this.ParentHeight = 479;
            this.ParentWidth = 500;
            this.Size = new System.Drawing.Size(500, 479);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkNoneClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListClasses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFactorFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFactorSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFactorFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFactorClasses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNoneClass)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraEditors.LookUpEdit lueFactorFormat;
        private DevExpress.XtraLayout.LayoutControlItem itemFactorFormat;
        private DevExpress.XtraLayout.LayoutControlGroup groupFactorSettings;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListClasses;
        private DevExpress.XtraLayout.LayoutControlItem itemFactorClasses;
        private DevExpress.XtraEditors.CheckEdit checkNoneClass;
        private DevExpress.XtraLayout.LayoutControlItem itemNoneClass;
    }
}
