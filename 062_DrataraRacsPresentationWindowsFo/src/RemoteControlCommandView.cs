/*
 * A DevExpress edit dialog that asks for one access credential before a remote control command
 * runs, while showing the operator login, linked person and object name as disabled fields. The
 * presenter fills it through the setters. FillCredentials binds the lookup and preselects the
 * first entry, and SetLastSelectedCredential can then override that choice. CredentialID reads the
 * chosen ID back, and the localizable setters write captions into the layout items.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraLayout;
    using Dratara.Application.Commands;
    using Dratara.Presentation.WindowsForms.StandardView.Core;
    using Dratara.Racs.Application.Views.StandardView;
    using Dratara.Racs.Domain.MainModule.Entities;
    using Dratara.Infrastructure.Data.Validation;
    using Dratara.Infrastructure.Utils.Helpers;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class RemoteControlCommandView : EditView, IRemoteControlCommandView
    {
        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LabelControl lblInformation;
        private LayoutControlItem layoutControlItem2;
        private TextEdit txtObjectName;
        private LayoutControlItem itemObjectName;
        private TextEdit txtLinkedPerson;
        private TextEdit txtLoggedUser;
        private LookUpEdit lueCredential;
        private LayoutControlItem itemCredential;
        private LayoutControlItem itemLoggedUser;
        private LayoutControlItem itemLinkedPerson;

        public RemoteControlCommandView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Command code 1 is dropped without reaching the base class. Code 1154 only toggles the OK
        /// button, and every other code falls through to the base handling.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 1154:
                    this.btnOK.Enabled = this.IsEnabled(commandState);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override Color ReadOnlyFieldBackColor => SystemColors.Info;

        public override void ClearControls()
        {
            this.txtLoggedUser.Text = string.Empty;
            this.txtLinkedPerson.Text = string.Empty;
            this.txtObjectName.Text = string.Empty;
            this.lueCredential.EditValue = null;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            this.ShowErrors(validationResult);
        }

        public override bool DoFullLoadBeforeFillData => true;

        public new IRemoteControlCommandViewEvents EventsHandler
        {
            get { return (IRemoteControlCommandViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// The lookup's ValueMember is "ID", so EditValue stores the credential ID rather than the
        /// object. An empty list binds nothing selectable and leaves any previous EditValue in
        /// place.
        /// </summary>
        public void FillCredentials(IList<AccessCredential> credentials)
        {
            this.lueCredential.Properties.DataSource = credentials;
            if (credentials.Any())
            {
                this.lueCredential.EditValue = credentials.First().ID;
            }
        }

        /// <summary>
        /// Call this after FillCredentials; otherwise the first-entry preselection made there
        /// overwrites it.
        /// </summary>
        public void SetLastSelectedCredential(int lastSelectedCredentialId)
        {
            this.lueCredential.EditValue = lastSelectedCredentialId;
        }

        public void SetAuthorizationData(string operatorLogin, string linkedPersonName)
        {
            this.txtLoggedUser.Text = operatorLogin;
            this.txtLinkedPerson.Text = linkedPersonName;
        }

        public void SetObjectInformation(string objectName)
        {
            this.txtObjectName.Text = objectName;
        }

        /// <summary>
        /// Reads the ID picked in the lookup, since ValueMember is "ID". After ClearControls the
        /// EditValue is null.
        /// </summary>
        public int? CredentialID => ConversionHelper.AsNullableIntValue(this.lueCredential.EditValue);

        /// <summary>
        /// Does nothing when no events handler has been assigned.
        /// </summary>
        public void OnTestCommand()
        {
            this.EventsHandler?.OnTestCommand();
        }

        #region ILocalizableElements  

        /// <summary>
        /// These setters set the captions of the layout items rather than the editors' text, except
        /// lblInformation, which is a plain label.
        /// </summary>
        public string LabelInformation { set => this.lblInformation.Text = value; }

        public string LabelLoggedUser { set => this.itemLoggedUser.Text = value; }

        public string LabelLinkedPerson { set => this.itemLinkedPerson.Text = value; }

        public string LabelAccessCredential { set => this.itemCredential.Text = value; }

        public string LabelObjectName { set => this.itemObjectName.Text = value; }

        /// <summary>
        /// This is the text the lookup shows while EditValue is null, for example after
        /// ClearControls or after an empty FillCredentials on a new view.
        /// </summary>
        public string ComboBoxCredentialNullText { set => this.lueCredential.Properties.NullText = value; }

        #endregion

        /// <summary>
        /// Disposes the container created in InitializeComponent before the base class releases its
        /// own controls.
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
        /// Every BeginInit and SuspendLayout here is matched by an EndInit or ResumeLayout at the
        /// end, so properties apply in one batch. The three text boxes are disabled, which leaves
        /// lueCredential as the only editable field.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RemoteControlCommandView));
            this.layoutControl1 = new LayoutControl();
            this.txtLinkedPerson = new TextEdit();
            this.txtLoggedUser = new TextEdit();
            this.lueCredential = new LookUpEdit();
            this.txtObjectName = new TextEdit();
            this.lblInformation = new LabelControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem2 = new LayoutControlItem();
            this.itemLoggedUser = new LayoutControlItem();
            this.itemLinkedPerson = new LayoutControlItem();
            this.itemCredential = new LayoutControlItem();
            this.itemObjectName = new LayoutControlItem();
            ((ISupportInitialize)this.layoutControlBase).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((ISupportInitialize)this.errorProvider).BeginInit();
            ((ISupportInitialize)this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)this.txtLinkedPerson.Properties).BeginInit();
            ((ISupportInitialize)this.txtLoggedUser.Properties).BeginInit();
            ((ISupportInitialize)this.lueCredential.Properties).BeginInit();
            ((ISupportInitialize)this.txtObjectName.Properties).BeginInit();
            ((ISupportInitialize)this.layoutControlGroup1).BeginInit();
            ((ISupportInitialize)this.layoutControlItem2).BeginInit();
            ((ISupportInitialize)this.itemLoggedUser).BeginInit();
            ((ISupportInitialize)this.itemLinkedPerson).BeginInit();
            ((ISupportInitialize)this.itemCredential).BeginInit();
            ((ISupportInitialize)this.itemObjectName).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new Point(222, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new Point(312, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new Point(0, 157);
            this.layoutControlBase.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControlBase.Size = new Size(400, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = SystemColors.Info;
            this.lblError.Appearance.ForeColor = Color.Red;
            this.lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.Size = new Size(400, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.txtLinkedPerson);
            this.layoutControl1.Controls.Add(this.txtLoggedUser);
            this.layoutControl1.Controls.Add(this.lueCredential);
            this.layoutControl1.Controls.Add(this.txtObjectName);
            this.layoutControl1.Controls.Add(this.lblInformation);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(400, 137);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtLinkedPerson
            // 
            this.controlIdExtender.SetControlId(this.txtLinkedPerson, null);
            this.txtLinkedPerson.Enabled = false;
            this.txtLinkedPerson.Location = new Point(99, 56);
            this.txtLinkedPerson.Name = "txtLinkedPerson";
            this.txtLinkedPerson.Size = new Size(297, 20);
            this.txtLinkedPerson.StyleController = this.layoutControl1;
            this.txtLinkedPerson.TabIndex = 19;
            // 
            // txtLoggedUser
            // 
            this.controlIdExtender.SetControlId(this.txtLoggedUser, null);
            this.txtLoggedUser.Enabled = false;
            this.txtLoggedUser.Location = new Point(99, 28);
            this.txtLoggedUser.Name = "txtLoggedUser";
            this.txtLoggedUser.Size = new Size(297, 20);
            this.txtLoggedUser.StyleController = this.layoutControl1;
            this.txtLoggedUser.TabIndex = 18;
            // 
            // lueCredential
            // 
            this.controlIdExtender.SetControlId(this.lueCredential, null);
            this.lueCredential.Location = new Point(99, 112);
            this.lueCredential.Name = "lueCredential";
            this.lueCredential.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.lueCredential.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("Name", "Name")});
            this.lueCredential.Properties.DisplayMember = "Name";
            this.lueCredential.Properties.NullText = "";
            this.lueCredential.Properties.ShowHeader = false;
            this.lueCredential.Properties.ValueMember = "ID";
            this.lueCredential.Size = new Size(297, 20);
            this.lueCredential.StyleController = this.layoutControl1;
            this.lueCredential.TabIndex = 17;
            // 
            // txtObjectName
            // 
            this.controlIdExtender.SetControlId(this.txtObjectName, null);
            this.txtObjectName.Enabled = false;
            this.txtObjectName.Location = new Point(99, 84);
            this.txtObjectName.Name = "txtObjectName";
            this.txtObjectName.Size = new Size(297, 20);
            this.txtObjectName.StyleController = this.layoutControl1;
            this.txtObjectName.TabIndex = 15;
            // 
            // lblInformation
            // 
            this.lblInformation.Appearance.BackColor = SystemColors.Info;
            this.lblInformation.Appearance.ForeColor = SystemColors.InfoText;
            this.lblInformation.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblInformation.Appearance.Options.UseBackColor = true;
            this.lblInformation.Appearance.Options.UseForeColor = true;
            this.lblInformation.Appearance.Options.UseImage = true;
            this.lblInformation.Appearance.Options.UseImageAlign = true;
            this.lblInformation.AutoSizeMode = LabelAutoSizeMode.None;
            this.controlIdExtender.SetControlId(this.lblInformation, null);
            this.lblInformation.ImageAlignToText = ImageAlignToText.LeftCenter;
            this.lblInformation.ImageOptions.Image = (Image)resources.GetObject("lblInformation.ImageOptions.Image");
            this.lblInformation.Location = new Point(2, 2);
            this.lblInformation.Name = "lblInformation";
            this.lblInformation.Size = new Size(396, 20);
            this.lblInformation.StyleController = this.layoutControl1;
            this.lblInformation.TabIndex = 5;
            this.lblInformation.Text = "lblInformation";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItem2,
                this.itemLoggedUser,
                this.itemLinkedPerson,
                this.itemCredential,
                this.itemObjectName});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new Size(400, 137);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lblInformation;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(400, 24);
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // itemLoggedUser
            // 
            this.itemLoggedUser.Control = this.txtLoggedUser;
            this.itemLoggedUser.CustomizationFormText = "itemLoggedUser";
            this.itemLoggedUser.Location = new Point(0, 24);
            this.itemLoggedUser.Name = "itemLoggedUser";
            this.itemLoggedUser.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLoggedUser.Size = new Size(400, 28);
            this.itemLoggedUser.TextSize = new Size(83, 13);
            // 
            // itemLinkedPerson
            // 
            this.itemLinkedPerson.Control = this.txtLinkedPerson;
            this.itemLinkedPerson.CustomizationFormText = "itemLinkedPerson";
            this.itemLinkedPerson.Location = new Point(0, 52);
            this.itemLinkedPerson.Name = "itemLinkedPerson";
            this.itemLinkedPerson.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLinkedPerson.Size = new Size(400, 28);
            this.itemLinkedPerson.TextSize = new Size(83, 13);
            // 
            // itemCredential
            // 
            this.itemCredential.Control = this.lueCredential;
            this.itemCredential.CustomizationFormText = "itemCredentials";
            this.itemCredential.Location = new Point(0, 108);
            this.itemCredential.Name = "itemCredential";
            this.itemCredential.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCredential.Size = new Size(400, 29);
            this.itemCredential.Text = "itemCredentials";
            this.itemCredential.TextSize = new Size(83, 13);
            // 
            // itemObjectName
            // 
            this.itemObjectName.Control = this.txtObjectName;
            this.itemObjectName.CustomizationFormText = "itemObjectName";
            this.itemObjectName.Location = new Point(0, 80);
            this.itemObjectName.Name = "itemObjectName";
            this.itemObjectName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemObjectName.Size = new Size(400, 28);
            this.itemObjectName.TextSize = new Size(83, 13);
            // 
            // RemoteControlCommandView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "RemoteControlCommandView";
            this.ParentHeight = 185;
            this.ParentWidth = 400;
            this.Size = new Size(400, 185);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((ISupportInitialize)this.layoutControlBase).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((ISupportInitialize)this.errorProvider).EndInit();
            ((ISupportInitialize)this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)this.txtLinkedPerson.Properties).EndInit();
            ((ISupportInitialize)this.txtLoggedUser.Properties).EndInit();
            ((ISupportInitialize)this.lueCredential.Properties).EndInit();
            ((ISupportInitialize)this.txtObjectName.Properties).EndInit();
            ((ISupportInitialize)this.layoutControlGroup1).EndInit();
            ((ISupportInitialize)this.layoutControlItem2).EndInit();
            ((ISupportInitialize)this.itemLoggedUser).EndInit();
            ((ISupportInitialize)this.itemLinkedPerson).EndInit();
            ((ISupportInitialize)this.itemCredential).EndInit();
            ((ISupportInitialize)this.itemObjectName).EndInit();
            this.ResumeLayout(false);
        }
    }
}
