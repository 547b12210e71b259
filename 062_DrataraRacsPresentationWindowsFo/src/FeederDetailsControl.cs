/*
 * A DevExpress user control that edits one feeder: its name, description and product, one release
 * output, order, ready and failure inputs, and an order function key. Callers fill the pick lists
 * with FillProducts, FillPhysicalOutputs, FillPhysicalInputs and FillFunctionKeyCodes, load a
 * Feeder with FillControls, and read the edits back through nullable int properties. The grid
 * lookups are split into two groups, each watched by its own nested mediator: the release output
 * alone, and the three inputs together. Within a group the mediator refuses a device object that
 * is already chosen and draws taken rows gray, italic and struck out. The Localization setters
 * replace the designer's placeholder captions.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Communication.Valnerio;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class FeederDetailsControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created on the first FillPhysicalOutputs call and watches only lueReleaseOutput, so its
        /// taken-row styling and duplicate check cover that one lookup.
        /// </summary>
        private PhysicalDeviceObjectComboBoxesMediator _outputDataInputDeviceObjectComboBoxesMediator;
        /// <summary>
        /// Created on the first FillPhysicalInputs call and shared by the order, ready and failure
        /// lookups, so one device object can be held by at most one of the three through this
        /// mediator.
        /// </summary>
        private PhysicalDeviceObjectComboBoxesMediator _inputDataInputDeviceObjectComboBoxesMediator;

        #region Form designer generated controls

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        internal DevExpress.XtraEditors.MemoEdit txtDescription;
        internal DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemReleaseOutput;
        private DevExpress.XtraLayout.LayoutControlItem itemFailureInput;
        private DevExpress.XtraLayout.LayoutControlItem itemOrderInput;
        private DevExpress.XtraLayout.LayoutControlItem itemReadyInput;
        internal DevExpress.XtraEditors.GridLookUpEdit lueReleaseOutput;
        private GridView gridLookUpEdit1View;
        private GridColumn gridColumnReleaseOutputDescription;
        private DevExpress.XtraEditors.GridLookUpEdit lueFailureInput;
        private GridView gridView2;
        private GridColumn gridColumnFailureInputDescription;
        private DevExpress.XtraEditors.GridLookUpEdit lueOrderInput;
        private GridView gridView5;
        private GridColumn gridColumnOrderInputDescription;
        private DevExpress.XtraEditors.GridLookUpEdit lueReadyInput;
        private GridView gridView6;
        private GridColumn gridColumnReadyInputDescription;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
        private DevExpress.XtraLayout.LayoutControlGroup groupOrder;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        internal DevExpress.XtraEditors.LookUpEdit lueProduct;
        private DevExpress.XtraLayout.LayoutControlGroup groupEventsInputs;
        private DevExpress.XtraLayout.LayoutControlItem itemProduct;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem itemID;
        private ImageComboBoxEdit cmbOrderFunctionKey;
        private DevExpress.XtraLayout.LayoutControlItem itemOrderFunctionKey;
        private GridColumn gridColumnReleaseOutputType;
        private GridColumn gridColumnFailureInputType;
        private GridColumn gridColumnOrderInputType;
        private GridColumn gridColumnReadyInputType;

        #endregion

        public FeederDetailsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// LayoutVisibility.Never removes the ID row from the layout; FillControls never writes
        /// txtID, so the row has nothing this class puts in it.
        /// </summary>
        public void HideFieldID()
        {
            itemID.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// Resets every editor, with each lookup and the key combo set to null rather than to a
        /// default item.
        /// </summary>
        public void ClearControls()
        {
            txtName.Text = string.Empty;
            txtDescription.Text = string.Empty;
            lueProduct.EditValue = null;
            lueReleaseOutput.EditValue = null;
            lueOrderInput.EditValue = null;
            lueFailureInput.EditValue = null;
            lueReadyInput.EditValue = null;
            cmbOrderFunctionKey.EditValue = null;
        }

        /// <summary>
        /// Each nullable ID goes into its lookup as a plain int or as null. A lookup shows a row
        /// only when its DataSource holds an item whose ID (the ValueMember) equals that int.
        /// </summary>
        public void FillControls(Feeder feeder)
        {
            txtName.Text = feeder.Name;
            txtDescription.Text = feeder.Description;

            if (feeder.ProductID.HasValue)
            {
                lueProduct.EditValue = feeder.ProductID.Value;
            }
            else
            {
                lueProduct.EditValue = null;
            }
            
            if (feeder.ReleaseOutputID.HasValue)
            {
                lueReleaseOutput.EditValue = feeder.ReleaseOutputID.Value;
            }
            else
            {
                lueReleaseOutput.EditValue = null;
            }

            if (feeder.OrderInputID.HasValue)
            {
                lueOrderInput.EditValue = feeder.OrderInputID.Value;
            }
            else
            {
                lueOrderInput.EditValue = null;
            }

            if (feeder.FailureInputID.HasValue)
            {
                lueFailureInput.EditValue = feeder.FailureInputID.Value;
            }
            else
            {
                lueFailureInput.EditValue = null;
            }

            if (feeder.ReadyInputID.HasValue)
            {
                lueReadyInput.EditValue = feeder.ReadyInputID.Value;
            }
            else
            {
                lueReadyInput.EditValue = null;
            }

            if (feeder.OrderFunctionKey.HasValue)
            {
                cmbOrderFunctionKey.EditValue = feeder.OrderFunctionKey.Value;
            }
            else
            {
                cmbOrderFunctionKey.EditValue = null;
            }
        }

        /// <summary>
        /// Appends F1 to F4 to the items already in the combo, each valued by its KeyCodes int with
        /// image index -1 (no image). Any key found in alreadyUsedKeyCodes is then taken out. For
        /// example, if the array holds the F2 code, only F1, F3 and F4 stay.
        /// </summary>
        public void FillFunctionKeyCodes(int[] alreadyUsedKeyCodes)
        {
            cmbOrderFunctionKey.Properties.Items.Add(new ImageComboBoxItem(KeyCodes.F1.ToString(), (int)KeyCodes.F1, -1));
            cmbOrderFunctionKey.Properties.Items.Add(new ImageComboBoxItem(KeyCodes.F2.ToString(), (int)KeyCodes.F2, -1));
            cmbOrderFunctionKey.Properties.Items.Add(new ImageComboBoxItem(KeyCodes.F3.ToString(), (int)KeyCodes.F3, -1));
            cmbOrderFunctionKey.Properties.Items.Add(new ImageComboBoxItem(KeyCodes.F4.ToString(), (int)KeyCodes.F4, -1));
            // ToArray gathers the matches first, so the Remove loop below does not change Items
            // while it is still being enumerated. The int.Parse(ToString()) round trip turns the
            // boxed item value into an int for Contains.
            var itemsToDelete = cmbOrderFunctionKey.Properties.Items.Cast<ImageComboBoxItem>().Where(item => alreadyUsedKeyCodes.Contains(int.Parse(item.Value.ToString()))).ToArray();
            foreach (var item in itemsToDelete)
            {
                cmbOrderFunctionKey.Properties.Items.Remove(item);
            }
        }

        public string FeederName
        {
            get
            {
                return txtName.Text;
            }
        }

        public string Description
        {
            get { return txtDescription.Text; }
        }

        /// <summary>
        /// The product, device and key getters below all pass the editor's EditValue through the
        /// same helper. ClearControls, FillControls and the Delete buttons set that value to null.
        /// </summary>
        public int? ProductID
        {
            get
            {
                return ConversionHelper.AsNullableIntValue(lueProduct.EditValue);
            }
        }

        public int? ReleaseOutputID
        {
            get
            {
                return ConversionHelper.AsNullableIntValue(lueReleaseOutput.EditValue);
            }
        }

        public int? OrderInputID
        {
            get
            {
                return ConversionHelper.AsNullableIntValue(lueOrderInput.EditValue);
            }
        }

        public int? FailureInputID
        {
            get
            {
                return ConversionHelper.AsNullableIntValue(lueFailureInput.EditValue);
            }
        }

        public int? ReadyInputID
        {
            get
            {
                return ConversionHelper.AsNullableIntValue(lueReadyInput.EditValue);
            }
        }

        public int? OrderFunctionKey
        {
            get
            {
                return ConversionHelper.AsNullableIntValue(cmbOrderFunctionKey.EditValue);
            }
        }

        public void FillProducts(IList<Product> products)
        {
            lueProduct.Properties.DataSource = products;
        }

        /// <summary>
        /// The first call builds the mediator around the list. Later calls give the new list to the
        /// mediator so it keeps only the taken entries whose IDs still exist. The grid is then
        /// rebound, and a selection whose ID is missing from the new list is dropped.
        /// </summary>
        public void FillPhysicalOutputs(IList<DeviceObject> physicalOutputs)
        {
            if (_outputDataInputDeviceObjectComboBoxesMediator == null)
            {
                _outputDataInputDeviceObjectComboBoxesMediator = new PhysicalDeviceObjectComboBoxesMediator(
                    physicalOutputs,
                    lueReleaseOutput);
            }
            else
            {
                _outputDataInputDeviceObjectComboBoxesMediator.FillPhysicalDeviceObjects(physicalOutputs);
            }

            lueReleaseOutput.Properties.DataSource = physicalOutputs;

            if (lueReleaseOutput.EditValue != null)
            {
                var selectedObjectId = ConversionHelper.AsIntValue(lueReleaseOutput.EditValue);
                // All is true on an empty list, so passing no outputs always clears a selection.
                // For example, EditValue 7 with new IDs {3, 5} gives true, and the value becomes
                // null.
                if (physicalOutputs.All(output => output.ID != selectedObjectId))
                {
                    lueReleaseOutput.EditValue = null;
                }
            }
        }

        /// <summary>
        /// Works like FillPhysicalOutputs, but one list and one mediator serve all three input
        /// lookups. Each lookup then gets its own check for a selection that is no longer present.
        /// </summary>
        public void FillPhysicalInputs(IList<DeviceObject> physicalInputs)
        {
            if (_inputDataInputDeviceObjectComboBoxesMediator == null)
            {
                _inputDataInputDeviceObjectComboBoxesMediator = new PhysicalDeviceObjectComboBoxesMediator(
                    physicalInputs,
                    lueOrderInput,
                    lueReadyInput,
                    lueFailureInput);
            }
            else
            {
                _inputDataInputDeviceObjectComboBoxesMediator.FillPhysicalDeviceObjects(physicalInputs);
            }

            lueOrderInput.Properties.DataSource = physicalInputs;
            lueReadyInput.Properties.DataSource = physicalInputs;
            lueFailureInput.Properties.DataSource = physicalInputs;
            
            // These three checks run separately, so one stale input is cleared without touching
            // the others. For example, with new IDs {2, 8}, order 8 stays, ready 5 becomes null,
            // and an empty failure input is skipped.
            if (lueOrderInput.EditValue != null)
            {
                var selectedCdiId = ConversionHelper.AsIntValue(lueOrderInput.EditValue);
                if (physicalInputs.All(cdi => cdi.ID != selectedCdiId))
                {
                    lueOrderInput.EditValue = null;
                }
            }


            if (lueReadyInput.EditValue != null)
            {
                var selectedCdiId = ConversionHelper.AsIntValue(lueReadyInput.EditValue);
                if (physicalInputs.All(cdi => cdi.ID != selectedCdiId))
                {
                    lueReadyInput.EditValue = null;
                }
            }

            if (lueFailureInput.EditValue != null)
            {
                var selectedCdiId = ConversionHelper.AsIntValue(lueFailureInput.EditValue);
                if (physicalInputs.All(cdi => cdi.ID != selectedCdiId))
                {
                    lueFailureInput.EditValue = null;
                }
            }
        }

        #region Localization

        /// <summary>
        /// The setters below only write captions and have no getters. They can be called at any
        /// time after construction.
        /// </summary>
        public string GroupGeneralText
        {
            set { groupGeneral.Text = value; }
        }

        public string GroupOrderText
        {
            set { groupOrder.Text = value; }
        }

        public string GroupEventsInputsText
        {
            set { groupEventsInputs.Text = value; }
        }

        public string LabelDescription
        {
            set { itemDescription.Text = value; }
        }

        public string LabelProduct
        {
            set { itemProduct.Text = value; }
        }

        public string LabelName
        {
            set { itemName.Text = value; }
        }

        public string LabelFailureInput
        {
            set { itemFailureInput.Text = value; }
        }

        public string LabelOrderInput
        {
            set { itemOrderInput.Text = value; }
        }

        public string LabelOrderFunctionKey
        {
            set { itemOrderFunctionKey.Text = value; }
        }

        public string LabelReleaseOutput
        {
            set { itemReleaseOutput.Text = value; }
        }

        public string LabelReadyInput
        {
            set { itemReadyInput.Text = value; }
        }

        public string ComboBoxProductNullText
        {
            set { lueProduct.Properties.NullText = value; }
        }

        public string ComboBoxFailureInputNullText
        {
            set { lueFailureInput.Properties.NullText = value; }
        }

        public string ComboBoxOrderInputNullText
        {
            set { lueOrderInput.Properties.NullText = value; }
        }

        public string ComboBoxOrderFunctionKeyNullText
        {
            set { cmbOrderFunctionKey.Properties.NullText = value; }
        }

        public string ComboBoxReleaseOutputNullText
        {
            set { lueReleaseOutput.Properties.NullText = value; }
        }

        public string ComboBoxReadyInputNullText
        {
            set { lueReadyInput.Properties.NullText = value; }
        }

        /// <summary>
        /// Sets one caption on all four description columns, replacing the designer's mixed
        /// "Description" and "Object" defaults.
        /// </summary>
        public string GridColumnObjectCaption
        {
            set
            {
                gridColumnReleaseOutputDescription.Caption = value;
                gridColumnFailureInputDescription.Caption = value;
                gridColumnOrderInputDescription.Caption = value;
                gridColumnReadyInputDescription.Caption = value;
            }
        }

        /// <summary>
        /// Sets one caption on the four "DisplayType" columns, the second visible column of each
        /// lookup grid.
        /// </summary>
        public string GridColumnObjectTypeCaption
        {
            set
            {
                gridColumnReleaseOutputType.Caption = value;
                gridColumnFailureInputType.Caption = value;
                gridColumnOrderInputType.Caption = value;
                gridColumnReadyInputType.Caption = value;
            }
        }

        #endregion

        /// <summary>
        /// Shared ButtonClick handler of the four grid lookups. Only the Delete button, which the
        /// designer also binds to Ctrl+X, empties the value. The Combo button falls through and
        /// opens the popup as usual.
        /// </summary>
        private void GridLookUpEditClearButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var lookUpEdit = sender as GridLookUpEdit;
            if (lookUpEdit != null)
            {
                if (e.Button.Kind == ButtonPredefines.Delete)
                {
                    lookUpEdit.EditValue = null;
                }
            }
        }

        /// <summary>
        /// Handles the function key combo's Delete button only. The designer gives this button no
        /// Ctrl+X shortcut, unlike the grid lookups.
        /// </summary>
        private void CmbOrderFunctionKeyPropertiesButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                cmbOrderFunctionKey.EditValue = null;
            }
        }

        /// <summary>
        /// Disposes the components container when there is one, then lets the base class dispose
        /// the child controls.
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
        /// Designer layout. Each grid lookup uses ValueMember "ID" and DisplayMember
        /// "DisplayDescription", with a StartsWith popup filter and a 500x300 minimum popup size.
        /// The product lookup uses "ID" and "Name". BeginInit and SuspendLayout hold off layout
        /// until every property is set. The groups are General (ID, name, description), Order
        /// (product, release output, order input, function key) and Events inputs (ready, failure).
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbOrderFunctionKey = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.lueProduct = new DevExpress.XtraEditors.LookUpEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lueReleaseOutput = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnReleaseOutputDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueFailureInput = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnFailureInputDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueOrderInput = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnOrderInputDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueReadyInput = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnReadyInputDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupEventsInputs = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemFailureInput = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemReadyInput = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupOrder = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemReleaseOutput = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemProduct = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemOrderInput = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemOrderFunctionKey = new DevExpress.XtraLayout.LayoutControlItem();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.gridColumnReleaseOutputType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOrderInputType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnReadyInputType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFailureInputType = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrderFunctionKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueReleaseOutput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFailureInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOrderInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueReadyInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEventsInputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFailureInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemReadyInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemReleaseOutput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOrderInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOrderFunctionKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.cmbOrderFunctionKey);
            this.layoutControl3.Controls.Add(this.txtID);
            this.layoutControl3.Controls.Add(this.lueProduct);
            this.layoutControl3.Controls.Add(this.txtDescription);
            this.layoutControl3.Controls.Add(this.txtName);
            this.layoutControl3.Controls.Add(this.lueReleaseOutput);
            this.layoutControl3.Controls.Add(this.lueFailureInput);
            this.layoutControl3.Controls.Add(this.lueOrderInput);
            this.layoutControl3.Controls.Add(this.lueReadyInput);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(450, 402);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // cmbOrderFunctionKey
            // 
            this.cmbOrderFunctionKey.Location = new System.Drawing.Point(119, 288);
            this.cmbOrderFunctionKey.Name = "cmbOrderFunctionKey";
            this.cmbOrderFunctionKey.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cmbOrderFunctionKey.Properties.ButtonClick += this.CmbOrderFunctionKeyPropertiesButtonClick;
            this.cmbOrderFunctionKey.Size = new System.Drawing.Size(322, 20);
            this.cmbOrderFunctionKey.StyleController = this.layoutControl3;
            this.cmbOrderFunctionKey.TabIndex = 16;
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(119, 28);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(322, 20);
            this.txtID.StyleController = this.layoutControl3;
            this.txtID.TabIndex = 15;
            // 
            // lueProduct
            // 
            this.lueProduct.Location = new System.Drawing.Point(119, 204);
            this.lueProduct.Name = "lueProduct";
            this.lueProduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueProduct.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lueProduct.Properties.DisplayMember = "Name";
            this.lueProduct.Properties.NullText = "";
            this.lueProduct.Properties.ShowHeader = false;
            this.lueProduct.Properties.ValueMember = "ID";
            this.lueProduct.Size = new System.Drawing.Size(322, 20);
            this.lueProduct.StyleController = this.layoutControl3;
            this.lueProduct.TabIndex = 14;
            this.lueProduct.Tag = "Product";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(119, 84);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(322, 83);
            this.txtDescription.StyleController = this.layoutControl3;
            this.txtDescription.TabIndex = 5;
            this.txtDescription.Tag = "Description";
            this.txtDescription.UseOptimizedRendering = true;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(119, 56);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(322, 20);
            this.txtName.StyleController = this.layoutControl3;
            this.txtName.TabIndex = 4;
            this.txtName.Tag = "Name";
            // 
            // lueReleaseOutput
            // 
            this.lueReleaseOutput.Location = new System.Drawing.Point(119, 232);
            this.lueReleaseOutput.Name = "lueReleaseOutput";
            this.lueReleaseOutput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X), serializableAppearanceObject1, "", null, null, true)});
            this.lueReleaseOutput.Properties.DisplayMember = "DisplayDescription";
            this.lueReleaseOutput.Properties.NullText = "";
            this.lueReleaseOutput.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lueReleaseOutput.Properties.PopupFormMinSize = new System.Drawing.Size(500, 300);
            this.lueReleaseOutput.Properties.ValueMember = "ID";
            this.lueReleaseOutput.Properties.View = this.gridLookUpEdit1View;
            this.lueReleaseOutput.Size = new System.Drawing.Size(322, 20);
            this.lueReleaseOutput.StyleController = this.layoutControl3;
            this.lueReleaseOutput.TabIndex = 9;
            this.lueReleaseOutput.Tag = "ReleaseOutput";
            this.lueReleaseOutput.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(GridLookUpEditClearButtonClick);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnReleaseOutputDescription,
            this.gridColumnReleaseOutputType});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.GroupFormat = "{1}";
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnReleaseOutputDescription
            // 
            this.gridColumnReleaseOutputDescription.Caption = "Description";
            this.gridColumnReleaseOutputDescription.FieldName = "DisplayDescription";
            this.gridColumnReleaseOutputDescription.Name = "gridColumnReleaseOutputDescription";
            this.gridColumnReleaseOutputDescription.OptionsColumn.AllowEdit = false;
            this.gridColumnReleaseOutputDescription.Visible = true;
            this.gridColumnReleaseOutputDescription.VisibleIndex = 0;
            this.gridColumnReleaseOutputDescription.Width = 364;
            // 
            // lueFailureInput
            // 
            this.lueFailureInput.Location = new System.Drawing.Point(119, 373);
            this.lueFailureInput.Name = "lueFailureInput";
            this.lueFailureInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X), serializableAppearanceObject2, "", null, null, true)});
            this.lueFailureInput.Properties.DisplayMember = "DisplayDescription";
            this.lueFailureInput.Properties.NullText = "";
            this.lueFailureInput.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lueFailureInput.Properties.PopupFormMinSize = new System.Drawing.Size(500, 300);
            this.lueFailureInput.Properties.ValueMember = "ID";
            this.lueFailureInput.Properties.View = this.gridView2;
            this.lueFailureInput.Size = new System.Drawing.Size(322, 20);
            this.lueFailureInput.StyleController = this.layoutControl3;
            this.lueFailureInput.TabIndex = 11;
            this.lueFailureInput.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(GridLookUpEditClearButtonClick);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnFailureInputDescription,
            this.gridColumnFailureInputType});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.GroupFormat = "{1}";
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnFailureInputDescription
            // 
            this.gridColumnFailureInputDescription.Caption = "Object";
            this.gridColumnFailureInputDescription.FieldName = "DisplayDescription";
            this.gridColumnFailureInputDescription.Name = "gridColumnFailureInputDescription";
            this.gridColumnFailureInputDescription.OptionsColumn.AllowEdit = false;
            this.gridColumnFailureInputDescription.Visible = true;
            this.gridColumnFailureInputDescription.VisibleIndex = 0;
            this.gridColumnFailureInputDescription.Width = 364;
            // 
            // lueOrderInput
            // 
            this.lueOrderInput.Location = new System.Drawing.Point(119, 260);
            this.lueOrderInput.Name = "lueOrderInput";
            this.lueOrderInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X), serializableAppearanceObject3, "", null, null, true)});
            this.lueOrderInput.Properties.DisplayMember = "DisplayDescription";
            this.lueOrderInput.Properties.NullText = "";
            this.lueOrderInput.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lueOrderInput.Properties.PopupFormMinSize = new System.Drawing.Size(500, 300);
            this.lueOrderInput.Properties.ValueMember = "ID";
            this.lueOrderInput.Properties.View = this.gridView5;
            this.lueOrderInput.Size = new System.Drawing.Size(322, 20);
            this.lueOrderInput.StyleController = this.layoutControl3;
            this.lueOrderInput.TabIndex = 12;
            this.lueOrderInput.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(GridLookUpEditClearButtonClick);
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnOrderInputDescription,
            this.gridColumnOrderInputType});
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.GroupFormat = "{1}";
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowAutoFilterRow = true;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnOrderInputDescription
            // 
            this.gridColumnOrderInputDescription.Caption = "Object";
            this.gridColumnOrderInputDescription.FieldName = "DisplayDescription";
            this.gridColumnOrderInputDescription.Name = "gridColumnOrderInputDescription";
            this.gridColumnOrderInputDescription.OptionsColumn.AllowEdit = false;
            this.gridColumnOrderInputDescription.Visible = true;
            this.gridColumnOrderInputDescription.VisibleIndex = 0;
            this.gridColumnOrderInputDescription.Width = 364;
            // 
            // lueReadyInput
            // 
            this.lueReadyInput.Location = new System.Drawing.Point(119, 345);
            this.lueReadyInput.Name = "lueReadyInput";
            this.lueReadyInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X), serializableAppearanceObject4, "", null, null, true)});
            this.lueReadyInput.Properties.DisplayMember = "DisplayDescription";
            this.lueReadyInput.Properties.NullText = "";
            this.lueReadyInput.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lueReadyInput.Properties.PopupFormMinSize = new System.Drawing.Size(500, 300);
            this.lueReadyInput.Properties.ValueMember = "ID";
            this.lueReadyInput.Properties.View = this.gridView6;
            this.lueReadyInput.Size = new System.Drawing.Size(322, 20);
            this.lueReadyInput.StyleController = this.layoutControl3;
            this.lueReadyInput.TabIndex = 13;
            this.lueReadyInput.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(GridLookUpEditClearButtonClick);
            // 
            // gridView6
            // 
            this.gridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnReadyInputDescription,
            this.gridColumnReadyInputType});
            this.gridView6.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView6.GroupFormat = "{1}";
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView6.OptionsView.ShowAutoFilterRow = true;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnReadyInputDescription
            // 
            this.gridColumnReadyInputDescription.Caption = "Description";
            this.gridColumnReadyInputDescription.FieldName = "DisplayDescription";
            this.gridColumnReadyInputDescription.Name = "gridColumnReadyInputDescription";
            this.gridColumnReadyInputDescription.OptionsColumn.AllowEdit = false;
            this.gridColumnReadyInputDescription.Visible = true;
            this.gridColumnReadyInputDescription.VisibleIndex = 0;
            this.gridColumnReadyInputDescription.Width = 364;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.groupEventsInputs,
            this.groupOrder});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(450, 402);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemDescription,
            this.itemID});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupGeneral.Size = new System.Drawing.Size(450, 176);
            this.groupGeneral.Text = "groupGeneral";
            // 
            // itemName
            // 
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "itemName";
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(440, 28);
            this.itemName.Text = "itemName";
            this.itemName.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "itemDescription";
            this.itemDescription.Location = new System.Drawing.Point(0, 56);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(440, 91);
            this.itemDescription.Text = "itemDescription";
            this.itemDescription.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemID
            // 
            this.itemID.Control = this.txtID;
            this.itemID.CustomizationFormText = "itemID";
            this.itemID.Location = new System.Drawing.Point(0, 0);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(440, 28);
            this.itemID.Text = "itemID";
            this.itemID.TextSize = new System.Drawing.Size(107, 13);
            // 
            // groupEventsInputs
            // 
            this.groupEventsInputs.CustomizationFormText = "groupEventsInputs";
            this.groupEventsInputs.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemFailureInput,
            this.itemReadyInput});
            this.groupEventsInputs.Location = new System.Drawing.Point(0, 317);
            this.groupEventsInputs.Name = "groupEventsInputs";
            this.groupEventsInputs.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupEventsInputs.Size = new System.Drawing.Size(450, 85);
            this.groupEventsInputs.Text = "groupEventsInputs";
            // 
            // itemFailureInput
            // 
            this.itemFailureInput.Control = this.lueFailureInput;
            this.itemFailureInput.CustomizationFormText = "itemFailureInput";
            this.itemFailureInput.Location = new System.Drawing.Point(0, 28);
            this.itemFailureInput.Name = "itemFailureInput";
            this.itemFailureInput.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFailureInput.Size = new System.Drawing.Size(440, 28);
            this.itemFailureInput.Text = "itemFailureInput";
            this.itemFailureInput.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemReadyInput
            // 
            this.itemReadyInput.Control = this.lueReadyInput;
            this.itemReadyInput.CustomizationFormText = "itemReadyInput";
            this.itemReadyInput.Location = new System.Drawing.Point(0, 0);
            this.itemReadyInput.Name = "itemReadyInput";
            this.itemReadyInput.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemReadyInput.Size = new System.Drawing.Size(440, 28);
            this.itemReadyInput.Text = "itemReadyInput";
            this.itemReadyInput.TextSize = new System.Drawing.Size(107, 13);
            // 
            // groupOrder
            // 
            this.groupOrder.CustomizationFormText = "groupOrder";
            this.groupOrder.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemReleaseOutput,
            this.itemProduct,
            this.itemOrderInput,
            this.itemOrderFunctionKey});
            this.groupOrder.Location = new System.Drawing.Point(0, 176);
            this.groupOrder.Name = "groupOrder";
            this.groupOrder.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupOrder.Size = new System.Drawing.Size(450, 141);
            this.groupOrder.Text = "groupOrder";
            // 
            // itemReleaseOutput
            // 
            this.itemReleaseOutput.Control = this.lueReleaseOutput;
            this.itemReleaseOutput.CustomizationFormText = "itemReleaseOutput";
            this.itemReleaseOutput.Location = new System.Drawing.Point(0, 28);
            this.itemReleaseOutput.Name = "itemReleaseOutput";
            this.itemReleaseOutput.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemReleaseOutput.Size = new System.Drawing.Size(440, 28);
            this.itemReleaseOutput.Text = "itemReleaseOutput";
            this.itemReleaseOutput.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemProduct
            // 
            this.itemProduct.Control = this.lueProduct;
            this.itemProduct.CustomizationFormText = "itemProduct";
            this.itemProduct.Location = new System.Drawing.Point(0, 0);
            this.itemProduct.Name = "itemProduct";
            this.itemProduct.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemProduct.Size = new System.Drawing.Size(440, 28);
            this.itemProduct.Text = "itemProduct";
            this.itemProduct.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemOrderInput
            // 
            this.itemOrderInput.Control = this.lueOrderInput;
            this.itemOrderInput.CustomizationFormText = "itemOrderInput";
            this.itemOrderInput.Location = new System.Drawing.Point(0, 56);
            this.itemOrderInput.Name = "itemOrderInput";
            this.itemOrderInput.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemOrderInput.Size = new System.Drawing.Size(440, 28);
            this.itemOrderInput.Text = "itemOrderInput";
            this.itemOrderInput.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemOrderFunctionKey
            // 
            this.itemOrderFunctionKey.Control = this.cmbOrderFunctionKey;
            this.itemOrderFunctionKey.CustomizationFormText = "itemOrderFunctionKey";
            this.itemOrderFunctionKey.Location = new System.Drawing.Point(0, 84);
            this.itemOrderFunctionKey.Name = "itemOrderFunctionKey";
            this.itemOrderFunctionKey.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemOrderFunctionKey.Size = new System.Drawing.Size(440, 28);
            this.itemOrderFunctionKey.Text = "itemOrderFunctionKey";
            this.itemOrderFunctionKey.TextSize = new System.Drawing.Size(107, 13);
            // 
            // welcomeWizardPage1
            // 
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            this.welcomeWizardPage1.Size = new System.Drawing.Size(0, 0);
            // 
            // Root
            // 
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(180, 120);
            this.Root.Text = "Root";
            // 
            // gridColumnReleaseOutputType
            // 
            this.gridColumnReleaseOutputType.Caption = "Type";
            this.gridColumnReleaseOutputType.FieldName = "DisplayType";
            this.gridColumnReleaseOutputType.Name = "gridColumnReleaseOutputType";
            this.gridColumnReleaseOutputType.OptionsColumn.AllowEdit = false;
            this.gridColumnReleaseOutputType.Visible = true;
            this.gridColumnReleaseOutputType.VisibleIndex = 1;
            this.gridColumnReleaseOutputType.Width = 200;
            // 
            // gridColumnOrderInputType
            // 
            this.gridColumnOrderInputType.Caption = "Type";
            this.gridColumnOrderInputType.FieldName = "DisplayType";
            this.gridColumnOrderInputType.Name = "gridColumnOrderInputType";
            this.gridColumnOrderInputType.OptionsColumn.AllowEdit = false;
            this.gridColumnOrderInputType.Visible = true;
            this.gridColumnOrderInputType.VisibleIndex = 1;
            this.gridColumnOrderInputType.Width = 200;
            // 
            // gridColumnReadyInputType
            // 
            this.gridColumnReadyInputType.Caption = "Type";
            this.gridColumnReadyInputType.FieldName = "DisplayType";
            this.gridColumnReadyInputType.Name = "gridColumnReadyInputType";
            this.gridColumnReadyInputType.OptionsColumn.AllowEdit = false;
            this.gridColumnReadyInputType.Visible = true;
            this.gridColumnReadyInputType.VisibleIndex = 1;
            this.gridColumnReadyInputType.Width = 200;
            // 
            // gridColumnFailureInputType
            // 
            this.gridColumnFailureInputType.Caption = "Type";
            this.gridColumnFailureInputType.FieldName = "DisplayType";
            this.gridColumnFailureInputType.Name = "gridColumnFailureInputType";
            this.gridColumnFailureInputType.OptionsColumn.AllowEdit = false;
            this.gridColumnFailureInputType.Visible = true;
            this.gridColumnFailureInputType.VisibleIndex = 1;
            this.gridColumnFailureInputType.Width = 200;
            // 
            // FeederDetailsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl3);
            this.Name = "FeederDetailsControl";
            this.Size = new System.Drawing.Size(450, 402);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrderFunctionKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueReleaseOutput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFailureInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOrderInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueReadyInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEventsInputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFailureInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemReadyInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemReleaseOutput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOrderInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOrderFunctionKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Tracks which device objects are currently chosen across the grid lookups it was given.
        /// It uses EditValueChanging to veto duplicates and update the taken list, and the popup
        /// grid's RowStyle to mark taken rows.
        /// </summary>
        private class PhysicalDeviceObjectComboBoxesMediator
        {
            /// <summary>
            /// Replaced on each refill. Incoming IDs are resolved to DeviceObject instances against
            /// this list.
            /// </summary>
            private IList<DeviceObject> _physicalDeviceObjects;
            /// <summary>
            /// The reference never changes; only its contents do. It is rebuilt from
            /// _physicalDeviceObjects items so that Remove gets the same instances that
            /// TryRemoveDeviceObjectFromSelectedList looks up by ID.
            /// </summary>
            private readonly IList<DeviceObject> _selectedPhysicalDeviceObjects = new List<DeviceObject>();

            /// <summary>
            /// Subscribes both handlers on every lookup passed in, so all of them share one taken
            /// list.
            /// </summary>
            public PhysicalDeviceObjectComboBoxesMediator(
                IList<DeviceObject> physiclaDeviceObjects,
                params GridLookUpEdit[] lookUpEdits)
            {
                _physicalDeviceObjects = physiclaDeviceObjects;

                foreach (var lookUpEdit in lookUpEdits)
                {
                    lookUpEdit.EditValueChanging += LookUpEditEditValueChanging;
                    lookUpEdit.Properties.View.RowStyle += ViewRowStyle;
                }
            }

            /// <summary>
            /// Rebuilds the taken list from the new objects, matched by ID to the previous
            /// selection. For example, taken IDs {4, 9} and a new list with IDs {4, 6} leave only
            /// the new list's ID 4 object taken.
            /// </summary>
            public void FillPhysicalDeviceObjects(IList<DeviceObject> deviceObjects)
            {
                // The loop compares against Clone's result, because the live list is emptied on
                // the next line.
                var oldSelectedPhysicalObjects = _selectedPhysicalDeviceObjects.Clone();
                _selectedPhysicalDeviceObjects.Clear();
                _physicalDeviceObjects = deviceObjects;
                foreach (var deviceObject in _physicalDeviceObjects)
                {
                    if (oldSelectedPhysicalObjects.Any(obj => obj.ID == deviceObject.ID))
                    {
                        _selectedPhysicalDeviceObjects.Add(deviceObject);
                    }
                }
            }

            /// <summary>
            /// A non-null new ID is vetoed if that device is already taken by any lookup in the
            /// group, including the one being edited. Otherwise the new device is added and the
            /// previous one is released. For example, with order input on 4, choosing 4 for ready
            /// input is cancelled, while moving order input from 4 to 6 takes 6 and frees 4.
            /// Clearing a lookup only frees its old device.
            /// </summary>
            private void LookUpEditEditValueChanging(object sender, ChangingEventArgs e)
            {
                var newDeviceObjectId = ConversionHelper.AsNullableIntValue(e.NewValue);
                var oldDeviceObjectId = ConversionHelper.AsNullableIntValue(e.OldValue);
                if (newDeviceObjectId.HasValue)
                {
                    var newDevObject = _physicalDeviceObjects.FirstOrDefault(
                        deviceObject => deviceObject.ID == newDeviceObjectId.Value);
                    if (_selectedPhysicalDeviceObjects.Any(deviceObject => deviceObject.ID == newDevObject.ID))
                    {
                        // Cancel keeps the lookup on its old value, and return skips the add and
                        // release below.
                        e.Cancel = true;
                        return;
                    }

                    _selectedPhysicalDeviceObjects.Add(newDevObject);
                    TryRemoveDeviceObjectFromSelectedList(oldDeviceObjectId);
                }
                else
                {
                    TryRemoveDeviceObjectFromSelectedList(oldDeviceObjectId);
                }
            }

            /// <summary>
            /// Does nothing when the ID is null, missing from the current list, or not taken.
            /// Otherwise it removes that object from the taken list.
            /// </summary>
            private void TryRemoveDeviceObjectFromSelectedList(int? deviceObjectId)
            {
                if (deviceObjectId.HasValue)
                {
                    var oldDevObject = _physicalDeviceObjects.FirstOrDefault(
                        devObject => devObject.ID == deviceObjectId.Value);
                    if (oldDevObject != null)
                    {
                        if (_selectedPhysicalDeviceObjects.FirstOrDefault(
                            devObject => devObject.ID == deviceObjectId.Value) != null)
                        {
                            _selectedPhysicalDeviceObjects.Remove(oldDevObject);
                        }
                    }
                }
            }

            /// <summary>
            /// Runs for each popup grid row. Group rows are skipped because they carry no
            /// DeviceObject. A data row whose ID is taken anywhere in the group is drawn gray,
            /// italic and struck through, even the row this lookup holds itself.
            /// </summary>
            private void ViewRowStyle(object sender, RowStyleEventArgs e)
            {
                var view = sender as GridView;
                if (view == null)
                    return;
                if (view.IsGroupRow(e.RowHandle)) return;
                var device = view.GetRow(e.RowHandle) as DeviceObject;
                if (device != null && _selectedPhysicalDeviceObjects.Any(deviceObject => deviceObject.ID == device.ID))
                {
                    e.Appearance.ForeColor = Color.Gray;
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Italic | FontStyle.Strikeout);
                }
            }
        }
    }
}
