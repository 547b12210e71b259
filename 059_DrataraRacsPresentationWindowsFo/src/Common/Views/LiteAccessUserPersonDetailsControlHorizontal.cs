/*
 * A DevExpress user control that lays out editors for a person record: personal data, address,
 * system identifiers, a validity window split into date and time editors, and authentication
 * factors (card, PIN, two fingerprint editors, mobile factor) on tabs. Most editors are internal
 * fields, so code in the same assembly can read and fill them directly. The class adds a little
 * behaviour of its own. It shows the typed card number in hex, with a digit width chosen by the
 * selected card type, and it clears three lookups through their Delete button. It also joins each
 * date and time pair into one nullable DateTime and pads the mobile PIN to 16 characters.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Dratara.Racs.Domain.MainModule.Entities;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>
    /// UI for LiteAccessUser.
    /// </summary>
    public class LiteAccessUserPersonDetailsControlHorizontal : XtraUserControl
    {
        /// <summary>
        /// Released in Dispose only when non-null; InitializeComponent does not assign it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup groupAll;
        internal DevExpress.XtraEditors.TextEdit txtPostalCode;
        internal DevExpress.XtraEditors.TextEdit txtPhone;
        internal DevExpress.XtraEditors.TextEdit txtCity;
        internal DevExpress.XtraEditors.TextEdit txtEmail;
        internal DevExpress.XtraEditors.TextEdit txtAddress;
        internal DevExpress.XtraLayout.LayoutControlGroup authenticationGroup;
        internal DevExpress.XtraEditors.TextEdit txtName;
        internal DevExpress.XtraEditors.TextEdit txtLastName;
        internal DevExpress.XtraEditors.TextEdit txtFirstName;
        internal Dratara.Presentation.WindowsForms.Core.CustomPictureEditControl customPictureEdit;
        internal DevExpress.XtraEditors.MemoEdit txtDescription;
        internal DevExpress.XtraEditors.TextEdit txtUserExternalIdentifier;
        internal DevExpress.XtraEditors.TextEdit txtUserInformationReference;
        internal DevExpress.XtraEditors.TextEdit txtId;
        internal DevExpress.XtraEditors.CheckEdit checkMasterException;
        internal DevExpress.XtraEditors.TextEdit txtCardHexValue;
        internal DevExpress.XtraEditors.TextEdit txtCardValue;
        internal DevExpress.XtraEditors.TextEdit txtPinValue;
        internal DevExpress.XtraEditors.TextEdit txtPinretypeValue;
        internal DevExpress.XtraEditors.LookUpEdit lueGroup;
        internal DevExpress.XtraLayout.LayoutControlItem itemAddress;
        internal DevExpress.XtraLayout.LayoutControlItem itemPostalCode;
        internal DevExpress.XtraLayout.LayoutControlItem itemPhone;
        internal DevExpress.XtraLayout.LayoutControlItem itemCity;
        internal DevExpress.XtraLayout.LayoutControlItem itemEmail;
        internal DevExpress.XtraLayout.LayoutControlItem itemInformationReference;
        internal DevExpress.XtraLayout.LayoutControlItem itemExternalIdentifier;
        internal DevExpress.XtraLayout.LayoutControlGroup groupPersonalData;
        internal DevExpress.XtraLayout.LayoutControlItem itemName;
        internal DevExpress.XtraLayout.LayoutControlItem itemFirstName;
        internal DevExpress.XtraLayout.LayoutControlItem itemLastName;
        internal DevExpress.XtraLayout.LayoutControlItem itemID;
        internal DevExpress.XtraLayout.LayoutControlItem itemDescription;
        internal DevExpress.XtraLayout.LayoutControlItem itemGroup;
        internal DevExpress.XtraLayout.LayoutControlItem itemPhoto;
        internal DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        /// <summary>
        /// Outer layout that fills the control and hosts layoutControl2 as its single item.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl LiteAccessUserPersonDetailsControllayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControl2item;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup2;
        internal DevExpress.XtraLayout.LayoutControlGroup cardGroup;
        internal DevExpress.XtraLayout.LayoutControlItem cardValueItem;
        internal DevExpress.XtraLayout.LayoutControlItem cardHexValueItem;
        internal DevExpress.XtraLayout.LayoutControlGroup pinGroup;
        internal DevExpress.XtraLayout.LayoutControlItem pinValueItem;
        internal DevExpress.XtraLayout.LayoutControlItem pinRetypeItem;
        internal DevExpress.XtraLayout.LayoutControlGroup PrimaryFingerprintGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        internal Dratara.Presentation.WindowsForms.Common.FingerprintFactorValueEditControl PrimaryFingerprintFactorValueEditControl;
        internal Dratara.Presentation.WindowsForms.Common.FingerprintFactorValueEditControl SecondaryFingerprintFactorValueEditControl;
        internal DevExpress.XtraLayout.LayoutControlGroup SecondaryFingerprintGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.DateEdit edtValidTo;
        internal DevExpress.XtraLayout.LayoutControlGroup groupMobileFactor;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        internal DevExpress.XtraEditors.TimeEdit edtValidToTime;
        internal DevExpress.XtraEditors.TimeEdit edtValidFromTime;
        internal DevExpress.XtraEditors.DateEdit edtValidFrom;
        internal DevExpress.XtraEditors.TextEdit txtMobileFactorPin;
        internal DevExpress.XtraEditors.TextEdit txtMobileFactorMemo;
        internal DevExpress.XtraEditors.TextEdit txtMobileFactorOwner;
        internal DevExpress.XtraEditors.TextEdit txtMobileFactorValue;
        internal DevExpress.XtraLayout.LayoutControlItem itemMobileFactorType;
        internal DevExpress.XtraLayout.LayoutControlItem itemMobileFactorValue;
        internal DevExpress.XtraLayout.LayoutControlGroup groupMobileFactorProperties;
        internal DevExpress.XtraLayout.LayoutControlItem itemMobieFactorOwner;
        internal DevExpress.XtraLayout.LayoutControlItem itemMobileFactorMemo;
        internal DevExpress.XtraLayout.LayoutControlGroup groupMobileFactorPin;
        internal DevExpress.XtraLayout.LayoutControlItem itemMobileFactorPinValue;
        internal DevExpress.XtraLayout.LayoutControlGroup groupAddressData;
        internal DevExpress.XtraLayout.LayoutControlGroup groupAdditionalData;
        internal DevExpress.XtraLayout.LayoutControlGroup credentialOptionsGroup;
        internal DevExpress.XtraLayout.LayoutControlItem itemMasterException;
        internal DevExpress.XtraLayout.LayoutControlItem itemValidFrom;
        internal DevExpress.XtraLayout.LayoutControlItem itemValidTo;
        internal DevExpress.XtraEditors.LookUpEdit cmbMobileFactorType;
        internal DevExpress.XtraEditors.LookUpEdit lueCardFactorType;
        internal DevExpress.XtraLayout.LayoutControlItem itemCardFactorType;
        internal DevExpress.XtraEditors.LookUpEdit luePosition;
        internal DevExpress.XtraEditors.LookUpEdit lueDepartment;
        internal DevExpress.XtraLayout.LayoutControlItem itemDepartment;
        internal DevExpress.XtraLayout.LayoutControlItem itemPosition;

        #region Construction...
        /// <summary>
        /// InitializeComponent must run first, because every editor field is null until it has
        /// built them.
        /// </summary>
        public LiteAccessUserPersonDetailsControlHorizontal()
        {
            InitializeComponent();
            // Plain "X" gives unpadded uppercase hex until a card type selects a fixed width.
            TxtCardHexValueFormat = "X";

            // This handler is attached here rather than in InitializeComponent, so it only sees
            // changes made after construction.
            lueCardFactorType.EditValueChanged += LueCardFactorTypeEditValueChanged;
        }

        #endregion

        /// <summary>
        /// Mirrors txtCardValue into the read-only hex box. For example, "1234" becomes "4D2" with
        /// format "X" and "004D2" with "X5". The mask allows at most 13 digits, which always fits
        /// in UInt64. Text that fails to parse leaves the hex box as it was.
        /// </summary>
        private void TxtCardValueTextChanged(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(txtCardValue.Text) == false)
            {
                if (UInt64.TryParse(txtCardValue.Text, out var result))
                {
                    txtCardHexValue.Text = result.ToString(TxtCardHexValueFormat);
                }
            }
            else
                txtCardHexValue.Text = string.Empty;
        }

        /// <summary>
        /// Picks the hex width from the FormatCode of the row behind the selected key. The format
        /// changes only when the row is a CredentialAuthenticationFactorType, and codes other than
        /// the six listed keep the previous width.
        /// </summary>
        private void LueCardFactorTypeEditValueChanged(object sender, EventArgs e)
        {
            var editor = sender as LookUpEdit;
            if (editor?.Properties.GetDataSourceRowByKeyValue(editor.EditValue) is CredentialAuthenticationFactorType ct)
            {
                switch (ct.FormatCode)
                {
                    // Each case gives a minimum digit count with leading zeros; for example, X5
                    // turns 255 into "000FF".
                    case 0x2:
                        TxtCardHexValueFormat = "X5";
                        break;

                    case 0x4:
                        TxtCardHexValueFormat = "X7";
                        break;

                    case 0x8:
                        TxtCardHexValueFormat = "X9";
                        break;

                    case 0x10:
                        TxtCardHexValueFormat = "X10";
                        break;

                    case 0x20:
                        TxtCardHexValueFormat = "X15";
                        break;

                    case 0x40:
                        TxtCardHexValueFormat = "X17";
                        break;
                }
                // Focus goes briefly to the card value editor and then comes back to the type
                // lookup.
                txtCardValue.Focus();
                lueCardFactorType.Focus();
            }
        }

        /// <summary>
        /// Public code can only write this; TxtCardValueTextChanged is its only reader. It must be
        /// a valid UInt64 numeric format string, or ToString throws FormatException on the next
        /// card value change.
        /// </summary>
        public string TxtCardHexValueFormat { private get; set; }

        /// <summary>
        /// Handles the Delete button that InitializeComponent adds to lueGroup. Setting EditValue
        /// to null makes the editor show its NullText, "(none)".
        /// </summary>
        private void LueGroupButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
                lueGroup.EditValue = null;
        }

        /// <summary>
        /// Same clearing rule for the department lookup, whose NullText is empty.
        /// </summary>
        private void LueDepartmentButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
                lueDepartment.EditValue = null;
        }

        /// <summary>
        /// Same clearing rule for the position lookup.
        /// </summary>
        private void LuePositionButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
                luePosition.EditValue = null;
        }

        /// <summary>
        /// The item is hidden with Never, and nothing in this class makes it visible again.
        /// </summary>
        public void HidePinRetype()
        {
            this.pinRetypeItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Combines two editors into one value: the day from edtValidFrom and the hour, minute and
        /// second from edtValidFromTime.
        /// </summary>
        public DateTime? ValidFrom
        {
            get
            {
                // Emptiness depends only on the date editor; the time editor holds a value from
                // design time onward.
                if (edtValidFrom.EditValue == null)
                    return null;

                var validFrom = edtValidFrom.DateTime;
                var validFromTime = edtValidFromTime.Time;

                // Milliseconds are dropped. A day from the date editor plus 08:30:15.500 from the
                // time editor gives that day at 08:30:15.
                return new DateTime(validFrom.Year, validFrom.Month, validFrom.Day, validFromTime.Hour, validFromTime.Minute, validFromTime.Second);
            }
            set
            {
                if (value.HasValue == false)
                {
                    // Clearing resets both editors together, so the getter returns null on the
                    // next read.
                    edtValidFrom.EditValue = edtValidFromTime.EditValue = null;
                    return;
                }

                // The full value goes to both editors; the getter later takes only the date part
                // of one and the time part of the other.
                edtValidFrom.DateTime = value.Value;
                edtValidFromTime.Time = value.Value;
            }
        }

        /// <summary>
        /// Works the same way as ValidFrom, using edtValidTo and edtValidToTime.
        /// </summary>
        public DateTime? ValidTo
        {
            get
            {
                if (edtValidTo.EditValue == null)
                    return null;

                var validTo = edtValidTo.DateTime;
                var validToTime = edtValidToTime.Time;

                return new DateTime(validTo.Year, validTo.Month, validTo.Day, validToTime.Hour, validToTime.Minute, validToTime.Second);
            }
            set
            {
                if (value.HasValue == false)
                {
                    edtValidTo.EditValue = edtValidToTime.EditValue = null;
                    return;
                }

                edtValidTo.DateTime = value.Value;
                edtValidToTime.Time = value.Value;
            }
        }

        /// <summary>
        /// Because of requirement we have to select all pin. We have to adjust the pin by adding right amount of spaces to the pin.
        /// </summary>
        public string MobileFactorSecurityKey
        {
            get
            {
                // The mask allows 0 to 16 digits, so typed input comes back exactly 16 characters
                // long. For example, "1234" becomes "1234" followed by 12 spaces.
                return AdjunctValueIfNeccesary(txtMobileFactorPin.Text);
            }
            set
            {
                // Stored as given, without padding; only the getter pads.
                this.txtMobileFactorPin.Text = value;
            }
        }

        /// <summary>
        /// Write-only; it replaces the "[not limited]" placeholder set in InitializeComponent on
        /// both date editors, but not on the time editors.
        /// </summary>
        public string ValidTimeNullText
        {
            set
            {
                edtValidFrom.Properties.NullText = edtValidTo.Properties.NullText = value;
            }
        }

        /// <summary>
        /// Appends spaces on the right until the length reaches 16. An empty string becomes 16
        /// spaces, and a string of 16 or more characters comes back unchanged.
        /// </summary>
        private string AdjunctValueIfNeccesary(string value)
        {
            while (value.Length < 16)
            {
                value = value + " ";
            }

            return value;
        }

        /// <summary>
        /// Releases the component container before base cleanup, and only when called with
        /// disposing true.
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
        /// Builds the control tree. The outer layout hosts layoutControl2, whose root holds
        /// groupAll. On the left, layoutControlGroup2 holds the personal, address, system data and
        /// credential option groups. On the right, authenticationGroup holds five factor tabs, with
        /// the card tab selected first. Every BeginInit and SuspendLayout is matched at the end, so
        /// layout settings apply together. Event wiring here covers three lookup ButtonClick
        /// handlers and the card value TextChanged handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LiteAccessUserPersonDetailsControlHorizontal));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.luePosition = new DevExpress.XtraEditors.LookUpEdit();
            this.lueDepartment = new DevExpress.XtraEditors.LookUpEdit();
            this.lueCardFactorType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtMobileFactorPin = new DevExpress.XtraEditors.TextEdit();
            this.txtMobileFactorMemo = new DevExpress.XtraEditors.TextEdit();
            this.txtMobileFactorOwner = new DevExpress.XtraEditors.TextEdit();
            this.txtMobileFactorValue = new DevExpress.XtraEditors.TextEdit();
            this.edtValidToTime = new DevExpress.XtraEditors.TimeEdit();
            this.edtValidTo = new DevExpress.XtraEditors.DateEdit();
            this.edtValidFromTime = new DevExpress.XtraEditors.TimeEdit();
            this.edtValidFrom = new DevExpress.XtraEditors.DateEdit();
            this.SecondaryFingerprintFactorValueEditControl = new Dratara.Presentation.WindowsForms.Common.FingerprintFactorValueEditControl();
            this.PrimaryFingerprintFactorValueEditControl = new Dratara.Presentation.WindowsForms.Common.FingerprintFactorValueEditControl();
            this.txtPinretypeValue = new DevExpress.XtraEditors.TextEdit();
            this.txtPinValue = new DevExpress.XtraEditors.TextEdit();
            this.txtCardHexValue = new DevExpress.XtraEditors.TextEdit();
            this.txtCardValue = new DevExpress.XtraEditors.TextEdit();
            this.checkMasterException = new DevExpress.XtraEditors.CheckEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtLastName = new DevExpress.XtraEditors.TextEdit();
            this.txtFirstName = new DevExpress.XtraEditors.TextEdit();
            this.customPictureEdit = new Dratara.Presentation.WindowsForms.Core.CustomPictureEditControl();
            this.txtPostalCode = new DevExpress.XtraEditors.TextEdit();
            this.txtPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtCity = new DevExpress.XtraEditors.TextEdit();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtUserExternalIdentifier = new DevExpress.XtraEditors.TextEdit();
            this.txtUserInformationReference = new DevExpress.XtraEditors.TextEdit();
            this.txtId = new DevExpress.XtraEditors.TextEdit();
            this.lueGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbMobileFactorType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupAll = new DevExpress.XtraLayout.LayoutControlGroup();
            this.authenticationGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup2 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.cardGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.cardValueItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.cardHexValueItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemCardFactorType = new DevExpress.XtraLayout.LayoutControlItem();
            this.pinGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.pinValueItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.pinRetypeItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.PrimaryFingerprintGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.SecondaryFingerprintGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupMobileFactor = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemMobileFactorType = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemMobileFactorValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupMobileFactorProperties = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemMobieFactorOwner = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMobileFactorMemo = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupMobileFactorPin = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemMobileFactorPinValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupAdditionalData = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemExternalIdentifier = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemInformationReference = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupPersonalData = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemPhoto = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFirstName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLastName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDepartment = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.credentialOptionsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemMasterException = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemValidFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemValidTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupAddressData = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCity = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPostalCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.LiteAccessUserPersonDetailsControllayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControl2item = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luePosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCardFactorType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobileFactorPin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobileFactorMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobileFactorOwner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobileFactorValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValidToTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValidTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValidTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValidFromTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValidFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValidFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPinretypeValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPinValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardHexValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMasterException.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserExternalIdentifier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserInformationReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMobileFactorType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.authenticationGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardValueItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardHexValueItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCardFactorType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pinGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pinValueItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pinRetypeItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrimaryFingerprintGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecondaryFingerprintGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMobileFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMobileFactorType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMobileFactorValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMobileFactorProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMobieFactorOwner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMobileFactorMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMobileFactorPin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMobileFactorPinValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdditionalData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemExternalIdentifier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemInformationReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPersonalData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFirstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLastName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDepartment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.credentialOptionsGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMasterException)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemValidFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemValidTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAddressData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPostalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LiteAccessUserPersonDetailsControllayoutControl1ConvertedLayout)).BeginInit();
            this.LiteAccessUserPersonDetailsControllayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.luePosition);
            this.layoutControl2.Controls.Add(this.lueDepartment);
            this.layoutControl2.Controls.Add(this.lueCardFactorType);
            this.layoutControl2.Controls.Add(this.txtMobileFactorPin);
            this.layoutControl2.Controls.Add(this.txtMobileFactorMemo);
            this.layoutControl2.Controls.Add(this.txtMobileFactorOwner);
            this.layoutControl2.Controls.Add(this.txtMobileFactorValue);
            this.layoutControl2.Controls.Add(this.edtValidToTime);
            this.layoutControl2.Controls.Add(this.edtValidTo);
            this.layoutControl2.Controls.Add(this.edtValidFromTime);
            this.layoutControl2.Controls.Add(this.edtValidFrom);
            this.layoutControl2.Controls.Add(this.SecondaryFingerprintFactorValueEditControl);
            this.layoutControl2.Controls.Add(this.PrimaryFingerprintFactorValueEditControl);
            this.layoutControl2.Controls.Add(this.txtPinretypeValue);
            this.layoutControl2.Controls.Add(this.txtPinValue);
            this.layoutControl2.Controls.Add(this.txtCardHexValue);
            this.layoutControl2.Controls.Add(this.txtCardValue);
            this.layoutControl2.Controls.Add(this.checkMasterException);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtLastName);
            this.layoutControl2.Controls.Add(this.txtFirstName);
            this.layoutControl2.Controls.Add(this.customPictureEdit);
            this.layoutControl2.Controls.Add(this.txtPostalCode);
            this.layoutControl2.Controls.Add(this.txtPhone);
            this.layoutControl2.Controls.Add(this.txtCity);
            this.layoutControl2.Controls.Add(this.txtEmail);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.txtAddress);
            this.layoutControl2.Controls.Add(this.txtUserExternalIdentifier);
            this.layoutControl2.Controls.Add(this.txtUserInformationReference);
            this.layoutControl2.Controls.Add(this.txtId);
            this.layoutControl2.Controls.Add(this.lueGroup);
            this.layoutControl2.Controls.Add(this.cmbMobileFactorType);
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(1316, 480);
            this.layoutControl2.TabIndex = 2;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // luePosition
            // 
            this.luePosition.Location = new System.Drawing.Point(98, 200);
            this.luePosition.Name = "luePosition";
            this.luePosition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.luePosition.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.luePosition.Properties.DisplayMember = "Name";
            this.luePosition.Properties.NullText = "";
            this.luePosition.Properties.ValueMember = "ID";
            this.luePosition.Size = new System.Drawing.Size(190, 20);
            this.luePosition.StyleController = this.layoutControl2;
            this.luePosition.TabIndex = 64;
            this.luePosition.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LuePositionButtonClick);
            // 
            // lueDepartment
            // 
            this.lueDepartment.Location = new System.Drawing.Point(98, 172);
            this.lueDepartment.Name = "lueDepartment";
            this.lueDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueDepartment.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lueDepartment.Properties.DisplayMember = "Name";
            this.lueDepartment.Properties.NullText = "";
            this.lueDepartment.Properties.ValueMember = "ID";
            this.lueDepartment.Size = new System.Drawing.Size(190, 20);
            this.lueDepartment.StyleController = this.layoutControl2;
            this.lueDepartment.TabIndex = 63;
            this.lueDepartment.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueDepartmentButtonClick);
            // 
            // lueCardFactorType
            // 
            this.lueCardFactorType.Location = new System.Drawing.Point(978, 62);
            this.lueCardFactorType.Name = "lueCardFactorType";
            this.lueCardFactorType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "")});
            this.lueCardFactorType.Properties.DisplayMember = "DisplayName";
            this.lueCardFactorType.Properties.ValueMember = "ID";
            this.lueCardFactorType.Size = new System.Drawing.Size(320, 20);
            this.lueCardFactorType.StyleController = this.layoutControl2;
            this.lueCardFactorType.TabIndex = 62;
            // 
            // txtMobileFactorPin
            // 
            this.txtMobileFactorPin.Location = new System.Drawing.Point(904, 237);
            this.txtMobileFactorPin.Name = "txtMobileFactorPin";
            this.txtMobileFactorPin.Properties.Mask.EditMask = "\\d{0,16}";
            this.txtMobileFactorPin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMobileFactorPin.Properties.MaxLength = 16;
            this.txtMobileFactorPin.Properties.UseSystemPasswordChar = true;
            this.txtMobileFactorPin.Size = new System.Drawing.Size(387, 20);
            this.txtMobileFactorPin.StyleController = this.layoutControl2;
            this.txtMobileFactorPin.TabIndex = 61;
            this.txtMobileFactorPin.Tag = "Pin";
            // 
            // txtMobileFactorMemo
            // 
            this.txtMobileFactorMemo.Location = new System.Drawing.Point(919, 174);
            this.txtMobileFactorMemo.Name = "txtMobileFactorMemo";
            this.txtMobileFactorMemo.Size = new System.Drawing.Size(372, 20);
            this.txtMobileFactorMemo.StyleController = this.layoutControl2;
            this.txtMobileFactorMemo.TabIndex = 59;
            this.txtMobileFactorMemo.Tag = "Memo";
            // 
            // txtMobileFactorOwner
            // 
            this.txtMobileFactorOwner.Location = new System.Drawing.Point(919, 146);
            this.txtMobileFactorOwner.Name = "txtMobileFactorOwner";
            this.txtMobileFactorOwner.Size = new System.Drawing.Size(372, 20);
            this.txtMobileFactorOwner.StyleController = this.layoutControl2;
            this.txtMobileFactorOwner.TabIndex = 58;
            this.txtMobileFactorOwner.Tag = "Owner";
            // 
            // txtMobileFactorValue
            // 
            this.txtMobileFactorValue.Location = new System.Drawing.Point(906, 90);
            this.txtMobileFactorValue.Name = "txtMobileFactorValue";
            this.txtMobileFactorValue.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.txtMobileFactorValue.Properties.MaxLength = 8;
            this.txtMobileFactorValue.Properties.UseSystemPasswordChar = true;
            this.txtMobileFactorValue.Size = new System.Drawing.Size(392, 20);
            this.txtMobileFactorValue.StyleController = this.layoutControl2;
            this.txtMobileFactorValue.TabIndex = 55;
            this.txtMobileFactorValue.Tag = "Value";
            // 
            // edtValidToTime
            // 
            this.edtValidToTime.EditValue = new System.DateTime(2011, 3, 28, 0, 0, 0, 0);
            this.edtValidToTime.Location = new System.Drawing.Point(791, 179);
            this.edtValidToTime.Name = "edtValidToTime";
            this.edtValidToTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtValidToTime.Properties.Mask.EditMask = "t";
            this.edtValidToTime.Size = new System.Drawing.Size(50, 20);
            this.edtValidToTime.StyleController = this.layoutControl2;
            this.edtValidToTime.TabIndex = 53;
            // 
            // edtValidTo
            // 
            this.edtValidTo.EditValue = null;
            this.edtValidTo.Location = new System.Drawing.Point(583, 179);
            this.edtValidTo.Name = "edtValidTo";
            this.edtValidTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtValidTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtValidTo.Properties.NullText = "[not limited]";
            this.edtValidTo.Size = new System.Drawing.Size(200, 20);
            this.edtValidTo.StyleController = this.layoutControl2;
            this.edtValidTo.TabIndex = 52;
            this.edtValidTo.Tag = "ActivationTime";
            // 
            // edtValidFromTime
            // 
            this.edtValidFromTime.EditValue = new System.DateTime(2011, 3, 28, 0, 0, 0, 0);
            this.edtValidFromTime.Location = new System.Drawing.Point(791, 151);
            this.edtValidFromTime.Name = "edtValidFromTime";
            this.edtValidFromTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtValidFromTime.Properties.Mask.EditMask = "t";
            this.edtValidFromTime.Size = new System.Drawing.Size(50, 20);
            this.edtValidFromTime.StyleController = this.layoutControl2;
            this.edtValidFromTime.TabIndex = 51;
            // 
            // edtValidFrom
            // 
            this.edtValidFrom.EditValue = null;
            this.edtValidFrom.Location = new System.Drawing.Point(583, 151);
            this.edtValidFrom.MinimumSize = new System.Drawing.Size(200, 0);
            this.edtValidFrom.Name = "edtValidFrom";
            this.edtValidFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtValidFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtValidFrom.Properties.NullText = "[not limited]";
            this.edtValidFrom.Size = new System.Drawing.Size(200, 20);
            this.edtValidFrom.StyleController = this.layoutControl2;
            this.edtValidFrom.TabIndex = 50;
            this.edtValidFrom.Tag = "ValidFrom";
            // 
            // SecondaryFingerprintFactorValueEditControl
            // 
            this.SecondaryFingerprintFactorValueEditControl.Caption = null;
            this.SecondaryFingerprintFactorValueEditControl.EventsHandler = null;
            this.SecondaryFingerprintFactorValueEditControl.FingerprintNotReadYetStatusText = null;
            this.SecondaryFingerprintFactorValueEditControl.FingerprintReadProperlyStatusText = null;
            this.SecondaryFingerprintFactorValueEditControl.Identifier = null;
            this.SecondaryFingerprintFactorValueEditControl.Image = null;
            this.SecondaryFingerprintFactorValueEditControl.Index = 7;
            this.SecondaryFingerprintFactorValueEditControl.Location = new System.Drawing.Point(868, 60);
            this.SecondaryFingerprintFactorValueEditControl.Margin = new System.Windows.Forms.Padding(0);
            this.SecondaryFingerprintFactorValueEditControl.Name = "SecondaryFingerprintFactorValueEditControl";
            this.SecondaryFingerprintFactorValueEditControl.ParentHeight = 404;
            this.SecondaryFingerprintFactorValueEditControl.ParentWidth = 432;
            this.SecondaryFingerprintFactorValueEditControl.Size = new System.Drawing.Size(432, 404);
            this.SecondaryFingerprintFactorValueEditControl.SvgImage = null;
            this.SecondaryFingerprintFactorValueEditControl.TabIndex = 49;
            this.SecondaryFingerprintFactorValueEditControl.Value = "";
            // 
            // PrimaryFingerprintFactorValueEditControl
            // 
            this.PrimaryFingerprintFactorValueEditControl.Caption = null;
            this.PrimaryFingerprintFactorValueEditControl.EventsHandler = null;
            this.PrimaryFingerprintFactorValueEditControl.FingerprintNotReadYetStatusText = null;
            this.PrimaryFingerprintFactorValueEditControl.FingerprintReadProperlyStatusText = null;
            this.PrimaryFingerprintFactorValueEditControl.Identifier = null;
            this.PrimaryFingerprintFactorValueEditControl.Image = null;
            this.PrimaryFingerprintFactorValueEditControl.Index = 7;
            this.PrimaryFingerprintFactorValueEditControl.Location = new System.Drawing.Point(868, 60);
            this.PrimaryFingerprintFactorValueEditControl.Margin = new System.Windows.Forms.Padding(0);
            this.PrimaryFingerprintFactorValueEditControl.MinimumSize = new System.Drawing.Size(380, 0);
            this.PrimaryFingerprintFactorValueEditControl.Name = "PrimaryFingerprintFactorValueEditControl";
            this.PrimaryFingerprintFactorValueEditControl.ParentHeight = 404;
            this.PrimaryFingerprintFactorValueEditControl.ParentWidth = 432;
            this.PrimaryFingerprintFactorValueEditControl.Size = new System.Drawing.Size(432, 404);
            this.PrimaryFingerprintFactorValueEditControl.SvgImage = null;
            this.PrimaryFingerprintFactorValueEditControl.TabIndex = 48;
            this.PrimaryFingerprintFactorValueEditControl.Value = "";
            // 
            // txtPinretypeValue
            // 
            this.txtPinretypeValue.Location = new System.Drawing.Point(929, 90);
            this.txtPinretypeValue.Name = "txtPinretypeValue";
            this.txtPinretypeValue.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            this.txtPinretypeValue.Properties.Mask.EditMask = "\\d{1,8}";
            this.txtPinretypeValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPinretypeValue.Properties.PasswordChar = '*';
            this.txtPinretypeValue.Size = new System.Drawing.Size(369, 20);
            this.txtPinretypeValue.StyleController = this.layoutControl2;
            this.txtPinretypeValue.TabIndex = 45;
            this.txtPinretypeValue.Tag = "PinRetypeValue";
            // 
            // txtPinValue
            // 
            this.txtPinValue.Location = new System.Drawing.Point(929, 62);
            this.txtPinValue.Name = "txtPinValue";
            this.txtPinValue.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            this.txtPinValue.Properties.Mask.EditMask = "\\d{1,8}";
            this.txtPinValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPinValue.Properties.MaxLength = 8;
            this.txtPinValue.Properties.PasswordChar = '*';
            this.txtPinValue.Size = new System.Drawing.Size(369, 20);
            this.txtPinValue.StyleController = this.layoutControl2;
            this.txtPinValue.TabIndex = 44;
            this.txtPinValue.Tag = "PinValue";
            // 
            // txtCardHexValue
            // 
            this.txtCardHexValue.Enabled = false;
            this.txtCardHexValue.Location = new System.Drawing.Point(978, 118);
            this.txtCardHexValue.Name = "txtCardHexValue";
            this.txtCardHexValue.Properties.ReadOnly = true;
            this.txtCardHexValue.Size = new System.Drawing.Size(320, 20);
            this.txtCardHexValue.StyleController = this.layoutControl2;
            this.txtCardHexValue.TabIndex = 43;
            // 
            // txtCardValue
            // 
            this.txtCardValue.Location = new System.Drawing.Point(978, 90);
            this.txtCardValue.MinimumSize = new System.Drawing.Size(200, 0);
            this.txtCardValue.Name = "txtCardValue";
            this.txtCardValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCardValue.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.txtCardValue.Properties.Mask.EditMask = "\\d{1,13}";
            this.txtCardValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCardValue.Properties.MaxLength = 13;
            this.txtCardValue.Size = new System.Drawing.Size(320, 20);
            this.txtCardValue.StyleController = this.layoutControl2;
            this.txtCardValue.TabIndex = 42;
            this.txtCardValue.TextChanged += new System.EventHandler(this.TxtCardValueTextChanged);
            // 
            // checkMasterException
            // 
            this.checkMasterException.AutoSizeInLayoutControl = true;
            this.checkMasterException.Location = new System.Drawing.Point(583, 123);
            this.checkMasterException.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.checkMasterException.Name = "checkMasterException";
            this.checkMasterException.Properties.Caption = "";
            this.checkMasterException.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkMasterException.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkMasterException.Size = new System.Drawing.Size(20, 20);
            this.checkMasterException.StyleController = this.layoutControl2;
            this.checkMasterException.TabIndex = 38;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(98, 60);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(190, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 15;
            this.txtName.Tag = "Name";
            // 
            // txtLastName
            // 
            this.txtLastName.Location = new System.Drawing.Point(98, 116);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(190, 20);
            this.txtLastName.StyleController = this.layoutControl2;
            this.txtLastName.TabIndex = 6;
            this.txtLastName.Tag = "LastName";
            // 
            // txtFirstName
            // 
            this.txtFirstName.Location = new System.Drawing.Point(98, 88);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(190, 20);
            this.txtFirstName.StyleController = this.layoutControl2;
            this.txtFirstName.TabIndex = 5;
            this.txtFirstName.Tag = "FirstName";
            // 
            // customPictureEdit
            // 
            this.customPictureEdit.Location = new System.Drawing.Point(296, 32);
            this.customPictureEdit.Name = "customPictureEdit";
            this.customPictureEdit.Size = new System.Drawing.Size(175, 173);
            this.customPictureEdit.TabIndex = 4;
            // 
            // txtPostalCode
            // 
            this.txtPostalCode.Location = new System.Drawing.Point(314, 287);
            this.txtPostalCode.Name = "txtPostalCode";
            this.txtPostalCode.Size = new System.Drawing.Size(157, 20);
            this.txtPostalCode.StyleController = this.layoutControl2;
            this.txtPostalCode.TabIndex = 11;
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(314, 343);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Properties.ContextImageOptions.Alignment = DevExpress.XtraEditors.ContextImageAlignment.Far;
            this.txtPhone.Properties.ContextImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("txtPhone.Properties.ContextImageOptions.SvgImage")));
            this.txtPhone.Properties.ContextImageOptions.SvgImageSize = new System.Drawing.Size(14, 14);
            this.txtPhone.Size = new System.Drawing.Size(157, 20);
            this.txtPhone.StyleController = this.layoutControl2;
            this.txtPhone.TabIndex = 8;
            this.txtPhone.Tag = "Phone";
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(80, 287);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(157, 20);
            this.txtCity.StyleController = this.layoutControl2;
            this.txtCity.TabIndex = 10;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(80, 343);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.ContextImageOptions.Alignment = DevExpress.XtraEditors.ContextImageAlignment.Far;
            this.txtEmail.Properties.ContextImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("txtEmail.Properties.ContextImageOptions.SvgImage")));
            this.txtEmail.Properties.ContextImageOptions.SvgImageSize = new System.Drawing.Size(14, 14);
            this.txtEmail.Size = new System.Drawing.Size(157, 20);
            this.txtEmail.StyleController = this.layoutControl2;
            this.txtEmail.TabIndex = 7;
            this.txtEmail.Tag = "Email";
            // 
            // txtDescription
            // 
            this.txtDescription.EditValue = "";
            this.txtDescription.Location = new System.Drawing.Point(98, 228);
            this.txtDescription.MaximumSize = new System.Drawing.Size(0, 45);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(190, 16);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 14;
            this.txtDescription.Tag = "Description";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(80, 315);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.ContextImageOptions.Alignment = DevExpress.XtraEditors.ContextImageAlignment.Far;
            this.txtAddress.Size = new System.Drawing.Size(391, 20);
            this.txtAddress.StyleController = this.layoutControl2;
            this.txtAddress.TabIndex = 9;
            // 
            // txtUserExternalIdentifier
            // 
            this.txtUserExternalIdentifier.Location = new System.Drawing.Point(613, 32);
            this.txtUserExternalIdentifier.Name = "txtUserExternalIdentifier";
            this.txtUserExternalIdentifier.Size = new System.Drawing.Size(228, 20);
            this.txtUserExternalIdentifier.StyleController = this.layoutControl2;
            this.txtUserExternalIdentifier.TabIndex = 12;
            this.txtUserExternalIdentifier.Tag = "UserExternalIdentifier";
            // 
            // txtUserInformationReference
            // 
            this.txtUserInformationReference.Location = new System.Drawing.Point(613, 60);
            this.txtUserInformationReference.Name = "txtUserInformationReference";
            this.txtUserInformationReference.Size = new System.Drawing.Size(228, 20);
            this.txtUserInformationReference.StyleController = this.layoutControl2;
            this.txtUserInformationReference.TabIndex = 13;
            this.txtUserInformationReference.Tag = "UserInformationReference";
            // 
            // txtId
            // 
            this.txtId.Location = new System.Drawing.Point(98, 32);
            this.txtId.MinimumSize = new System.Drawing.Size(190, 0);
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(190, 20);
            this.txtId.StyleController = this.layoutControl2;
            this.txtId.TabIndex = 15;
            this.txtId.Tag = "Id";
            // 
            // lueGroup
            // 
            this.lueGroup.Location = new System.Drawing.Point(98, 144);
            this.lueGroup.Name = "lueGroup";
            this.lueGroup.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lueGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Clear", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lueGroup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueGroup.Properties.DisplayMember = "Name";
            this.lueGroup.Properties.NullText = "(none)";
            this.lueGroup.Properties.ValueMember = "ID";
            this.lueGroup.Size = new System.Drawing.Size(190, 20);
            this.lueGroup.StyleController = this.layoutControl2;
            this.lueGroup.TabIndex = 18;
            this.lueGroup.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueGroupButtonClick);
            // 
            // cmbMobileFactorType
            // 
            this.cmbMobileFactorType.Location = new System.Drawing.Point(906, 62);
            this.cmbMobileFactorType.Name = "cmbMobileFactorType";
            this.cmbMobileFactorType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMobileFactorType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", ""),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Type", "", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cmbMobileFactorType.Properties.DisplayMember = "Name";
            this.cmbMobileFactorType.Properties.NullText = "";
            this.cmbMobileFactorType.Properties.PopupSizeable = false;
            this.cmbMobileFactorType.Properties.ValueMember = "Type";
            this.cmbMobileFactorType.Size = new System.Drawing.Size(392, 20);
            this.cmbMobileFactorType.StyleController = this.layoutControl2;
            this.cmbMobileFactorType.TabIndex = 54;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupAll});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 10;
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1316, 480);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupAll
            // 
            this.groupAll.CustomizationFormText = "General";
            this.groupAll.GroupBordersVisible = false;
            this.groupAll.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.authenticationGroup,
            this.layoutControlGroup2});
            this.groupAll.Location = new System.Drawing.Point(0, 0);
            this.groupAll.Name = "groupAll";
            this.groupAll.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupAll.OptionsItemText.TextToControlDistance = 10;
            this.groupAll.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupAll.Size = new System.Drawing.Size(1316, 480);
            this.groupAll.TextVisible = false;
            // 
            // authenticationGroup
            // 
            this.authenticationGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup2});
            this.authenticationGroup.Location = new System.Drawing.Point(852, 0);
            this.authenticationGroup.Name = "authenticationGroup";
            this.authenticationGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.authenticationGroup.Size = new System.Drawing.Size(464, 480);
            this.authenticationGroup.Text = "Authentication Factors";
            // 
            // tabbedControlGroup2
            // 
            this.tabbedControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup2.Name = "tabbedControlGroup2";
            this.tabbedControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.tabbedControlGroup2.SelectedTabPage = this.cardGroup;
            this.tabbedControlGroup2.Size = new System.Drawing.Size(450, 445);
            this.tabbedControlGroup2.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.cardGroup,
            this.pinGroup,
            this.PrimaryFingerprintGroup,
            this.SecondaryFingerprintGroup,
            this.groupMobileFactor});
            this.tabbedControlGroup2.Text = "fingerprint";
            // 
            // cardGroup
            // 
            this.cardGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.cardValueItem,
            this.cardHexValueItem,
            this.emptySpaceItem2,
            this.itemCardFactorType});
            this.cardGroup.Location = new System.Drawing.Point(0, 0);
            this.cardGroup.Name = "cardGroup";
            this.cardGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.cardGroup.Size = new System.Drawing.Size(436, 408);
            this.cardGroup.Text = "Card";
            // 
            // cardValueItem
            // 
            this.cardValueItem.Control = this.txtCardValue;
            this.cardValueItem.Location = new System.Drawing.Point(0, 28);
            this.cardValueItem.Name = "cardValueItem";
            this.cardValueItem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.cardValueItem.Size = new System.Drawing.Size(436, 28);
            this.cardValueItem.Text = "value";
            this.cardValueItem.TextSize = new System.Drawing.Size(98, 13);
            // 
            // cardHexValueItem
            // 
            this.cardHexValueItem.Control = this.txtCardHexValue;
            this.cardHexValueItem.Location = new System.Drawing.Point(0, 56);
            this.cardHexValueItem.Name = "cardHexValueItem";
            this.cardHexValueItem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.cardHexValueItem.Size = new System.Drawing.Size(436, 28);
            this.cardHexValueItem.Text = "hex value";
            this.cardHexValueItem.TextSize = new System.Drawing.Size(98, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 84);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(436, 324);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemCardFactorType
            // 
            this.itemCardFactorType.Control = this.lueCardFactorType;
            this.itemCardFactorType.Location = new System.Drawing.Point(0, 0);
            this.itemCardFactorType.Name = "itemCardFactorType";
            this.itemCardFactorType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCardFactorType.Size = new System.Drawing.Size(436, 28);
            this.itemCardFactorType.TextSize = new System.Drawing.Size(98, 13);
            // 
            // pinGroup
            // 
            this.pinGroup.CustomizationFormText = "groupPIN";
            this.pinGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.pinValueItem,
            this.pinRetypeItem});
            this.pinGroup.Location = new System.Drawing.Point(0, 0);
            this.pinGroup.Name = "pinGroup";
            this.pinGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.pinGroup.Size = new System.Drawing.Size(436, 408);
            this.pinGroup.Text = "PIN";
            // 
            // pinValueItem
            // 
            this.pinValueItem.Control = this.txtPinValue;
            this.pinValueItem.Location = new System.Drawing.Point(0, 0);
            this.pinValueItem.Name = "pinValueItem";
            this.pinValueItem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.pinValueItem.Size = new System.Drawing.Size(436, 28);
            this.pinValueItem.Text = "Pin";
            this.pinValueItem.TextSize = new System.Drawing.Size(49, 13);
            // 
            // pinRetypeItem
            // 
            this.pinRetypeItem.Control = this.txtPinretypeValue;
            this.pinRetypeItem.Location = new System.Drawing.Point(0, 28);
            this.pinRetypeItem.Name = "pinRetypeItem";
            this.pinRetypeItem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.pinRetypeItem.Size = new System.Drawing.Size(436, 380);
            this.pinRetypeItem.Text = "Pin retype";
            this.pinRetypeItem.TextSize = new System.Drawing.Size(49, 13);
            // 
            // PrimaryFingerprintGroup
            // 
            this.PrimaryFingerprintGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.PrimaryFingerprintGroup.Location = new System.Drawing.Point(0, 0);
            this.PrimaryFingerprintGroup.Name = "PrimaryFingerprintGroup";
            this.PrimaryFingerprintGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.PrimaryFingerprintGroup.Size = new System.Drawing.Size(436, 408);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.PrimaryFingerprintFactorValueEditControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(5, 5);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(436, 408);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // SecondaryFingerprintGroup
            // 
            this.SecondaryFingerprintGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.SecondaryFingerprintGroup.Location = new System.Drawing.Point(0, 0);
            this.SecondaryFingerprintGroup.Name = "SecondaryFingerprintGroup";
            this.SecondaryFingerprintGroup.Size = new System.Drawing.Size(436, 408);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.SecondaryFingerprintFactorValueEditControl;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(436, 408);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // groupMobileFactor
            // 
            this.groupMobileFactor.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemMobileFactorType,
            this.emptySpaceItem1,
            this.itemMobileFactorValue,
            this.groupMobileFactorProperties,
            this.groupMobileFactorPin});
            this.groupMobileFactor.Location = new System.Drawing.Point(0, 0);
            this.groupMobileFactor.Name = "groupMobileFactor";
            this.groupMobileFactor.Size = new System.Drawing.Size(436, 408);
            this.groupMobileFactor.Text = "Mobile Factor";
            // 
            // itemMobileFactorType
            // 
            this.itemMobileFactorType.Control = this.cmbMobileFactorType;
            this.itemMobileFactorType.Location = new System.Drawing.Point(0, 0);
            this.itemMobileFactorType.Name = "itemMobileFactorType";
            this.itemMobileFactorType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMobileFactorType.Size = new System.Drawing.Size(436, 28);
            this.itemMobileFactorType.Text = "Type";
            this.itemMobileFactorType.TextSize = new System.Drawing.Size(26, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 210);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(436, 198);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemMobileFactorValue
            // 
            this.itemMobileFactorValue.Control = this.txtMobileFactorValue;
            this.itemMobileFactorValue.Location = new System.Drawing.Point(0, 28);
            this.itemMobileFactorValue.Name = "itemMobileFactorValue";
            this.itemMobileFactorValue.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMobileFactorValue.Size = new System.Drawing.Size(436, 28);
            this.itemMobileFactorValue.Text = "Value";
            this.itemMobileFactorValue.TextSize = new System.Drawing.Size(26, 13);
            // 
            // groupMobileFactorProperties
            // 
            this.groupMobileFactorProperties.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemMobieFactorOwner,
            this.itemMobileFactorMemo});
            this.groupMobileFactorProperties.Location = new System.Drawing.Point(0, 56);
            this.groupMobileFactorProperties.Name = "groupMobileFactorProperties";
            this.groupMobileFactorProperties.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupMobileFactorProperties.Size = new System.Drawing.Size(436, 91);
            this.groupMobileFactorProperties.Text = "Mobile Factor Properties";
            // 
            // itemMobieFactorOwner
            // 
            this.itemMobieFactorOwner.Control = this.txtMobileFactorOwner;
            this.itemMobieFactorOwner.Location = new System.Drawing.Point(0, 0);
            this.itemMobieFactorOwner.Name = "itemMobieFactorOwner";
            this.itemMobieFactorOwner.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMobieFactorOwner.Size = new System.Drawing.Size(422, 28);
            this.itemMobieFactorOwner.Text = "Owner";
            this.itemMobieFactorOwner.TextSize = new System.Drawing.Size(32, 13);
            // 
            // itemMobileFactorMemo
            // 
            this.itemMobileFactorMemo.Control = this.txtMobileFactorMemo;
            this.itemMobileFactorMemo.Location = new System.Drawing.Point(0, 28);
            this.itemMobileFactorMemo.Name = "itemMobileFactorMemo";
            this.itemMobileFactorMemo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMobileFactorMemo.Size = new System.Drawing.Size(422, 28);
            this.itemMobileFactorMemo.Text = "Memo";
            this.itemMobileFactorMemo.TextSize = new System.Drawing.Size(32, 13);
            // 
            // groupMobileFactorPin
            // 
            this.groupMobileFactorPin.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemMobileFactorPinValue});
            this.groupMobileFactorPin.Location = new System.Drawing.Point(0, 147);
            this.groupMobileFactorPin.Name = "groupMobileFactorPin";
            this.groupMobileFactorPin.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupMobileFactorPin.Size = new System.Drawing.Size(436, 63);
            this.groupMobileFactorPin.Text = "Mobile Factor PIN";
            // 
            // itemMobileFactorPinValue
            // 
            this.itemMobileFactorPinValue.Control = this.txtMobileFactorPin;
            this.itemMobileFactorPinValue.Location = new System.Drawing.Point(0, 0);
            this.itemMobileFactorPinValue.Name = "itemMobileFactorPinValue";
            this.itemMobileFactorPinValue.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMobileFactorPinValue.Size = new System.Drawing.Size(422, 28);
            this.itemMobileFactorPinValue.Text = "PIN";
            this.itemMobileFactorPinValue.TextSize = new System.Drawing.Size(17, 13);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.GroupStyle = DevExpress.Utils.GroupStyle.Inherited;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupAdditionalData,
            this.groupPersonalData,
            this.credentialOptionsGroup,
            this.groupAddressData});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(852, 480);
            // 
            // groupAdditionalData
            // 
            this.groupAdditionalData.CustomizationFormText = "groupSystemData";
            this.groupAdditionalData.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemExternalIdentifier,
            this.itemInformationReference});
            this.groupAdditionalData.Location = new System.Drawing.Point(482, 0);
            this.groupAdditionalData.Name = "groupAdditionalData";
            this.groupAdditionalData.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupAdditionalData.Size = new System.Drawing.Size(370, 91);
            this.groupAdditionalData.Text = "System Data";
            // 
            // itemExternalIdentifier
            // 
            this.itemExternalIdentifier.Control = this.txtUserExternalIdentifier;
            this.itemExternalIdentifier.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemExternalIdentifier.CustomizationFormText = "External identifier:";
            this.itemExternalIdentifier.Location = new System.Drawing.Point(0, 0);
            this.itemExternalIdentifier.Name = "itemExternalIdentifier";
            this.itemExternalIdentifier.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemExternalIdentifier.Size = new System.Drawing.Size(356, 28);
            this.itemExternalIdentifier.Text = "External identifier:";
            this.itemExternalIdentifier.TextSize = new System.Drawing.Size(110, 13);
            // 
            // itemInformationReference
            // 
            this.itemInformationReference.Control = this.txtUserInformationReference;
            this.itemInformationReference.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemInformationReference.CustomizationFormText = "Information reference:";
            this.itemInformationReference.Location = new System.Drawing.Point(0, 28);
            this.itemInformationReference.Name = "itemInformationReference";
            this.itemInformationReference.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemInformationReference.Size = new System.Drawing.Size(356, 28);
            this.itemInformationReference.Text = "Information reference:";
            this.itemInformationReference.TextSize = new System.Drawing.Size(110, 13);
            // 
            // groupPersonalData
            // 
            this.groupPersonalData.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemPhoto,
            this.itemID,
            this.itemName,
            this.itemFirstName,
            this.itemLastName,
            this.itemGroup,
            this.itemDescription,
            this.itemDepartment,
            this.itemPosition});
            this.groupPersonalData.Location = new System.Drawing.Point(0, 0);
            this.groupPersonalData.Name = "groupPersonalData";
            this.groupPersonalData.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupPersonalData.Size = new System.Drawing.Size(482, 255);
            this.groupPersonalData.Text = "Personal Data";
            // 
            // itemPhoto
            // 
            this.itemPhoto.Control = this.customPictureEdit;
            this.itemPhoto.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemPhoto.CustomizationFormText = "layoutControlItem1";
            this.itemPhoto.Location = new System.Drawing.Point(285, 0);
            this.itemPhoto.MaxSize = new System.Drawing.Size(183, 181);
            this.itemPhoto.MinSize = new System.Drawing.Size(183, 181);
            this.itemPhoto.Name = "itemPhoto";
            this.itemPhoto.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPhoto.Size = new System.Drawing.Size(183, 220);
            this.itemPhoto.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemPhoto.TextSize = new System.Drawing.Size(0, 0);
            this.itemPhoto.TextVisible = false;
            // 
            // itemID
            // 
            this.itemID.Control = this.txtId;
            this.itemID.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemID.CustomizationFormText = "Name:";
            this.itemID.Location = new System.Drawing.Point(0, 0);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(285, 28);
            this.itemID.Text = "ID:";
            this.itemID.TextSize = new System.Drawing.Size(77, 13);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemName.CustomizationFormText = "Name:";
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(285, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(77, 13);
            // 
            // itemFirstName
            // 
            this.itemFirstName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemFirstName.AppearanceItemCaption.Options.UseFont = true;
            this.itemFirstName.Control = this.txtFirstName;
            this.itemFirstName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemFirstName.CustomizationFormText = "First name:";
            this.itemFirstName.Location = new System.Drawing.Point(0, 56);
            this.itemFirstName.Name = "itemFirstName";
            this.itemFirstName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFirstName.Size = new System.Drawing.Size(285, 28);
            this.itemFirstName.Text = "First name:";
            this.itemFirstName.TextSize = new System.Drawing.Size(77, 13);
            // 
            // itemLastName
            // 
            this.itemLastName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemLastName.AppearanceItemCaption.Options.UseFont = true;
            this.itemLastName.Control = this.txtLastName;
            this.itemLastName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemLastName.CustomizationFormText = "Last name:";
            this.itemLastName.Location = new System.Drawing.Point(0, 84);
            this.itemLastName.Name = "itemLastName";
            this.itemLastName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLastName.Size = new System.Drawing.Size(285, 28);
            this.itemLastName.Text = "Last name:";
            this.itemLastName.TextSize = new System.Drawing.Size(77, 13);
            // 
            // itemGroup
            // 
            this.itemGroup.Control = this.lueGroup;
            this.itemGroup.CustomizationFormText = "Group:";
            this.itemGroup.Location = new System.Drawing.Point(0, 112);
            this.itemGroup.Name = "itemGroup";
            this.itemGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemGroup.Size = new System.Drawing.Size(285, 28);
            this.itemGroup.Text = "Group:";
            this.itemGroup.TextSize = new System.Drawing.Size(77, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "layoutControlItem15";
            this.itemDescription.Location = new System.Drawing.Point(0, 196);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(285, 24);
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(77, 13);
            // 
            // itemDepartment
            // 
            this.itemDepartment.Control = this.lueDepartment;
            this.itemDepartment.Location = new System.Drawing.Point(0, 140);
            this.itemDepartment.Name = "itemDepartment";
            this.itemDepartment.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDepartment.Size = new System.Drawing.Size(285, 28);
            this.itemDepartment.TextSize = new System.Drawing.Size(77, 13);
            // 
            // itemPosition
            // 
            this.itemPosition.Control = this.luePosition;
            this.itemPosition.Location = new System.Drawing.Point(0, 168);
            this.itemPosition.Name = "itemPosition";
            this.itemPosition.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPosition.Size = new System.Drawing.Size(285, 28);
            this.itemPosition.TextSize = new System.Drawing.Size(77, 13);
            // 
            // credentialOptionsGroup
            // 
            this.credentialOptionsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemMasterException,
            this.itemValidFrom,
            this.itemValidTo,
            this.layoutControlItem6,
            this.layoutControlItem4});
            this.credentialOptionsGroup.Location = new System.Drawing.Point(482, 91);
            this.credentialOptionsGroup.Name = "credentialOptionsGroup";
            this.credentialOptionsGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.credentialOptionsGroup.Size = new System.Drawing.Size(370, 389);
            this.credentialOptionsGroup.Text = "Credential Options";
            // 
            // itemMasterException
            // 
            this.itemMasterException.Control = this.checkMasterException;
            this.itemMasterException.Location = new System.Drawing.Point(0, 0);
            this.itemMasterException.Name = "itemMasterException";
            this.itemMasterException.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMasterException.Size = new System.Drawing.Size(356, 28);
            this.itemMasterException.Text = "MasterException";
            this.itemMasterException.TextSize = new System.Drawing.Size(80, 13);
            // 
            // itemValidFrom
            // 
            this.itemValidFrom.Control = this.edtValidFrom;
            this.itemValidFrom.Location = new System.Drawing.Point(0, 28);
            this.itemValidFrom.Name = "itemValidFrom";
            this.itemValidFrom.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemValidFrom.Size = new System.Drawing.Size(298, 28);
            this.itemValidFrom.TextSize = new System.Drawing.Size(80, 13);
            // 
            // itemValidTo
            // 
            this.itemValidTo.Control = this.edtValidTo;
            this.itemValidTo.Location = new System.Drawing.Point(0, 56);
            this.itemValidTo.Name = "itemValidTo";
            this.itemValidTo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemValidTo.Size = new System.Drawing.Size(298, 298);
            this.itemValidTo.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.edtValidToTime;
            this.layoutControlItem6.Location = new System.Drawing.Point(298, 56);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem6.Size = new System.Drawing.Size(58, 298);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.edtValidFromTime;
            this.layoutControlItem4.Location = new System.Drawing.Point(298, 28);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem4.Size = new System.Drawing.Size(58, 28);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // groupAddressData
            // 
            this.groupAddressData.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemEmail,
            this.itemAddress,
            this.itemCity,
            this.itemPostalCode,
            this.itemPhone});
            this.groupAddressData.Location = new System.Drawing.Point(0, 255);
            this.groupAddressData.Name = "groupAddressData";
            this.groupAddressData.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupAddressData.Size = new System.Drawing.Size(482, 225);
            this.groupAddressData.Text = "Address Data";
            // 
            // itemEmail
            // 
            this.itemEmail.Control = this.txtEmail;
            this.itemEmail.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemEmail.CustomizationFormText = "E-mail:";
            this.itemEmail.Location = new System.Drawing.Point(0, 56);
            this.itemEmail.Name = "itemEmail";
            this.itemEmail.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEmail.Size = new System.Drawing.Size(234, 134);
            this.itemEmail.Text = "E-mail:";
            this.itemEmail.TextSize = new System.Drawing.Size(59, 13);
            // 
            // itemAddress
            // 
            this.itemAddress.Control = this.txtAddress;
            this.itemAddress.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemAddress.CustomizationFormText = "Address:";
            this.itemAddress.Location = new System.Drawing.Point(0, 28);
            this.itemAddress.Name = "itemAddress";
            this.itemAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAddress.Size = new System.Drawing.Size(468, 28);
            this.itemAddress.Text = "Address:";
            this.itemAddress.TextSize = new System.Drawing.Size(59, 13);
            // 
            // itemCity
            // 
            this.itemCity.Control = this.txtCity;
            this.itemCity.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemCity.CustomizationFormText = "City:";
            this.itemCity.Location = new System.Drawing.Point(0, 0);
            this.itemCity.Name = "itemCity";
            this.itemCity.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCity.Size = new System.Drawing.Size(234, 28);
            this.itemCity.Text = "City:";
            this.itemCity.TextSize = new System.Drawing.Size(59, 13);
            // 
            // itemPostalCode
            // 
            this.itemPostalCode.Control = this.txtPostalCode;
            this.itemPostalCode.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemPostalCode.CustomizationFormText = "Postal code:";
            this.itemPostalCode.Location = new System.Drawing.Point(234, 0);
            this.itemPostalCode.Name = "itemPostalCode";
            this.itemPostalCode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPostalCode.Size = new System.Drawing.Size(234, 28);
            this.itemPostalCode.Text = "Postal code:";
            this.itemPostalCode.TextSize = new System.Drawing.Size(59, 13);
            // 
            // itemPhone
            // 
            this.itemPhone.Control = this.txtPhone;
            this.itemPhone.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemPhone.CustomizationFormText = "Phone:";
            this.itemPhone.Location = new System.Drawing.Point(234, 56);
            this.itemPhone.Name = "itemPhone";
            this.itemPhone.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPhone.Size = new System.Drawing.Size(234, 134);
            this.itemPhone.Text = "Phone:";
            this.itemPhone.TextSize = new System.Drawing.Size(59, 13);
            // 
            // LiteAccessUserPersonDetailsControllayoutControl1ConvertedLayout
            // 
            this.LiteAccessUserPersonDetailsControllayoutControl1ConvertedLayout.Controls.Add(this.layoutControl2);
            this.LiteAccessUserPersonDetailsControllayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LiteAccessUserPersonDetailsControllayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.LiteAccessUserPersonDetailsControllayoutControl1ConvertedLayout.Name = "LiteAccessUserPersonDetailsControllayoutControl1ConvertedLayout";
            this.LiteAccessUserPersonDetailsControllayoutControl1ConvertedLayout.Root = this.layoutControlGroup3;
            this.LiteAccessUserPersonDetailsControllayoutControl1ConvertedLayout.Size = new System.Drawing.Size(1316, 480);
            this.LiteAccessUserPersonDetailsControllayoutControl1ConvertedLayout.TabIndex = 3;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControl2item});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(1316, 480);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControl2item
            // 
            this.layoutControl2item.Control = this.layoutControl2;
            this.layoutControl2item.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2item.Name = "layoutControl2item";
            this.layoutControl2item.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControl2item.Size = new System.Drawing.Size(1316, 480);
            this.layoutControl2item.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControl2item.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 50);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(482, 28);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 179);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(482, 69);
            // 
            // LiteAccessUserPersonDetailsControlHorizontal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LiteAccessUserPersonDetailsControllayoutControl1ConvertedLayout);
            this.Name = "LiteAccessUserPersonDetailsControlHorizontal";
            this.Size = new System.Drawing.Size(1316, 480);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.luePosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCardFactorType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobileFactorPin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobileFactorMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobileFactorOwner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobileFactorValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValidToTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValidTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValidTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValidFromTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValidFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValidFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPinretypeValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPinValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardHexValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMasterException.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostalCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserExternalIdentifier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserInformationReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMobileFactorType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.authenticationGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardValueItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardHexValueItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCardFactorType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pinGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pinValueItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pinRetypeItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrimaryFingerprintGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecondaryFingerprintGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMobileFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMobileFactorType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMobileFactorValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMobileFactorProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMobieFactorOwner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMobileFactorMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMobileFactorPin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMobileFactorPinValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdditionalData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemExternalIdentifier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemInformationReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPersonalData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFirstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLastName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDepartment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.credentialOptionsGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMasterException)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemValidFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemValidTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAddressData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPostalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LiteAccessUserPersonDetailsControllayoutControl1ConvertedLayout)).EndInit();
            this.LiteAccessUserPersonDetailsControllayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
