/*
 * Shows one KonePersonCategory in two captioned layout groups: its own ID, name and description on
 * top, and the three Kone values below. FillControls copies an entity into the editors and
 * ClearControls blanks them. Only the name and description editors are editable, and DisplayName
 * and Description read their current text back. The caption and label setters let the host replace
 * the designer's default texts, and HideIdField removes the ID row.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.ComponentModel;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class KonePersonCategoryDetailsControl : XtraUserControl
    {
        public KonePersonCategoryDetailsControl()
        {
            // Creates every editor and layout item, so all other members depend on the constructor
            // having run first.
            InitializeComponent();
        }

        /// <summary>
        /// Resets all six editors, including the read-only ones, which users cannot change
        /// themselves.
        /// </summary>
        public void ClearControls()
        {
            txtID.Text = string.Empty;
            txtName.Text = string.Empty;
            txtDescription.Text = string.Empty;
            txtKoneId.Text = string.Empty;
            txtKoneName.Text = string.Empty;
            txtKoneTenantId.Text = string.Empty;
        }

        /// <summary>
        /// Reads every property of the argument, so a null entity throws NullReferenceException
        /// before any editor changes, and ID, KoneID and KoneTenantID are shown through ToString.
        /// </summary>
        public void FillControls(KonePersonCategory konePersonCategory)
        {
            txtID.Text = konePersonCategory.ID.ToString();
            txtName.Text = konePersonCategory.Name;
            txtDescription.Text = konePersonCategory.Description;
            txtKoneId.Text = konePersonCategory.KoneID.ToString();
            txtKoneName.Text = konePersonCategory.KoneName;
            txtKoneTenantId.Text = konePersonCategory.KoneTenantID.ToString();
        }

        /// <summary>
        /// Hides the layout item rather than the text box, so the caption and the editor disappear
        /// together.
        /// </summary>
        public void HideIdField()
        {
            itemID.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// Returns the editor's text as typed, not the value last passed to FillControls.
        /// </summary>
        public string DisplayName
        {
            get { return txtName.Text; }
        }

        public string Description
        {
            get { return txtDescription.Text; }
        }

        public string GroupRacsPropertiesCaption
        {
            set
            {
                // Sets Text and CustomizationFormText together so the group has the same caption
                // in the layout customization form as on screen.
                groupRacsProperties.Text =groupRacsProperties.CustomizationFormText= value;
            }
        }

        public string LabelName
        {
            set
            {
                itemName.Text = itemName.CustomizationFormText= value;
            }
        }

        public string LabelDescription
        {
            set
            {
                itemDescription.Text = itemDescription.CustomizationFormText = value;
            }
        }

        public string GroupKonePropertiesCaption
        {
            set
            {
                // Changes only the visible caption and leaves CustomizationFormText as it was.
                groupKoneProperties.Text= value;
            }
        }

        public string LabelKoneID
        {
            set
            {
                itemKoneId.Text = itemKoneId.CustomizationFormText= value;
            }
        }

        public string LabelKoneName
        {
            set
            {
                itemKoneName.Text = itemKoneName.CustomizationFormText= value;
            }
        }

        public string LabelKoneTenantId
        {
            set
            {
                itemKoneTenantId.Text = itemKoneTenantId.CustomizationFormText = value;
            }
        }

   


        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is null unless the designer added non-visual components to
            // it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// BeginInit and SuspendLayout calls bracket all settings, and their EndInit and
        /// ResumeLayout calls come at the end, so the layout is computed once after every item is
        /// configured.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.txtKoneId = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.txtKoneName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtKoneTenantId = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupKoneProperties = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemKoneId = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemKoneName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemKoneTenantId = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupRacsProperties = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneTenantId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupKoneProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneTenantId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRacsProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.txtKoneId);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtID);
            this.layoutControl2.Controls.Add(this.txtKoneName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.txtKoneTenantId);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(363, 268);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // txtKoneId
            // 
            this.txtKoneId.Location = new System.Drawing.Point(87, 185);
            this.txtKoneId.Name = "txtKoneId";
            this.txtKoneId.Properties.ReadOnly = true;
            this.txtKoneId.Size = new System.Drawing.Size(269, 20);
            this.txtKoneId.StyleController = this.layoutControl2;
            this.txtKoneId.TabIndex = 22;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(76, 56);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(280, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 21;
            this.txtName.Tag = "Name";
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(76, 28);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(280, 20);
            this.txtID.StyleController = this.layoutControl2;
            this.txtID.TabIndex = 20;
            // 
            // txtKoneName
            // 
            this.txtKoneName.Location = new System.Drawing.Point(87, 213);
            this.txtKoneName.Name = "txtKoneName";
            this.txtKoneName.Properties.ReadOnly = true;
            this.txtKoneName.Size = new System.Drawing.Size(269, 20);
            this.txtKoneName.StyleController = this.layoutControl2;
            this.txtKoneName.TabIndex = 16;
            this.txtKoneName.Tag = "PortName";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(76, 84);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(280, 66);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 15;
            this.txtDescription.Tag = "Description";
            // 
            // txtKoneTenantId
            // 
            this.txtKoneTenantId.Location = new System.Drawing.Point(87, 241);
            this.txtKoneTenantId.Name = "txtKoneTenantId";
            this.txtKoneTenantId.Properties.ReadOnly = true;
            this.txtKoneTenantId.Size = new System.Drawing.Size(269, 20);
            this.txtKoneTenantId.StyleController = this.layoutControl2;
            this.txtKoneTenantId.TabIndex = 24;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupKoneProperties,
            this.groupRacsProperties});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(363, 268);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupKoneProperties
            // 
            this.groupKoneProperties.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemKoneId,
            this.itemKoneName,
            this.itemKoneTenantId});
            this.groupKoneProperties.Location = new System.Drawing.Point(0, 157);
            this.groupKoneProperties.Name = "groupKoneProperties";
            this.groupKoneProperties.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupKoneProperties.Size = new System.Drawing.Size(363, 111);
            // 
            // itemKoneId
            // 
            this.itemKoneId.Control = this.txtKoneId;
            this.itemKoneId.Location = new System.Drawing.Point(0, 0);
            this.itemKoneId.Name = "itemKoneId";
            this.itemKoneId.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemKoneId.Size = new System.Drawing.Size(357, 28);
            this.itemKoneId.Text = "KoneId";
            this.itemKoneId.TextSize = new System.Drawing.Size(68, 13);
            // 
            // itemKoneName
            // 
            this.itemKoneName.AppearanceItemCaption.Options.UseFont = true;
            this.itemKoneName.Control = this.txtKoneName;
            this.itemKoneName.CustomizationFormText = "KONE Name:";
            this.itemKoneName.Location = new System.Drawing.Point(0, 28);
            this.itemKoneName.Name = "itemKoneName";
            this.itemKoneName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemKoneName.Size = new System.Drawing.Size(357, 28);
            this.itemKoneName.Text = "KoneName";
            this.itemKoneName.TextSize = new System.Drawing.Size(68, 13);
            // 
            // itemKoneTenantId
            // 
            this.itemKoneTenantId.Control = this.txtKoneTenantId;
            this.itemKoneTenantId.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemKoneTenantId.CustomizationFormText = "KONE Side:";
            this.itemKoneTenantId.Location = new System.Drawing.Point(0, 56);
            this.itemKoneTenantId.Name = "itemKoneTenantId";
            this.itemKoneTenantId.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemKoneTenantId.Size = new System.Drawing.Size(357, 28);
            this.itemKoneTenantId.Text = "KoneTenantId";
            this.itemKoneTenantId.TextSize = new System.Drawing.Size(68, 13);
            // 
            // groupRacsProperties
            // 
            this.groupRacsProperties.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemID,
            this.itemName,
            this.itemDescription});
            this.groupRacsProperties.Location = new System.Drawing.Point(0, 0);
            this.groupRacsProperties.Name = "groupRacsProperties";
            this.groupRacsProperties.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupRacsProperties.Size = new System.Drawing.Size(363, 157);
            // 
            // itemID
            // 
            this.itemID.Control = this.txtID;
            this.itemID.CustomizationFormText = "ID:";
            this.itemID.Location = new System.Drawing.Point(0, 0);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(357, 28);
            this.itemID.Text = "ID:";
            this.itemID.TextSize = new System.Drawing.Size(57, 13);
            // 
            // itemName
            // 
            this.itemName.Control = this.txtName;
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(357, 28);
            this.itemName.Text = "Name";
            this.itemName.TextSize = new System.Drawing.Size(57, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 56);
            this.itemDescription.MinSize = new System.Drawing.Size(87, 24);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(357, 74);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(57, 13);
            // 
            // KonePersonCategoryDetailsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl2);
            this.Name = "KonePersonCategoryDetailsControl";
            this.Size = new System.Drawing.Size(363, 268);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneTenantId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupKoneProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneTenantId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRacsProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
        private LayoutControl layoutControl2;
        /// <summary>
        /// Editors are internal, so other code in the same assembly can reach them directly,
        /// bypassing the public properties.
        /// </summary>
        internal TextEdit txtKoneName;
        internal MemoEdit txtDescription;
        private LayoutControlGroup layoutControlGroup1;
        internal TextEdit txtID;
        internal TextEdit txtName;
        private LayoutControlItem itemID;
        private LayoutControlItem itemDescription;
        private LayoutControlItem itemName;
        private LayoutControlItem itemKoneName;
        private LayoutControlItem itemKoneId;
        internal TextEdit txtKoneId;
        private LayoutControlItem itemKoneTenantId;
        private LayoutControlGroup groupKoneProperties;
        internal TextEdit txtKoneTenantId;
        private LayoutControlGroup groupRacsProperties;
    }
}
