/*
 * Shows one KONE call type entity in a DevExpress layout of five editors, split into a RACS group
 * on top and a KONE group below it. FillControls copies an entity's values into the editors, and
 * ClearControls empties them. The caller reads the user's edits back through DisplayName and
 * Description, the only two values that are both editable and exposed. The label and caption
 * setters let a caller replace the designer's default texts, and HideIdField removes the ID row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Racs.Application.Views.ConfigurationData;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Validation;


namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// KONE CallType Details control
    /// </summary>
    public partial class KoneCallTypeDetailsControl : XtraUserControl
    {
        /// <summary>
        /// Container of designer components; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        /// <summary>
        /// Set read-only in InitializeComponent, so the KONE name can only be changed through
        /// FillControls or ClearControls.
        /// </summary>
        internal DevExpress.XtraEditors.TextEdit txtKoneName;
        internal DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        /// <summary>
        /// Read-only, like txtKoneId and txtKoneName; the user can edit only txtName and
        /// txtDescription.
        /// </summary>
        internal DevExpress.XtraEditors.TextEdit txtID;
        /// <summary>
        /// Editable; its current text is what DisplayName returns.
        /// </summary>
        internal DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemID;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        /// <summary>
        /// Read-only; holds the entity's KoneID converted to text.
        /// </summary>
        internal DevExpress.XtraEditors.TextEdit txtKoneId;
        private DevExpress.XtraLayout.LayoutControlItem itemKoneName;
        private DevExpress.XtraLayout.LayoutControlItem itemKoneId;
        /// <summary>
        /// Placed at y=164, directly below the RACS group, which is 164 pixels high.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup konePropertiesGroupControl;
        private DevExpress.XtraLayout.LayoutControlGroup groupRacsProperties;

        #region	--- Constructor ---
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public KoneCallTypeDetailsControl()
        {
            InitializeComponent();
        }
        #endregion

        #region --- Methods ---

        /// <summary>
        /// Clears the controls.
        /// </summary>
        public void ClearControls()
        {
            // Resets all five editors, including the read-only ones, so no value from a previously
            // shown entity stays visible.
            txtKoneName.Text = string.Empty;
            txtName.Text = string.Empty;
            txtID.Text = string.Empty;
            txtDescription.Text = string.Empty;
            txtKoneId.Text = string.Empty;
        }
     
        /// <summary>
        /// Fills the controls.
        /// </summary>
        /// <param name="koneCallType">Type of the kone call.</param>
        public void FillControls(KoneCallType koneCallType)
        {
            // Numeric IDs are converted with ToString, so an entity whose ID is 7 shows "7". A
            // null koneCallType throws here, before any editor has changed.
            txtID.Text = koneCallType.ID.ToString();
            txtKoneName.Text = koneCallType.KoneName;
            txtName.Text = koneCallType.Name;
            txtDescription.Text = koneCallType.Description;
            txtKoneId.Text = koneCallType.KoneID.ToString();
        }

        /// <summary>
        /// Hides idField
        /// </summary>
        public void HideIdField()
        {
            // Only the layout item is hidden; txtID keeps its value, and FillControls still writes
            // to it.
            this.itemID.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        #endregion

        #region --- IKoneCallTypeDetailsControl Members ---
       
        /// <summary>
        /// Display Name
        /// </summary>
        public string DisplayName
        {
            // Returns whatever the user has typed, not the entity's stored Name, so the result
            // depends on when it is read.
            get { return this.txtName.Text; }
        }

        /// <summary>
        /// Description
        /// </summary>
        public string Description
        {
            // Comes from the editable memo, so it may differ from the Description passed to
            // FillControls.
            get { return this.txtDescription.Text; }
        }

        /// <summary>
        /// Group RACS Properties Caption
        /// </summary>
        public string GroupRacsPropertiesCaption
        {
            // Unlike the other setters, this one sets only Text and leaves the group's
            // CustomizationFormText unchanged.
            set { this.groupRacsProperties.Text = value; }
        }

        /// <summary>
        /// Label of KoneName
        /// </summary>
        public string LabelKoneName
        {
            // The chained assignment gives the row's caption and its entry in the layout
            // customization form the same text.
            set { this.itemKoneName.Text = this.itemKoneName.CustomizationFormText = value; }
        }

        /// <summary>
        /// Label of KoneID
        /// </summary>
        public string LabelKoneID
        {
            set { this.itemKoneId.Text = this.itemKoneId.CustomizationFormText = value; }
        }

        /// <summary>
        /// Label Name
        /// </summary>
        public string LabelName
        {
            set { this.itemName.Text = this.itemName.CustomizationFormText = value; }
        }

        /// <summary>
        /// Label Description
        /// </summary>
        public string LabelDescription
        {
            set { this.itemDescription.Text = this.itemDescription.CustomizationFormText = value; }
        }

        /// <summary>
        /// Group KONE Properties Caption
        /// </summary>
        public string GroupKonePropertiesCaption
        {
            set { this.konePropertiesGroupControl.Text = this.konePropertiesGroupControl.CustomizationFormText = value; }
        }
        #endregion
        #region	--- Component Designer Generated Code ----
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only when disposing is true and it exists;
            // base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code generated by Visual Designer
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.konePropertiesGroupControl = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupRacsProperties = new DevExpress.XtraLayout.LayoutControlGroup();
            this.txtKoneId = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.txtKoneName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.itemKoneId = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemKoneName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.konePropertiesGroupControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRacsProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneName)).BeginInit();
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
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AutoSize;
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(387, 247);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.konePropertiesGroupControl,
            this.groupRacsProperties});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(387, 247);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // konePropertiesGroupControl
            // 
            this.konePropertiesGroupControl.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemKoneId,
            this.itemKoneName});
            this.konePropertiesGroupControl.Location = new System.Drawing.Point(0, 164);
            this.konePropertiesGroupControl.Name = "konePropertiesGroupControl";
            this.konePropertiesGroupControl.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.konePropertiesGroupControl.Size = new System.Drawing.Size(387, 83);
            this.konePropertiesGroupControl.Text = "Kone Properties";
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
            this.groupRacsProperties.Size = new System.Drawing.Size(387, 164);
            // 
            // txtKoneId
            // 
            this.txtKoneId.Location = new System.Drawing.Point(80, 192);
            this.txtKoneId.Name = "txtKoneId";
            this.txtKoneId.Properties.ReadOnly = true;
            this.txtKoneId.Size = new System.Drawing.Size(300, 20);
            this.txtKoneId.StyleController = this.layoutControl2;
            this.txtKoneId.TabIndex = 22;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(76, 56);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(304, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 21;
            this.txtName.Tag = "Name";
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(76, 28);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(304, 20);
            this.txtID.StyleController = this.layoutControl2;
            this.txtID.TabIndex = 20;
            // 
            // txtKoneName
            // 
            this.txtKoneName.Location = new System.Drawing.Point(80, 220);
            this.txtKoneName.Name = "txtKoneName";
            this.txtKoneName.Properties.ReadOnly = true;
            this.txtKoneName.Size = new System.Drawing.Size(300, 20);
            this.txtKoneName.StyleController = this.layoutControl2;
            this.txtKoneName.TabIndex = 16;
            this.txtKoneName.Tag = "PortName";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(76, 84);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(304, 73);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 15;
            this.txtDescription.Tag = "Description";
            // 
            // itemKoneId
            // 
            this.itemKoneId.Control = this.txtKoneId;
            this.itemKoneId.Location = new System.Drawing.Point(0, 0);
            this.itemKoneId.Name = "itemKoneId";
            this.itemKoneId.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemKoneId.Size = new System.Drawing.Size(381, 28);
            this.itemKoneId.Text = "KONE ID";
            this.itemKoneId.TextSize = new System.Drawing.Size(61, 13);
            // 
            // itemKoneName
            // 
            this.itemKoneName.AppearanceItemCaption.Options.UseFont = true;
            this.itemKoneName.Control = this.txtKoneName;
            this.itemKoneName.CustomizationFormText = "KONE Name:";
            this.itemKoneName.Location = new System.Drawing.Point(0, 28);
            this.itemKoneName.Name = "itemKoneName";
            this.itemKoneName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemKoneName.Size = new System.Drawing.Size(381, 28);
            this.itemKoneName.Text = "KONE Name:";
            this.itemKoneName.TextSize = new System.Drawing.Size(61, 13);
            // 
            // itemID
            // 
            this.itemID.Control = this.txtID;
            this.itemID.CustomizationFormText = "ID:";
            this.itemID.Location = new System.Drawing.Point(0, 0);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(381, 28);
            this.itemID.Text = "ID:";
            this.itemID.TextSize = new System.Drawing.Size(57, 13);
            // 
            // itemName
            // 
            this.itemName.Control = this.txtName;
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(381, 28);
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
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(381, 81);
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(57, 13);
            // 
            // KoneCallTypeDetailsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl2);
            this.Name = "KoneCallTypeDetailsControl";
            this.Size = new System.Drawing.Size(387, 247);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.konePropertiesGroupControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRacsProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKoneName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
	}
}
