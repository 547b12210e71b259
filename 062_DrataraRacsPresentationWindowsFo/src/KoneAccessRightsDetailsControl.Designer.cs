using Dratara.Domain.Core.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class KoneAccessRightsDetailsControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        internal DevExpress.XtraEditors.TextEdit txtKoneName;
        internal DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        internal DevExpress.XtraEditors.TextEdit txtID;
        internal DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemKoneName;
        private DevExpress.XtraLayout.LayoutControlItem itemKoneComment;
        private DevExpress.XtraLayout.LayoutControlItem itemKoneValidFrom;
        internal DevExpress.XtraEditors.TextEdit txtKoneId;
        internal DevExpress.XtraEditors.TextEdit txtKoneComment;
        internal DevExpress.XtraEditors.TextEdit txtKoneValidFrom;
        private DevExpress.XtraLayout.LayoutControlItem itemKoneValidTo;
        private DevExpress.XtraLayout.LayoutControlItem itemKoneType;
        private DevExpress.XtraLayout.LayoutControlGroup groupKoneProperties;
        internal DevExpress.XtraEditors.TextEdit txtKoneValidTo;
        private DevExpress.XtraLayout.LayoutControlItem itemKoneAccessDomainId;
        private DevExpress.XtraLayout.LayoutControlItem itemKoneAccessDomainName;
        private DevExpress.XtraLayout.LayoutControlItem itemKoneId;
        internal DevExpress.XtraEditors.TextEdit txtKoneAccessDomainName;
        internal DevExpress.XtraEditors.TextEdit txtKoneAccessDomainId;
        internal DevExpress.XtraEditors.ImageComboBoxEdit lueKoneType;
        private DevExpress.XtraLayout.LayoutControlGroup groupRacsProperties;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlItem itemID;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        public KoneAccessRightsDetailsControl()
        {
            InitializeComponent();
        }

        public void ClearControls()
        {
            txtID.Text = string.Empty;
            txtName.Text = string.Empty;
            txtDescription.Text = string.Empty;

            txtKoneId.Text = string.Empty;
            txtKoneName.Text = string.Empty;
            txtKoneComment.Text = string.Empty;

            txtKoneValidFrom.Text = string.Empty;
            txtKoneValidTo.Text = string.Empty;
            lueKoneType.EditValue = null;

            txtKoneAccessDomainId.Text = string.Empty;
            txtKoneAccessDomainName.Text = string.Empty;
        }

        public void FillKoneTypes(IList<ListItem> koneTypes)
        {
            foreach (var type in koneTypes)
            {
                lueKoneType.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem()
                {
                    Description = type.Name,
                    Value = byte.Parse(type.Value)
                });
            }
        }

        public void SetVerticalLayoutMode()
        {
            this.groupKoneProperties.Move(this.groupRacsProperties, DevExpress.XtraLayout.Utils.InsertType.Bottom, DevExpress.XtraLayout.Utils.MoveType.Outside);
            this.groupRacsProperties.Remove(this.emptySpaceItem1);
            this.layoutControl2.PerformLayout();
        }



        public void FillControls(Racs.Domain.MainModule.Entities.KoneAccessRights koneAccessRights)
        {
            txtID.Text = koneAccessRights.ID.ToString();
            txtName.Text = koneAccessRights.Name;
            txtDescription.Text = koneAccessRights.Description;

            txtKoneId.Text = koneAccessRights.KoneID;
            txtKoneName.Text = koneAccessRights.KoneName;
            txtKoneComment.Text = koneAccessRights.KoneComment;

            if (koneAccessRights.KoneValidFrom.HasValue)
            {
                txtKoneValidFrom.Text = koneAccessRights.KoneValidFrom.Value.ToString("G");
            }

            if (koneAccessRights.KoneValidTo.HasValue)
            {
                txtKoneValidTo.Text = koneAccessRights.KoneValidTo.Value.ToString("G");
            }

            lueKoneType.EditValue = koneAccessRights.KoneType;

            txtKoneAccessDomainId.Text = koneAccessRights.AccessDomainID.ToString();
            txtKoneAccessDomainName.Text = koneAccessRights.AccessDomainName;
        }



        public void HideIdField()
        {
            itemID.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public string DisplayName
        {
            get { return this.txtName.Text; }
        }

        public string Description
        {
            get { return txtDescription.Text; }
        }

        public string LabelName
        {
            set { this.itemName.Text = this.itemName.CustomizationFormText = value; }
        }

        public string LabelDescription
        {
            set { this.itemDescription.Text = this.itemDescription.CustomizationFormText = value; }
        }

        public string GroupKonePropertiesText
        {
            set { this.groupKoneProperties.Text = value; }
        }

        public string GroupRacsPropertiesText
        {
            set { groupRacsProperties.Text = value; }
        }

        public string LabelKoneID
        {
            set { this.itemKoneId.Text = this.itemKoneId.CustomizationFormText = value; }
        }

        public string LabelKoneName
        {
            set { this.itemKoneName.Text = this.itemKoneName.CustomizationFormText = value; }
        }

        public string LabelKoneComment
        {
            set { itemKoneComment.Text = itemKoneComment.CustomizationFormText = value; }
        }

        public string LabelKoneValidFrom
        {
            set { itemKoneValidFrom.Text = itemKoneValidFrom.CustomizationFormText = value; }
        }

        public string LabelKoneValidTo
        {
            set { itemKoneValidTo.Text = itemKoneValidTo.CustomizationFormText = value; }
        }

        public string LabelKoneType
        {
            set { itemKoneType.Text = itemKoneType.CustomizationFormText = value; }
        }

        public string LabelKoneAccessDomainId
        {
            set { itemKoneAccessDomainId.Text = itemKoneAccessDomainId.CustomizationFormText = value; }
        }

        public string LabelKoneAccessDomainName
        {
            set { itemKoneAccessDomainName.Text = itemKoneAccessDomainName.CustomizationFormText = value; }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.txtKoneAccessDomainName = new DevExpress.XtraEditors.TextEdit();
            this.txtKoneAccessDomainId = new DevExpress.XtraEditors.TextEdit();
            this.txtKoneValidFrom = new DevExpress.XtraEditors.TextEdit();
            this.txtKoneComment = new DevExpress.XtraEditors.TextEdit();
            this.txtKoneId = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.txtKoneName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtKoneValidTo = new DevExpress.XtraEditors.TextEdit();
            this.lueKoneType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupRacsProperties = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupKoneProperties = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemKoneId = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemKoneName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemKoneComment = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemKoneValidFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemKoneValidTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemKoneType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemKoneAccessDomainName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemKoneAccessDomainId = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneAccessDomainName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneAccessDomainId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneValidFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneValidTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKoneType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRacsProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupKoneProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneValidFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneValidTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneAccessDomainName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneAccessDomainId)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.txtKoneAccessDomainName);
            this.layoutControl2.Controls.Add(this.txtKoneAccessDomainId);
            this.layoutControl2.Controls.Add(this.txtKoneValidFrom);
            this.layoutControl2.Controls.Add(this.txtKoneComment);
            this.layoutControl2.Controls.Add(this.txtKoneId);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtID);
            this.layoutControl2.Controls.Add(this.txtKoneName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.txtKoneValidTo);
            this.layoutControl2.Controls.Add(this.lueKoneType);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(750, 255);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // txtKoneAccessDomainName
            // 
            this.txtKoneAccessDomainName.Location = new System.Drawing.Point(423, 224);
            this.txtKoneAccessDomainName.Name = "txtKoneAccessDomainName";
            this.txtKoneAccessDomainName.Properties.ReadOnly = true;
            this.txtKoneAccessDomainName.Size = new System.Drawing.Size(320, 20);
            this.txtKoneAccessDomainName.StyleController = this.layoutControl2;
            this.txtKoneAccessDomainName.TabIndex = 9;
            // 
            // txtKoneAccessDomainId
            // 
            this.txtKoneAccessDomainId.Location = new System.Drawing.Point(423, 196);
            this.txtKoneAccessDomainId.Name = "txtKoneAccessDomainId";
            this.txtKoneAccessDomainId.Properties.ReadOnly = true;
            this.txtKoneAccessDomainId.Size = new System.Drawing.Size(320, 20);
            this.txtKoneAccessDomainId.StyleController = this.layoutControl2;
            this.txtKoneAccessDomainId.TabIndex = 8;
            // 
            // txtKoneValidFrom
            // 
            this.txtKoneValidFrom.Location = new System.Drawing.Point(423, 140);
            this.txtKoneValidFrom.Name = "txtKoneValidFrom";
            this.txtKoneValidFrom.Properties.ReadOnly = true;
            this.txtKoneValidFrom.Size = new System.Drawing.Size(320, 20);
            this.txtKoneValidFrom.StyleController = this.layoutControl2;
            this.txtKoneValidFrom.TabIndex = 6;
            // 
            // txtKoneComment
            // 
            this.txtKoneComment.Location = new System.Drawing.Point(423, 168);
            this.txtKoneComment.Name = "txtKoneComment";
            this.txtKoneComment.Properties.ReadOnly = true;
            this.txtKoneComment.Size = new System.Drawing.Size(320, 20);
            this.txtKoneComment.StyleController = this.layoutControl2;
            this.txtKoneComment.TabIndex = 7;
            // 
            // txtKoneId
            // 
            this.txtKoneId.Location = new System.Drawing.Point(423, 28);
            this.txtKoneId.Name = "txtKoneId";
            this.txtKoneId.Properties.ReadOnly = true;
            this.txtKoneId.Size = new System.Drawing.Size(320, 20);
            this.txtKoneId.StyleController = this.layoutControl2;
            this.txtKoneId.TabIndex = 2;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(76, 56);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(251, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 1;
            this.txtName.Tag = "Name";
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(76, 28);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(251, 20);
            this.txtID.StyleController = this.layoutControl2;
            this.txtID.TabIndex = 20;
            // 
            // txtKoneName
            // 
            this.txtKoneName.Location = new System.Drawing.Point(423, 56);
            this.txtKoneName.Name = "txtKoneName";
            this.txtKoneName.Properties.ReadOnly = true;
            this.txtKoneName.Size = new System.Drawing.Size(320, 20);
            this.txtKoneName.StyleController = this.layoutControl2;
            this.txtKoneName.TabIndex = 3;
            this.txtKoneName.Tag = "PortName";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(76, 84);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(251, 81);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 1;
            this.txtDescription.Tag = "Description";
            // 
            // txtKoneValidTo
            // 
            this.txtKoneValidTo.Location = new System.Drawing.Point(423, 112);
            this.txtKoneValidTo.Name = "txtKoneValidTo";
            this.txtKoneValidTo.Properties.ReadOnly = true;
            this.txtKoneValidTo.Size = new System.Drawing.Size(320, 20);
            this.txtKoneValidTo.StyleController = this.layoutControl2;
            this.txtKoneValidTo.TabIndex = 5;
            // 
            // lueKoneType
            // 
            this.lueKoneType.Location = new System.Drawing.Point(423, 84);
            this.lueKoneType.Name = "lueKoneType";
            this.lueKoneType.Properties.ReadOnly = true;
            this.lueKoneType.Size = new System.Drawing.Size(320, 20);
            this.lueKoneType.StyleController = this.layoutControl2;
            this.lueKoneType.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.DefaultLayoutType = DevExpress.XtraLayout.Utils.LayoutType.Horizontal;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupRacsProperties,
            this.groupKoneProperties});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(750, 255);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupRacsProperties
            // 
            this.groupRacsProperties.CustomizationFormText = "groupRacsProperties";
            this.groupRacsProperties.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemID,
            this.itemDescription,
            this.emptySpaceItem1});
            this.groupRacsProperties.Location = new System.Drawing.Point(0, 0);
            this.groupRacsProperties.Name = "groupRacsProperties";
            this.groupRacsProperties.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupRacsProperties.Size = new System.Drawing.Size(334, 255);
            // 
            // itemName
            // 
            this.itemName.Control = this.txtName;
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(328, 28);
            this.itemName.Text = "Name";
            this.itemName.TextSize = new System.Drawing.Size(57, 13);
            // 
            // itemID
            // 
            this.itemID.Control = this.txtID;
            this.itemID.CustomizationFormText = "ID:";
            this.itemID.Location = new System.Drawing.Point(0, 0);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(328, 28);
            this.itemID.Text = "ID:";
            this.itemID.TextSize = new System.Drawing.Size(57, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 56);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(328, 89);
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(57, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 145);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(328, 83);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupKoneProperties
            // 
            this.groupKoneProperties.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemKoneId,
            this.itemKoneName,
            this.itemKoneComment,
            this.itemKoneValidFrom,
            this.itemKoneValidTo,
            this.itemKoneType,
            this.itemKoneAccessDomainName,
            this.itemKoneAccessDomainId});
            this.groupKoneProperties.Location = new System.Drawing.Point(334, 0);
            this.groupKoneProperties.Name = "groupKoneProperties";
            this.groupKoneProperties.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupKoneProperties.Size = new System.Drawing.Size(416, 255);
            // 
            // itemKoneId
            // 
            this.itemKoneId.Control = this.txtKoneId;
            this.itemKoneId.Location = new System.Drawing.Point(0, 0);
            this.itemKoneId.Name = "itemKoneId";
            this.itemKoneId.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemKoneId.Size = new System.Drawing.Size(410, 28);
            this.itemKoneId.Text = "KoneId";
            this.itemKoneId.TextSize = new System.Drawing.Size(70, 13);
            // 
            // itemKoneName
            // 
            this.itemKoneName.AppearanceItemCaption.Options.UseFont = true;
            this.itemKoneName.Control = this.txtKoneName;
            this.itemKoneName.CustomizationFormText = "KONE Name:";
            this.itemKoneName.Location = new System.Drawing.Point(0, 28);
            this.itemKoneName.Name = "itemKoneName";
            this.itemKoneName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemKoneName.Size = new System.Drawing.Size(410, 28);
            this.itemKoneName.Text = "KoneName";
            this.itemKoneName.TextSize = new System.Drawing.Size(70, 13);
            // 
            // itemKoneComment
            // 
            this.itemKoneComment.Control = this.txtKoneComment;
            this.itemKoneComment.Location = new System.Drawing.Point(0, 140);
            this.itemKoneComment.Name = "itemKoneComment";
            this.itemKoneComment.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemKoneComment.Size = new System.Drawing.Size(410, 28);
            this.itemKoneComment.Text = "KoneComment";
            this.itemKoneComment.TextSize = new System.Drawing.Size(70, 13);
            // 
            // itemKoneValidFrom
            // 
            this.itemKoneValidFrom.Control = this.txtKoneValidFrom;
            this.itemKoneValidFrom.Location = new System.Drawing.Point(0, 112);
            this.itemKoneValidFrom.Name = "itemKoneValidFrom";
            this.itemKoneValidFrom.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemKoneValidFrom.Size = new System.Drawing.Size(410, 28);
            this.itemKoneValidFrom.Text = "KoneValidFrom";
            this.itemKoneValidFrom.TextSize = new System.Drawing.Size(70, 13);
            // 
            // itemKoneValidTo
            // 
            this.itemKoneValidTo.Control = this.txtKoneValidTo;
            this.itemKoneValidTo.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemKoneValidTo.CustomizationFormText = "KONE Side:";
            this.itemKoneValidTo.Location = new System.Drawing.Point(0, 84);
            this.itemKoneValidTo.Name = "itemKoneValidTo";
            this.itemKoneValidTo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemKoneValidTo.Size = new System.Drawing.Size(410, 28);
            this.itemKoneValidTo.Text = "KoneValidTo";
            this.itemKoneValidTo.TextSize = new System.Drawing.Size(70, 13);
            // 
            // itemKoneType
            // 
            this.itemKoneType.Control = this.lueKoneType;
            this.itemKoneType.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemKoneType.CustomizationFormText = "KONE Side:";
            this.itemKoneType.Location = new System.Drawing.Point(0, 56);
            this.itemKoneType.Name = "itemKoneType";
            this.itemKoneType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemKoneType.Size = new System.Drawing.Size(410, 28);
            this.itemKoneType.Text = "KoneType";
            this.itemKoneType.TextSize = new System.Drawing.Size(70, 13);
            // 
            // itemKoneAccessDomainName
            // 
            this.itemKoneAccessDomainName.Control = this.txtKoneAccessDomainName;
            this.itemKoneAccessDomainName.Location = new System.Drawing.Point(0, 196);
            this.itemKoneAccessDomainName.Name = "itemKoneAccessDomainName";
            this.itemKoneAccessDomainName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemKoneAccessDomainName.Size = new System.Drawing.Size(410, 32);
            this.itemKoneAccessDomainName.Text = "DomainName";
            this.itemKoneAccessDomainName.TextSize = new System.Drawing.Size(70, 13);
            // 
            // itemKoneAccessDomainId
            // 
            this.itemKoneAccessDomainId.Control = this.txtKoneAccessDomainId;
            this.itemKoneAccessDomainId.Location = new System.Drawing.Point(0, 168);
            this.itemKoneAccessDomainId.Name = "itemKoneAccessDomainId";
            this.itemKoneAccessDomainId.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemKoneAccessDomainId.Size = new System.Drawing.Size(410, 28);
            this.itemKoneAccessDomainId.Text = "DomainId";
            this.itemKoneAccessDomainId.TextSize = new System.Drawing.Size(70, 13);
            // 
            // KoneAccessRightsDetailsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl2);
            this.Name = "KoneAccessRightsDetailsControl";
            this.Size = new System.Drawing.Size(750, 255);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneAccessDomainName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneAccessDomainId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneValidFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneValidTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKoneType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRacsProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupKoneProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneValidFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneValidTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneAccessDomainName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneAccessDomainId)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
