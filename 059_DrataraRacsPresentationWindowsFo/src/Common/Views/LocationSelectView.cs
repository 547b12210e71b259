/*
 * Shows a dialog where the user picks an object type from a combo box and then one object instance
 * from a lookup list. Changing the type forwards the change to the events handler's
 * OnObjectTypeChanged. FillZones and FillPoints both fill the same lookup by replacing its data
 * source. LocationObjectType and LocationId read the two choices back from the editors. Caption
 * setters localise the labels, the lookup's Name column and its empty-value text.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>
    /// The base view supplies btnOK, btnCancel, lblError, errorProvider and controlIdExtender,
    /// which InitializeComponent configures.
    /// </summary>
    public class LocationSelectView : AddView, ILocationSelectView
    {
        #region Fields

        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// ValueMember is GlobalID, so EditValue holds the chosen row's GlobalID, not its ID.
        /// </summary>
        private LookUpEdit lueObjectInstances;
        private ImageComboBoxEdit cmbObjectTypes;
        private LayoutControlItem itemObjectType;
        private LayoutControlItem itemObjectInstance;

        #endregion Fields

        #region Constructors

        public LocationSelectView()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Events

        /// <summary>
        /// Wired to cmbObjectTypes.SelectedIndexChanged in InitializeComponent.
        /// </summary>
        private void CmbObjectTypesSelectedIndexChanged(object sender, EventArgs e)
        {
            OnObjectTypeChanged();
        }

        #endregion Events

        #region Validation

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only the instance lookup is passed, so validation errors are shown against that
            // editor.
            ShowErrors(validationResult, new Control[] { lueObjectInstances });
        }

        #endregion Validation

        #region CommandManager

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Save is never passed to the base, so the base receives no state for it.
                case CommandCode.Save:
                    return;

                case CommandCode.Accept:
                    // Accept is forced to Visible whatever state was requested.
                    base.SetCommandState(command, CommandState.Visible);
                    return;

                default:
                    base.SetCommandState(command, commandState);
                    return;
            }
        }

        #endregion CommandManager

        #region Properties

        public new ILocationSelectViewEvents EventsHandler
        {
            // The cast throws if the base handler was set to an object that does not implement
            // ILocationSelectViewEvents.
            get { return (ILocationSelectViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public short LocationObjectType
        {
            get { return ConversionHelper.AsShortValue(cmbObjectTypes.EditValue); }
        }

        public int LocationId
        {
            // Converts the selected row's GlobalID, because that is the lookup's ValueMember.
            get { return ConversionHelper.AsIntValue(lueObjectInstances.EditValue); }
        }

        #endregion Properties

        #region Methods

        public void FillZones(IList<AccessZone> zones)
        {
            // Items need Name and GlobalID properties, because those are the lookup's display and
            // value members.
            lueObjectInstances.Properties.DataSource = zones;
        }

        public void FillPoints(IList<AccessPoint> points)
        {
            lueObjectInstances.Properties.DataSource = points;
        }

        public void FillObjectTypes(IList<ListItem> objectTypes)
        {
            foreach (ListItem objectType in objectTypes)
            {
                // Stores the value as a short so LocationObjectType can read it back; image index
                // -1 means no image.
                cmbObjectTypes.Properties.Items.Add(new ImageComboBoxItem(objectType.Name, ConversionHelper.AsShortValue(objectType.Value), -1));
            }

            cmbObjectTypes.SelectedIndex = 0;
        }

        public void OnObjectTypeChanged()
        {
            // Does nothing when no handler is set.
            EventsHandler?.OnObjectTypeChanged();
        }

        #endregion Methods

        #region Landuage

        public string LabelObjectType
        {
            // Sets both the visible caption and the customization-form text.
            set => itemObjectType.Text = itemObjectType.CustomizationFormText = value;
        }

        public string LabelObjectInstance
        {
            set => itemObjectInstance.Text = itemObjectInstance.CustomizationFormText = value;
        }

        public string ComboBoxObjectInstanceColumnNameText
        {
            set
            {
                // Finds the column by its field name; the guard skips the caption when that column
                // is absent.
                if (lueObjectInstances.Properties.Columns["Name"] != null)
                {
                    lueObjectInstances.Properties.Columns["Name"].Caption = value;
                }
            }
        }

        public string ComboBoxObjectInstanceNullText
        {
            set => lueObjectInstances.Properties.NullText = value;
        }

        #endregion Landuage

        #region Hylper methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion Helper methods

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LocationSelectView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lueObjectInstances = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbObjectTypes = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemObjectType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemObjectInstance = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueObjectInstances.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbObjectTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectInstance)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, "View.LocationSelectView.Button.Save");
            this.btnOK.Location = new System.Drawing.Point(214, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, "View.LocationSelectView.Button.Cancel");
            this.btnCancel.Location = new System.Drawing.Point(304, 2);
            // 
            // layoutControlBase
            // 
            this.controlIdExtender.SetControlId(this.layoutControlBase, "View.LocationSelectView.Panel.Buttons");
            this.layoutControlBase.Location = new System.Drawing.Point(2, 99);
            this.layoutControlBase.Size = new System.Drawing.Size(392, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(392, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, "View.LocationSelectView.Panel.Main");
            this.layoutControl1.Controls.Add(this.lueObjectInstances);
            this.layoutControl1.Controls.Add(this.cmbObjectTypes);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 22);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(392, 77);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lueObjectInstances
            // 
            this.controlIdExtender.SetControlId(this.lueObjectInstances, "View.LocationSelectView.LookUp.EditObjectInstance");
            this.lueObjectInstances.Location = new System.Drawing.Point(104, 34);
            this.lueObjectInstances.Name = "lueObjectInstances";
            this.lueObjectInstances.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueObjectInstances.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", 80, "Name")});
            this.lueObjectInstances.Properties.DisplayMember = "Name";
            this.lueObjectInstances.Properties.ValueMember = "GlobalID";
            this.lueObjectInstances.Size = new System.Drawing.Size(282, 20);
            this.lueObjectInstances.StyleController = this.layoutControl1;
            this.lueObjectInstances.TabIndex = 5;
            this.lueObjectInstances.Tag = "ObjectInstance";
            // 
            // cmbObjectTypes
            // 
            this.controlIdExtender.SetControlId(this.cmbObjectTypes, "View.LocationSelectView.Combobox.EditObjectType");
            this.cmbObjectTypes.Location = new System.Drawing.Point(104, 6);
            this.cmbObjectTypes.Name = "cmbObjectTypes";
            this.cmbObjectTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbObjectTypes.Size = new System.Drawing.Size(282, 20);
            this.cmbObjectTypes.StyleController = this.layoutControl1;
            this.cmbObjectTypes.TabIndex = 4;
            this.cmbObjectTypes.SelectedIndexChanged += new System.EventHandler(this.CmbObjectTypesSelectedIndexChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemObjectType,
            this.itemObjectInstance});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(392, 77);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // itemObjectType
            // 
            this.itemObjectType.Control = this.cmbObjectTypes;
            this.itemObjectType.CustomizationFormText = "itemObjectType";
            this.itemObjectType.Location = new System.Drawing.Point(0, 0);
            this.itemObjectType.Name = "itemObjectType";
            this.itemObjectType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemObjectType.Size = new System.Drawing.Size(388, 28);
            this.itemObjectType.Text = "itemObjectType";
            this.itemObjectType.TextSize = new System.Drawing.Size(94, 13);
            // 
            // itemObjectInstance
            // 
            this.itemObjectInstance.Control = this.lueObjectInstances;
            this.itemObjectInstance.CustomizationFormText = "itemObjectInstance";
            this.itemObjectInstance.Location = new System.Drawing.Point(0, 28);
            this.itemObjectInstance.Name = "itemObjectInstance";
            this.itemObjectInstance.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemObjectInstance.Size = new System.Drawing.Size(388, 45);
            this.itemObjectInstance.Text = "itemObjectInstance";
            this.itemObjectInstance.TextSize = new System.Drawing.Size(94, 13);
            // 
            // LocationSelectView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, "View.LocationSelectView.Dialog");
            this.Controls.Add(this.layoutControl1);
            this.Name = "LocationSelectView";
            this.Size = new System.Drawing.Size(396, 129);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueObjectInstances.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbObjectTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectInstance)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Component Designer generated code
    }
}
