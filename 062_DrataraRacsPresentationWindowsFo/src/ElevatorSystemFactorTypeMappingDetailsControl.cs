/*
 * Edits a single ElevatorSystemFactorTypeMapping. FillControls copies an entity into the editors,
 * and the read-only properties read the user's choices back. The three ID lookups and the
 * complete-order lookup get their choices from the Fill* list methods, which only set data
 * sources. The length and complete-order editors depend on the fixed-length check box: its change
 * handler either enables them with defaults or disables and clears them. The write-only Label*
 * properties let the caller supply localized captions.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class ElevatorSystemFactorTypeMappingDetailsControl : XtraUserControl
    {
        public ElevatorSystemFactorTypeMappingDetailsControl()
        {
            InitializeComponent();
            // The combo items can only be added after InitializeComponent has created the combo.
            FillFactorValueLength();
            lueVirtualControllerID.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            lueCredentialAuthenticationFactorTypeID.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            lueElevatorSystemFactorTypeID.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            // Starts in the state that matches an unchecked fixed-length box: length and order are
            // disabled and empty.
            DisableValueLengthAndOrder();
            ClearDisabledFields();
            // The handler is attached last, so setup does not trigger it. From here on, every
            // change of Checked runs ManageEnabledDisabledControls, including changes made by
            // ClearControls and FillControls.
            chkFixedFactorValueLength.CheckedChanged += OnFixedFactorValueLengthChanged;
        }

        #region Method(s)

        private void OnFixedFactorValueLengthChanged(object sender, System.EventArgs e)
        {
            ManageEnabledDisabledControls();
        }

        /// <summary>
        /// Public, so a caller can bring the length and order editors back in line with the check
        /// box.
        /// </summary>
        public void ManageEnabledDisabledControls()
        {
            if (chkFixedFactorValueLength.Checked)
            {
                cmbFactorValueLength.Enabled = true;
                lueFactorValueCompleteOrder.Enabled = true;
                // Defaults are written only into empty editors, so values already loaded stay. For
                // example, checking the box on a new mapping shows length 16 and order value 0.
                if (cmbFactorValueLength.EditValue == null)
                {
                    cmbFactorValueLength.EditValue = 16;
                }
                if (lueFactorValueCompleteOrder.EditValue == null)
                {
                    lueFactorValueCompleteOrder.EditValue = 0;
                }
            }
            else
            {
                // Unchecking both disables and empties the two editors. Their getters then read
                // back whatever the conversion helper gives for a null edit value.
                DisableValueLengthAndOrder();
                ClearDisabledFields();
            }
        }

        public void HideFieldId()
        {
            itemID.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void HideFieldVirtualController()
        {
            itemVirtualControllerID.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void DisableFieldControllerId()
        {
            lueVirtualControllerID.Enabled = false;
        }

        /// <summary>
        /// Disables the layout items that hold the two editors, not the editors themselves.
        /// </summary>
        public void DisableValueLengthAndOrder()
        {
            itemFactorValueLength.Enabled = false;
            itemFactorValueCompleteOrder.Enabled = false;
        }
        
        public void ClearDisabledFields()
        {
            lueFactorValueCompleteOrder.EditValue = null;
            cmbFactorValueLength.EditValue = null;
        }

        private void FillFactorValueLength()
        {
            // The loop runs from 0 to 20 inclusive, giving 21 items. Each Value is stored as a
            // byte and each Description is its decimal text.
            for (byte i = 0; i <= 20; i++)
            {
                var x = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
                x.Description = (i).ToString();
                x.Value = i;
                cmbFactorValueLength.Properties.Items.Add(x);
            }
        }

        public void ClearControls()
        {
            txtID.Text = null;
            lueVirtualControllerID.EditValue = null;
            lueCredentialAuthenticationFactorTypeID.EditValue = null;
            lueElevatorSystemFactorTypeID.EditValue = null;
            txtDescription.Text = null;
            // If the box was checked, this fires the handler, which disables and clears. The next
            // two lines clear the editors in the case where it was already unchecked.
            chkFixedFactorValueLength.Checked = false;
            cmbFactorValueLength.EditValue = null;
            lueFactorValueCompleteOrder.EditValue = null;
        }

        public void FillControls(ElevatorSystemFactorTypeMapping elevatorSystemFactorTypeMapping)
        {
            txtID.Text = elevatorSystemFactorTypeMapping.ID.ToString();
            lueVirtualControllerID.EditValue = elevatorSystemFactorTypeMapping.VirtualControllerID;
            lueCredentialAuthenticationFactorTypeID.EditValue = elevatorSystemFactorTypeMapping.CredentialAuthenticationFactorTypeID;
            lueElevatorSystemFactorTypeID.EditValue = elevatorSystemFactorTypeMapping.ElevatorSystemFactorTypeID;
            // Checked is set before the length and order values. The handler's defaults or
            // clearing therefore happen first, and the entity's own values written below then win.
            chkFixedFactorValueLength.Checked = elevatorSystemFactorTypeMapping.FixedFactorValueLength;
            txtDescription.Text = elevatorSystemFactorTypeMapping.Description;
            // When the entity has no length or order, the editor keeps whatever the check-box
            // handler left there, such as 16 and 0 for a fixed-length mapping.
            if (elevatorSystemFactorTypeMapping.FactorValueLength != null)
            {
                cmbFactorValueLength.EditValue = ConversionHelper.AsIntValue(elevatorSystemFactorTypeMapping.FactorValueLength);
            }
            if (elevatorSystemFactorTypeMapping.FactorValueCompleteOrder != null)
            {
                lueFactorValueCompleteOrder.EditValue = ConversionHelper.AsIntValue(elevatorSystemFactorTypeMapping.FactorValueCompleteOrder);
            }
        }

        public void FillFactorTypes(IList<ElevatorSystemFactorType> elevatorSystemFactorTypes)
        {
            lueElevatorSystemFactorTypeID.Properties.DataSource = elevatorSystemFactorTypes;
        }

        public void FillVirtualController(IList<VirtualController> virtualControllers)
        {
            lueVirtualControllerID.Properties.DataSource = virtualControllers;
        }

        public void FillCredentialAuthenticationFactorType(IList<CredentialAuthenticationFactorType> credentialAuthenticationFactorTypes)
        {
            lueCredentialAuthenticationFactorTypeID.Properties.DataSource = credentialAuthenticationFactorTypes;
        }
        
        public void FillFactorValueCompleteOrder(IList<ListItem> factorValueCompleteOrder)
        {
            lueFactorValueCompleteOrder.Properties.DataSource = factorValueCompleteOrder;
        }
        

        #endregion

        #region Properties Public
        /// <summary>
        /// A new array is built on each call. These are the three lookups whose EditValue the int
        /// getters below unbox.
        /// </summary>
        public Control[] ControlsToValidate
        {
            get
            {
                return new Control[] {
                    lueVirtualControllerID,
                    lueElevatorSystemFactorTypeID,
                    lueCredentialAuthenticationFactorTypeID
                };
            }
        }

        public int VirtualControllerID
        {
            get
            {
                // The unbox needs a selected row with a boxed int ID, because ValueMember is "ID".
                // With no selection, EditValue is null and unboxing it throws.
                return (int) lueVirtualControllerID.EditValue;
            }
        }

        public int CredentialAuthenticationFactorTypeID
        {
            get
            {
                return (int) lueCredentialAuthenticationFactorTypeID.EditValue;
            }
        }

        public byte? FactorValueLength
        {
            get
            {
                // Goes through ConversionHelper rather than a cast, so the byte values from the
                // combo and the int defaults set in code both map to byte?.
                return ConversionHelper.AsNullableByteValue(cmbFactorValueLength.EditValue);
            }
        }

        public byte? FactorValueCompleteOrder
        {
            get
            {
                // The edit value comes from the "ListID" member of the selected ListItem, or from
                // the 0 default.
                return ConversionHelper.AsNullableByteValue(lueFactorValueCompleteOrder.EditValue);
            }
        }

        public bool FixedFactorValueLength
        {
            get
            {
                return chkFixedFactorValueLength.Checked;
            }
        }
        public string Description
        {
            get
            {
                return txtDescription.Text;
            }
        }

        public int ElevatorSystemFactorTypeID
        {
            get
            {
                return (int) lueElevatorSystemFactorTypeID.EditValue;
            }
        }

        #endregion

        #region Properties Set Language
        /// <summary>
        /// These setters are write-only and only change captions, never values. They are for
        /// applying translated text to the labels and the group.
        /// </summary>
        public string LabelId { set => itemID.Text = value; }
        public string GroupGeneral { set => groupGeneral.Text = value; }
        public string LabelVirtualControllerID { set => itemVirtualControllerID.Text = value; }
        public string LabelDescription { set => itemDescription.Text = value; }
        public string LabelAuthenticationFactorTypeID { set => itemCredentialAuthenticationFactorTypeID.Text = value; }
        public string LabelElevatorSystemFactorTypeID { set => itemElevatorSystemFactorTypeID.Text = value; }
        public string LabelFactorValueLength { set => itemFactorValueLength.Text = value; }
        public string LabelFixedFactorValueLength { set => itemFixedFactorValueLength.Text = value; }
        public string LabelFactorValueCompleteOrder { set => itemFactorValueCompleteOrder.Text = value; }
        #endregion
    }
}
