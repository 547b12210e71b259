/*
 * Provides a DevExpress form panel for viewing and editing a directory service attribute. The
 * panel has a general group (a read-only ID, a name and a description) and a mapping group (an
 * attribute name, a type, and either a code combo or a custom field lookup). The type lookup
 * decides which of the two mapping editors is visible, and switching it clears the hidden editor's
 * value. Callers supply lookup sources through the Fill methods, load a record with FillControls,
 * and read the user's entries back through the getters. The write-only Label and Group setters set
 * the caption text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class DirectoryServiceAttributeDetailsControl : XtraUserControl
    {
        /// <summary>
        /// Container for designer-created components. It is disposed in Dispose only when it is
        /// non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit txtAttributeName;
        internal DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlItem itemAttributeName;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem itemID;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemRacsAttributeCode;
        private DevExpress.XtraEditors.LookUpEdit lueCustomFieldID;
        private DevExpress.XtraLayout.LayoutControlItem itemCustomFieldID;
        private DevExpress.XtraLayout.LayoutControlGroup groupAttributeMapping;
        private DevExpress.XtraLayout.LayoutControlItem itemType;
        /// <summary>
        /// This editor is an image combo box rather than a LookUpEdit, so FillRacsAttributeCodes
        /// adds its items directly instead of setting a DataSource.
        /// </summary>
        private ImageComboBoxEdit lueRacsAttributeCode;
        private LookUpEdit lueType;

        public DirectoryServiceAttributeDetailsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on every EditValueChanged of lueType. Null values and values that are not boxed
        /// ints are ignored, so the visibility of both mapping rows stays as it was. Type 0 shows
        /// the code row and clears the custom field. Type 1 shows the custom field row and clears
        /// the code. Any other int changes nothing.
        /// </summary>
        private void OnEditValueChangedType(object sender, EventArgs eventArgs)
        {
            if (lueType.EditValue != null)
            {
                var value = lueType.EditValue;
                if (value is int)
                {
                    switch ((int)value)
                    {
                        case 0:
                            {
                                itemRacsAttributeCode.Visibility = LayoutVisibility.Always;
                                itemCustomFieldID.Visibility = LayoutVisibility.Never;
                                // Writes the same value back into the editor.
                                lueType.EditValue = 0;
                                lueCustomFieldID.EditValue = null;
                            }
                            break;
                        case 1:
                            {
                                itemRacsAttributeCode.Visibility = LayoutVisibility.Never;
                                itemCustomFieldID.Visibility = LayoutVisibility.Always;
                                lueType.EditValue = 1;
                                lueRacsAttributeCode.EditValue = null;
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Hides the whole ID row, including its caption, not just the editor.
        /// </summary>
        public void HideFieldId()
        {
            itemID.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// Setting lueType to null does not change which mapping row is visible, because the
        /// handler skips null.
        /// </summary>
        public void ClearControls()
        {
            txtID.Text = null;
            txtName.Text = null;
            txtAttributeName.Text = null;
            txtDescription.Text = null;
            lueRacsAttributeCode.EditValue = null;
            lueCustomFieldID.EditValue = null;
            lueType.EditValue = null;
        }

        /// <summary>
        /// The code and the custom field editors are both loaded before the type is chosen. Setting
        /// lueType afterwards can raise OnEditValueChanged, and that handler clears the editor that
        /// ends up hidden.
        /// </summary>
        public void FillControls(DirectoryServiceAttribute directoryServiceAttribute)
        {
            this.txtID.Text = directoryServiceAttribute.ID.ToString();
            this.txtName.Text = directoryServiceAttribute.Name;
            this.txtAttributeName.Text = directoryServiceAttribute.AttributeName;
            this.txtDescription.Text = directoryServiceAttribute.Description;
            this.lueRacsAttributeCode.EditValue = directoryServiceAttribute.RacsAttributeCode;
            this.lueCustomFieldID.EditValue = directoryServiceAttribute.CustomFieldDefinitionID;

            // The local function decides by the record itself: a CustomFieldDefinitionID with a
            // value means type 1, no value means type 0.
            ShowSelectedRow();

            void ShowSelectedRow()
            {
                if (directoryServiceAttribute.CustomFieldDefinitionID.HasValue)
                {
                    itemRacsAttributeCode.Visibility = LayoutVisibility.Never;
                    itemCustomFieldID.Visibility = LayoutVisibility.Always;
                    // If this changes lueType's value, the handler also nulls
                    // lueRacsAttributeCode. A record that carries both values then loses its code
                    // in the editor.
                    lueType.EditValue = 1;
                }
                else                   
                {
                    itemRacsAttributeCode.Visibility = LayoutVisibility.Always;
                    itemCustomFieldID.Visibility = LayoutVisibility.Never;
                    lueType.EditValue = 0;
                }
            }
        }

        /// <summary>
        /// The lookup is configured with ValueMember "ID" and DisplayMember "Name", so each item in
        /// the list needs those properties.
        /// </summary>
        public void FillCustomFields(IList<CustomFieldDefinition> customFieldDefinitions)
        {
            lueCustomFieldID.Properties.DataSource = customFieldDefinitions;
        }

        public void FillRacsAttributeCodes(IList<ListItem> racsAttributeCodesList)
        {
            lueRacsAttributeCode.AddItemsFromListItems(racsAttributeCodesList, typeof(byte), false);
        }

        /// <summary>
        /// Items are matched on "ListID" and displayed by "Name".
        /// </summary>
        public void FillAttributeTypes(IList<ListItem> attributeTypes)
        {
            lueType.Properties.DataSource = attributeTypes;
        }

        /// <summary>
        /// Each call returns a new array. Both mapping editors are included even while one of them
        /// is hidden.
        /// </summary>
        public Control[] ControlsToValidate
        {
            get
            {
                return new Control[] { 
                    this.txtName,                     
                    this.txtDescription,
                    this.txtAttributeName,                    
                    this.lueRacsAttributeCode,
                    this.lueCustomFieldID};
            }
        }

        /// <summary>
        /// Each call returns a new array with the name and both mapping editors.
        /// </summary>
        public Control[] ControlsToUniqueValidation
        {
            get
            {
                return new Control[] { this.txtName,  this.lueRacsAttributeCode, this.lueCustomFieldID };
            }
        }

        public string ObjectName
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

        public string AttributeName
        {
            get
            {
                return txtAttributeName.Text;
            }
        }

        /// <summary>
        /// The stored value is unboxed directly as a byte. This only succeeds when EditValue holds
        /// a boxed byte; a null value or a boxed int throws an exception.
        /// </summary>
        public byte Type
        {
            get
            {
                return (byte)lueType.EditValue;
            }
        }

        public byte? RacsAttributeCode
        {
            get
            {
                // The value is converted by ConversionHelper rather than cast, unlike Type.
                return ConversionHelper.AsNullableByteValue(lueRacsAttributeCode.EditValue);
            }
        }

        public short? CustomFieldId
        {
            get
            {
                return ConversionHelper.AsNullableShortValue(lueCustomFieldID.EditValue);
            }
        }

        /// <summary>
        /// Sets the caption of the ID row, not the ID value.
        /// </summary>
        public string LabelID
        {
            set
            {
                this.itemID.Text = value;
            }
        }

        public string GroupGeneral
        {
            set
            {
                this.groupGeneral.Text = value;  
            }
        }
        public string LabelName
        {
            set
            {
                this.itemName.Text = value;
            }
        }

        public string LabelDescription
        {
            set
            {
                this.itemDescription.Text = value;
            }
        }

        public string LabelType
        {
            set
            {
                this.itemType.Text = value;
            }
        }

        public string LabelAttributeName
        {
            set
            {
                this.itemAttributeName.Text = value;
            }
        }

        public string LabelRacsAttributeName
        {
            set
            {
                this.itemRacsAttributeCode.Text = value;
            }
        }

        public string LabelCustomFieldId
        {
            set
            {
                this.itemCustomFieldID.Text = value;
            }
        }

        public string LabelGroupAttributeMapping
        {
            set
            {
                this.groupAttributeMapping.Text = value;
            }
        }

        /// <summary>
        /// Disposes the designer component container before running the base disposal.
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
        /// Designer setup. BeginInit and SuspendLayout batch the configuration until the matching
        /// EndInit and ResumeLayout calls. The type change handler is attached here, so it never
        /// fires during this setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lueCustomFieldID = new DevExpress.XtraEditors.LookUpEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtAttributeName = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.lueRacsAttributeCode = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lueType = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupAttributeMapping = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemAttributeName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemRacsAttributeCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCustomFieldID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustomFieldID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAttributeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueRacsAttributeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAttributeMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAttributeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRacsAttributeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCustomFieldID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lueCustomFieldID);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.txtAttributeName);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.Controls.Add(this.lueRacsAttributeCode);
            this.layoutControl1.Controls.Add(this.lueType);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(416, 306);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lueCustomFieldID
            // 
            this.lueCustomFieldID.Location = new System.Drawing.Point(134, 275);
            this.lueCustomFieldID.Name = "lueCustomFieldID";
            this.lueCustomFieldID.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.lueCustomFieldID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCustomFieldID.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueCustomFieldID.Properties.DisplayMember = "Name";
            this.lueCustomFieldID.Properties.NullText = "";
            this.lueCustomFieldID.Properties.ValueMember = "ID";
            this.lueCustomFieldID.Size = new System.Drawing.Size(271, 20);
            this.lueCustomFieldID.StyleController = this.layoutControl1;
            this.lueCustomFieldID.TabIndex = 16;
            this.lueCustomFieldID.Tag = "CustomFieldID";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(134, 88);
            this.txtDescription.MaximumSize = new System.Drawing.Size(0, 60);
            this.txtDescription.MinimumSize = new System.Drawing.Size(0, 60);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(271, 60);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 13;
            this.txtDescription.Tag = "Description";
            // 
            // txtAttributeName
            // 
            this.txtAttributeName.Location = new System.Drawing.Point(134, 191);
            this.txtAttributeName.Name = "txtAttributeName";
            this.txtAttributeName.Size = new System.Drawing.Size(271, 20);
            this.txtAttributeName.StyleController = this.layoutControl1;
            this.txtAttributeName.TabIndex = 6;
            this.txtAttributeName.Tag = "AttributeName";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(134, 60);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(271, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 5;
            this.txtName.Tag = "Name";
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(134, 32);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(271, 20);
            this.txtID.StyleController = this.layoutControl1;
            this.txtID.TabIndex = 4;
            this.txtID.Tag = "";
            // 
            // lueRacsAttributeCode
            // 
            this.lueRacsAttributeCode.Location = new System.Drawing.Point(134, 247);
            this.lueRacsAttributeCode.Name = "lueRacsAttributeCode";
            this.lueRacsAttributeCode.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.lueRacsAttributeCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueRacsAttributeCode.Properties.PopupSizeable = true;
            this.lueRacsAttributeCode.Size = new System.Drawing.Size(271, 20);
            this.lueRacsAttributeCode.StyleController = this.layoutControl1;
            this.lueRacsAttributeCode.TabIndex = 15;
            this.lueRacsAttributeCode.Tag = "RacsAttributeCode";
         
            // 
            // lueType
            // 
            this.lueType.Location = new System.Drawing.Point(134, 219);
            this.lueType.Name = "lueType";
            this.lueType.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.lueType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lueType.Properties.DisplayMember = "Name";
            this.lueType.Properties.NullText = "";
            this.lueType.Properties.ValueMember = "ListID";
            this.lueType.Size = new System.Drawing.Size(271, 20);
            this.lueType.StyleController = this.layoutControl1;
            this.lueType.TabIndex = 17;
            this.lueType.EditValueChanged += new System.EventHandler(this.OnEditValueChangedType);            
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupAttributeMapping,
            this.groupGeneral});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(416, 306);
            this.Root.TextVisible = false;
            // 
            // groupAttributeMapping
            // 
            this.groupAttributeMapping.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemAttributeName,
            this.itemRacsAttributeCode,
            this.itemCustomFieldID,
            this.itemType});
            this.groupAttributeMapping.Location = new System.Drawing.Point(0, 159);
            this.groupAttributeMapping.Name = "groupAttributeMapping";
            this.groupAttributeMapping.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupAttributeMapping.Size = new System.Drawing.Size(416, 147);
            // 
            // itemAttributeName
            // 
            this.itemAttributeName.Control = this.txtAttributeName;
            this.itemAttributeName.Location = new System.Drawing.Point(0, 0);
            this.itemAttributeName.Name = "itemAttributeName";
            this.itemAttributeName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAttributeName.Size = new System.Drawing.Size(402, 28);
            this.itemAttributeName.TextSize = new System.Drawing.Size(111, 13);
            // 
            // itemRacsAttributeCode
            // 
            this.itemRacsAttributeCode.Control = this.lueRacsAttributeCode;
            this.itemRacsAttributeCode.Location = new System.Drawing.Point(0, 56);
            this.itemRacsAttributeCode.Name = "itemRacsAttributeCode";
            this.itemRacsAttributeCode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRacsAttributeCode.Size = new System.Drawing.Size(402, 28);
            this.itemRacsAttributeCode.TextSize = new System.Drawing.Size(111, 13);
            // 
            // itemCustomFieldID
            // 
            this.itemCustomFieldID.Control = this.lueCustomFieldID;
            this.itemCustomFieldID.Location = new System.Drawing.Point(0, 84);
            this.itemCustomFieldID.Name = "itemCustomFieldID";
            this.itemCustomFieldID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCustomFieldID.Size = new System.Drawing.Size(402, 28);
            this.itemCustomFieldID.TextSize = new System.Drawing.Size(111, 13);
            // 
            // itemType
            // 
            this.itemType.Control = this.lueType;
            this.itemType.Location = new System.Drawing.Point(0, 28);
            this.itemType.Name = "itemType";
            this.itemType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemType.Size = new System.Drawing.Size(402, 28);
            this.itemType.TextSize = new System.Drawing.Size(111, 13);
            // 
            // groupGeneral
            // 
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemID,
            this.itemName,
            this.itemDescription});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupGeneral.Size = new System.Drawing.Size(416, 159);
            // 
            // itemID
            // 
            this.itemID.Control = this.txtID;
            this.itemID.Location = new System.Drawing.Point(0, 0);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(402, 28);
            this.itemID.TextSize = new System.Drawing.Size(111, 13);
            // 
            // itemName
            // 
            this.itemName.Control = this.txtName;
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(402, 28);
            this.itemName.TextSize = new System.Drawing.Size(111, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.Location = new System.Drawing.Point(0, 56);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(402, 68);
            this.itemDescription.TextSize = new System.Drawing.Size(111, 13);
            // 
            // DirectoryServiceAttributeDetailsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "DirectoryServiceAttributeDetailsControl";
            this.Size = new System.Drawing.Size(416, 306);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueCustomFieldID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAttributeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueRacsAttributeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAttributeMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAttributeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRacsAttributeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCustomFieldID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
