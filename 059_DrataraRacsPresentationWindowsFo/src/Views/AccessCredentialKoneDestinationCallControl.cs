/*
 * Edits one destination-call setting: controller group, home floor, floor side, call type and a
 * lift bitmask. The host fills the lookup sources and option lists first, then loads a record with
 * FillControls and reads values back through the typed getters. Call type 5 in the combo covers
 * every code of 5 or more, which the spin editor holds in full. Choosing 5 enables the spin
 * editor, and each combo change copies its value into the spin editor. A group or home-floor ID of
 * 0 is shown as the null text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessCredentialKoneDestinationCallControl : XtraUserControl
    {
        public AccessCredentialKoneDestinationCallControl()
        {
            InitializeComponent();
            
            // Fills the lift list with the KoneLifts flag values, so the checked items combine
            // into the single value that LiftsMask reads back.
            chkCmbLifts.Properties.SetFlags(typeof(KoneLifts));

        }

        /// <summary>
        /// The int and byte getters below unbox EditValue directly, so after this they need new
        /// values set before they are read.
        /// </summary>
        public void Clear()
        {
            lueHomeFloor.EditValue = null;
            cmbCallType.EditValue = null;
            lueGroup.EditValue = null;
            cmbFloorSide.EditValue = null;
            spinEditOtherCallType.EditValue = null;
            chkCmbLifts.EditValue = null;
            
        }

        /// <summary>
        /// Only the four combo and lookup editors lose their drop-down buttons; the spin editor and
        /// the lift list keep theirs. Each count is taken before any button is hidden.
        /// </summary>
        internal void MakeReadOnly()
        {
            int i;
            int count = cmbFloorSide.Properties.Buttons.VisibleCount;
            for (i = 0; i < count; i++)
            {
                cmbFloorSide.Properties.Buttons[i].Visible = false;
            }
            count = lueGroup.Properties.Buttons.VisibleCount;
            for (i = 0; i < count; i++)
            {
                lueGroup.Properties.Buttons[i].Visible = false;
            }
            count = cmbCallType.Properties.Buttons.VisibleCount;
            for (i = 0; i < count; i++)
            {
                cmbCallType.Properties.Buttons[i].Visible = false;
            }
            count = lueHomeFloor.Properties.Buttons.VisibleCount;
            for (i = 0; i < count; i++)
            {
                lueHomeFloor.Properties.Buttons[i].Visible = false;
            }
        }

        /// <summary>
        /// Only the group and home-floor lookups are handed out for validation.
        /// </summary>
        public Control[] ControlsToValidate
        {
            get { return new Control[] {lueGroup, lueHomeFloor}; }
        }

        public void FillControls( AccessCredentialKoneDestinationCall accessCredentialKoneDestinationCall)
        {
            lueGroup.EditValue = accessCredentialKoneDestinationCall.KoneGroupID;
            lueHomeFloor.EditValue = accessCredentialKoneDestinationCall.HomeFloorID;
            cmbFloorSide.EditValue = accessCredentialKoneDestinationCall.FloorSide;
            // For example, a stored CallType of 12 puts 5 in the combo and 12 in the spin editor,
            // while a stored 3 puts 3 in both.
            if (accessCredentialKoneDestinationCall.CallType > 5)
            {
                cmbCallType.EditValue = 5;
            }
            else 
            {
                cmbCallType.EditValue = accessCredentialKoneDestinationCall.CallType;
            }
            // Must come after the combo is set, because the combo's change handler first copies
            // its own value (5 in the example) into the spin editor, and this line then restores
            // the full code.
            spinEditOtherCallType.EditValue = accessCredentialKoneDestinationCall.CallType;
            chkCmbLifts.SetEditValue(accessCredentialKoneDestinationCall.LiftsMask);
        }

        public void FillControllerGroups(List<KoneGroupControllerGroup> koneGroupControllerGroups)
        {
            lueGroup.Properties.DataSource = koneGroupControllerGroups;
        }

        public void FillHomeFloors(List<Floor> homeFloors)
        {
            lueHomeFloor.Properties.DataSource = homeFloors;
        }

        public void FillCallTypes(IList<ListItem> callTypes)
        {
            // Item values are typed as int so that the unboxing cast in CallType matches them.
            cmbCallType.AddItemsFromListItems(callTypes, typeof (int), false);
        }

        public void FillFloorSides(IList<ListItem> floorSides)
        {
            // Item values are typed as byte to match the unboxing cast in FloorSide.
            cmbFloorSide.AddItemsFromListItems(floorSides, typeof (byte), false);
        }

        public void SetFirstGroup(KoneGroupControllerGroup firstGroup)
        {
            lueGroup.EditValue = firstGroup.ID;
        }

        public string NullText
        {
            // One text goes to all four editors. The two lookups also show it for an ID of 0.
            set { cmbFloorSide.Properties.NullText = lueGroup.Properties.NullText = lueHomeFloor.Properties.NullText = cmbCallType.Properties.NullText = value; }
        }

        public int ControllerGroupID
        {
            get { return (int) lueGroup.EditValue; }
        }

        public int HomeFloorID
        {
            get { return (int) lueHomeFloor.EditValue; }
        }

        public int CallType
        {
            get { return (int)cmbCallType.EditValue; }
        }

        public byte FloorSide
        {
            get { return (byte) cmbFloorSide.EditValue; }
        }

        /// <summary>
        /// Holds the full call type code when the combo is set to 5.
        /// </summary>
        public int OtherCallType
        {
            get { return ConversionHelper.AsIntValue(spinEditOtherCallType.EditValue); }
        }

        public byte LiftsMask
        {
            get { return ConversionHelper.AsByteValue((int)chkCmbLifts.EditValue); }
        }

        public string LabelCallType
        {
            set { itemCallType.Text = value; }
        }

        public string LabelHomeFloor
        {
            set { itemHomeFloor.Text = value; }
        }

        public string LabelFloorSide
        {
            set { itemFloorSide.Text = value; }
        }

        public string LabelKoneGroup
        {
            set { itemGroup.Text = value; }
        }

        public string LabelOtherCallType
        {
            set { itemOtherCallType.Text = value; }
        }

        public string GroupGeneralCaption
        {
            set { groupGeneral.Text = value; }
        }

        public string LabelLifts
        {
            set { itemLifts.Text = value; }
        }
     


     

        /// <summary>
        /// For example, picking 2 disables the spin editor and sets it to 2. Picking 5 enables it
        /// with 5, which is also its minimum.
        /// </summary>
        private void cmbCallTypeEditValueChanged(object sender, EventArgs e)
        {
            if ((int)cmbCallType.EditValue == 5)
            {
                spinEditOtherCallType.Enabled = true;
            }
            else
            {
                spinEditOtherCallType.Enabled = false;
            }

            spinEditOtherCallType.EditValue = cmbCallType.EditValue;
        }

        /// <summary>
        /// A new value above MaxValue (65535 in the designer) makes the handler set EditValue to
        /// MaxValue itself.
        /// </summary>
        private void spinEditOtherCallTypeEditValueChanging(object sender, ChangingEventArgs e)
        {
            SpinEdit spinEdit = sender as SpinEdit;
            if (ConversionHelper.AsIntValue(e.NewValue) > spinEdit.Properties.MaxValue)
            {
                spinEdit.EditValue = spinEdit.Properties.MaxValue; 
            }
        }

        /// <summary>
        /// An ID of 0 is displayed like null, so it reads as "nothing selected".
        /// </summary>
        private void lueGroupCustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if ((e.Value != null) && ((int) e.Value == 0) ) e.DisplayText = lueGroup.Properties.NullText;
        }

        private void lueHomeFloorCustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if ((e.Value != null) && ((int)e.Value == 0)) e.DisplayText = lueHomeFloor.Properties.NullText;
        }
    }
}
