/*
 * Shows one KoneTimeZone in two DevExpress layout groups: a top group with ID, name and
 * description, and a bottom group of read-only KONE fields. FillControls copies the entity into
 * the editors, and ClearControls blanks them. Callers read back only the name and description,
 * since these are the only editors left editable apart from the read-only ID. The write-only label
 * and caption setters let a caller replace the designer's captions.
 */
using System.ComponentModel;

using DevExpress.XtraEditors;

using Dratara.Racs.Domain.MainModule.Entities;

using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System.Drawing.Design;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class KoneTimeZoneDetailsControl : XtraUserControl
    {
        private IContainer components;
        private LayoutControl layoutControl2;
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
        private LayoutControlGroup konePropertiesGroupControl;
        internal TextEdit txtKoneDomainName;
        internal TextEdit txtKoneDomainId;
        private LayoutControlItem itemKoneDomainId;
        private LayoutControlItem itemKoneDomainName;
        private LayoutControlGroup groupRacsProperties;

        public KoneTimeZoneDetailsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empties every editor, including the read-only ones. Captions and the ID row's visibility
        /// are left unchanged.
        /// </summary>
        public void ClearControls()
        {
            txtKoneName.Text = string.Empty;

            txtName.Text = string.Empty;
            txtID.Text = string.Empty;
            txtDescription.Text = string.Empty;
            txtKoneId.Text = string.Empty;
            txtKoneDomainId.Text = string.Empty;
            txtKoneDomainName.Text = string.Empty;
        }

        /// <summary>
        /// Overwrites every editor, so no prior ClearControls call is needed. ID and AccessDomainID
        /// are converted with ToString, and the other values are assigned as they are. A null
        /// koneTimeZone throws a NullReferenceException on its first access.
        /// </summary>
        public void FillControls(KoneTimeZone koneTimeZone)
        {
            txtID.Text = koneTimeZone.ID.ToString();
            txtKoneName.Text = koneTimeZone.KoneName;
            txtName.Text = koneTimeZone.Name;
            txtDescription.Text = koneTimeZone.Description;
            txtKoneId.Text = koneTimeZone.KoneID;
            txtKoneDomainId.Text = koneTimeZone.AccessDomainID.ToString();
            txtKoneDomainName.Text = koneTimeZone.AccessDomainName;
        }

        /// <summary>
        /// Hides only the ID layout row; txtID keeps any text that FillControls put there.
        /// </summary>
        public void HideIdField()
        {
            itemID.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// Returns the editor's current text, so it reflects user edits rather than the entity last
        /// filled.
        /// </summary>
        public string DisplayName
        {
            get
            {
                return txtName.Text;
            }
        }

        public string Description
        {
            get
            {
                return txtDescription.Text;
            }
        }

        /// <summary>
        /// Sets both the visible caption and the customization-form text so the two stay the same;
        /// the other label setters follow this pattern.
        /// </summary>
        public string LabelKoneName
        {
            set
            {
                itemKoneName.Text = itemKoneName.CustomizationFormText = value;
            }
        }

        public string LabelKoneID
        {
            set
            {
                itemKoneId.Text = itemKoneId.CustomizationFormText = value;
            }
        }

        public string LabelName
        {
            set
            {
                itemName.Text = itemName.CustomizationFormText = value;
            }
        }

        public string LabelKoneDomainID
        {
            set
            {
                itemKoneDomainId.Text = itemKoneDomainId.CustomizationFormText = value;
            }
        }
        public string LabelKoneDomainName
        {
            set
            {
                itemKoneDomainName.Text = itemKoneDomainName.CustomizationFormText = value;
            }
        }


        public string LabelDescription
        {
            set
            {
                itemDescription.Text = itemDescription.CustomizationFormText = value;
            }
        }

        public string KonePropertiesGroupCaption
        {
            set
            {
                konePropertiesGroupControl.Text = konePropertiesGroupControl.CustomizationFormText = value;
            }
        }

        public string RacsPropertiesGroupCaption
        {
            set
            {
                groupRacsProperties.Text = groupRacsProperties.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Releases the component container only on an explicit dispose, then lets the base class
        /// free the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every component is put in BeginInit and SuspendLayout before its properties are set,
        /// then EndInit and ResumeLayout afterwards, so the layout is applied in one pass. The Racs
        /// group sits at y 0 with height 159 and the KONE group at y 159 with height 139, filling
        /// the control's 298-pixel height.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.txtKoneDomainName = new DevExpress.XtraEditors.TextEdit();
            this.txtKoneDomainId = new DevExpress.XtraEditors.TextEdit();
            this.txtKoneId = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.txtKoneName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.konePropertiesGroupControl = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemKoneId = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemKoneName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemKoneDomainId = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemKoneDomainName = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupRacsProperties = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneDomainName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneDomainId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.konePropertiesGroupControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneDomainId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneDomainName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRacsProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.txtKoneDomainName);
            this.layoutControl2.Controls.Add(this.txtKoneDomainId);
            this.layoutControl2.Controls.Add(this.txtKoneId);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtID);
            this.layoutControl2.Controls.Add(this.txtKoneName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(425, 298);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // txtKoneDomainName
            // 
            this.txtKoneDomainName.Location = new System.Drawing.Point(125, 271);
            this.txtKoneDomainName.Name = "txtKoneDomainName";
            this.txtKoneDomainName.Properties.ReadOnly = true;
            this.txtKoneDomainName.Size = new System.Drawing.Size(293, 20);
            this.txtKoneDomainName.StyleController = this.layoutControl2;
            this.txtKoneDomainName.TabIndex = 24;
            // 
            // txtKoneDomainId
            // 
            this.txtKoneDomainId.Location = new System.Drawing.Point(125, 243);
            this.txtKoneDomainId.Name = "txtKoneDomainId";
            this.txtKoneDomainId.Properties.ReadOnly = true;
            this.txtKoneDomainId.Size = new System.Drawing.Size(293, 20);
            this.txtKoneDomainId.StyleController = this.layoutControl2;
            this.txtKoneDomainId.TabIndex = 23;
            // 
            // txtKoneId
            // 
            this.txtKoneId.Location = new System.Drawing.Point(125, 187);
            this.txtKoneId.Name = "txtKoneId";
            this.txtKoneId.Properties.ReadOnly = true;
            this.txtKoneId.Size = new System.Drawing.Size(293, 20);
            this.txtKoneId.StyleController = this.layoutControl2;
            this.txtKoneId.TabIndex = 22;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(76, 56);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(342, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 21;
            this.txtName.Tag = "Name";
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(76, 28);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(342, 20);
            this.txtID.StyleController = this.layoutControl2;
            this.txtID.TabIndex = 20;
            // 
            // txtKoneName
            // 
            this.txtKoneName.Location = new System.Drawing.Point(125, 215);
            this.txtKoneName.Name = "txtKoneName";
            this.txtKoneName.Properties.ReadOnly = true;
            this.txtKoneName.Size = new System.Drawing.Size(293, 20);
            this.txtKoneName.StyleController = this.layoutControl2;
            this.txtKoneName.TabIndex = 16;
            this.txtKoneName.Tag = "PortName";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(76, 84);
            this.txtDescription.MinimumSize = new System.Drawing.Size(0, 60);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(342, 68);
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
            this.konePropertiesGroupControl,
            this.groupRacsProperties});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(425, 298);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // konePropertiesGroupControl
            // 
            this.konePropertiesGroupControl.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemKoneId,
            this.itemKoneName,
            this.itemKoneDomainId,
            this.itemKoneDomainName});
            this.konePropertiesGroupControl.Location = new System.Drawing.Point(0, 159);
            this.konePropertiesGroupControl.Name = "konePropertiesGroupControl";
            this.konePropertiesGroupControl.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.konePropertiesGroupControl.Size = new System.Drawing.Size(425, 139);
            this.konePropertiesGroupControl.Text = "Kone Properties";
            // 
            // itemKoneId
            // 
            this.itemKoneId.Control = this.txtKoneId;
            this.itemKoneId.Location = new System.Drawing.Point(0, 0);
            this.itemKoneId.Name = "itemKoneId";
            this.itemKoneId.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemKoneId.Size = new System.Drawing.Size(419, 28);
            this.itemKoneId.Text = "KONE ID";
            this.itemKoneId.TextSize = new System.Drawing.Size(106, 13);
            // 
            // itemKoneName
            // 
            this.itemKoneName.AppearanceItemCaption.Options.UseFont = true;
            this.itemKoneName.Control = this.txtKoneName;
            this.itemKoneName.CustomizationFormText = "KONE Name:";
            this.itemKoneName.Location = new System.Drawing.Point(0, 28);
            this.itemKoneName.Name = "itemKoneName";
            this.itemKoneName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemKoneName.Size = new System.Drawing.Size(419, 28);
            this.itemKoneName.Text = "KONE Name:";
            this.itemKoneName.TextSize = new System.Drawing.Size(106, 13);
            // 
            // itemKoneDomainId
            // 
            this.itemKoneDomainId.Control = this.txtKoneDomainId;
            this.itemKoneDomainId.Location = new System.Drawing.Point(0, 56);
            this.itemKoneDomainId.Name = "itemKoneDomainId";
            this.itemKoneDomainId.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemKoneDomainId.Size = new System.Drawing.Size(419, 28);
            this.itemKoneDomainId.TextSize = new System.Drawing.Size(106, 13);
            // 
            // itemKoneDomainName
            // 
            this.itemKoneDomainName.Control = this.txtKoneDomainName;
            this.itemKoneDomainName.Location = new System.Drawing.Point(0, 84);
            this.itemKoneDomainName.Name = "itemKoneDomainName";
            this.itemKoneDomainName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemKoneDomainName.Size = new System.Drawing.Size(419, 28);
            this.itemKoneDomainName.TextSize = new System.Drawing.Size(106, 13);
            // 
            // groupRacsProperties
            // 
            this.groupRacsProperties.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDescription,
            this.itemName,
            this.itemID});
            this.groupRacsProperties.Location = new System.Drawing.Point(0, 0);
            this.groupRacsProperties.Name = "groupRacsProperties";
            this.groupRacsProperties.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupRacsProperties.Size = new System.Drawing.Size(425, 159);
            this.groupRacsProperties.Text = "RacsProperties";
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
            this.itemDescription.Size = new System.Drawing.Size(419, 76);
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(57, 13);
            // 
            // itemName
            // 
            this.itemName.Control = this.txtName;
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(419, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(57, 13);
            // 
            // itemID
            // 
            this.itemID.Control = this.txtID;
            this.itemID.CustomizationFormText = "ID:";
            this.itemID.Location = new System.Drawing.Point(0, 0);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(419, 28);
            this.itemID.Text = "ID:";
            this.itemID.TextSize = new System.Drawing.Size(57, 13);
            // 
            // KoneTimeZoneDetailsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl2);
            this.Name = "KoneTimeZoneDetailsControl";
            this.Size = new System.Drawing.Size(425, 298);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneDomainName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneDomainId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.konePropertiesGroupControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneDomainId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneDomainName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRacsProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
