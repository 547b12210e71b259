/*
 * Moves access point logging options between domain AccessPointLoggingOptions objects and
 * per-section groups of check boxes and lookup editors. It also pushes shared caption and
 * null-text strings into five option sections: short card read, extended card read, double use of
 * credential, card inserted and card removed. The card-inserted and card-removed properties read
 * their section's controls into a new options object through a factory call, and write an object,
 * or null, back onto those same controls. Helper methods check or enable a section's five
 * authorization-related boxes as a block. CheckedChanged handlers for the object, point and
 * parameter rights boxes consult _isDetailsViewMode, the section's action type combo and
 * _isEditMode before forcing the general rights box on.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    #region << Using >>

    using DevExpress.XtraEditors;
    using Dratara.Infrastructure.Utils.Helpers;
    using Dratara.Racs.Domain.MainModule.Entities.Enums;
    using System;

    #endregion

    public partial class AccessPointLoggingOptionsControl : XtraUserControl
    {
        #region << Methods >>

        #region Show & enable options

        /// <summary>
        /// Toggles only the Enabled state of the double-use section's five authorization boxes;
        /// their Checked values stay as they are.
        /// </summary>
        private void EnableDoubleUseOfCredentialOption(bool enable)
        {
            checkEditDoubleUseOfCredentialRaiseEvents.Enabled = enable;
            checkEditDoubleUseOfCredentialCheckRights.Enabled = enable;
            checkEditDoubleUseOfCredentialCheckObjectRights.Enabled = enable;
            checkEditDoubleUseOfCredentialCheckPointRights.Enabled = enable;
            checkEditDoubleUseOfCredentialCheckParameterRights.Enabled = enable;
        }

        #region CardInserted

        /// <summary>
        /// Round-trips the card-inserted section: the getter builds an options object from the
        /// controls and the setter spreads one back onto them.
        /// </summary>
        public Domain.MainModule.Entities.AccessPointLoggingOptions CardInsertedLoggingOptions
        {
            // Reads the controls on every call and builds a fresh object; nothing is cached, so
            // two reads differ if the user edits in between.
            get
            {
                bool raiseEvents = checkEditCardInsertedRaiseEvents.Checked;
                bool authorizationRequired = checkEditCardInsertedCheckRights.Checked;
                bool checkAuthorizationForObject = checkEditCardInsertedCheckObjectRights.Checked;
                bool checkAuthorizationForPoint = checkEditCardInsertedCheckPointRights.Checked;
                bool checkAuthorizationForParameter = checkEditCardInsertedCheckParameterRights.Checked;
                bool allowEnterFunctionCode = checkEditCardInsertedAllowEnterFunctionCode.Checked;
                bool allowEnterObject = checkEditCardInsertedAllowEnterObjectID.Checked;
                bool enterParameter = checkEditCardInsertedAllowEnterParameterValue.Checked;
                // Both lookups go through ConversionHelper so that the untyped EditValue becomes
                // the int? that Create takes; what an empty or non-numeric value turns into is
                // decided by that helper.
                int? parameter = ConversionHelper.AsNullableIntValue(lueCardInsertedParameter.EditValue);
                int? objectID = ConversionHelper.AsNullableIntValue(lueCardInsertedObject.EditValue);

                // Arguments are positional, so their order must match Create's parameter list. The
                // setter fills the same boxes from RaiseEvents, AuthenticationRequired,
                // CheckAuthorizationForObject and so on, so reordering here would put values back
                // into the wrong boxes.
                return Domain.MainModule.Entities.AccessPointLoggingOptions.Create(
                    raiseEvents,
                    authorizationRequired,
                    checkAuthorizationForObject,
                    checkAuthorizationForPoint,
                    checkAuthorizationForParameter,
                    allowEnterFunctionCode,
                    allowEnterObject,
                    enterParameter,
                    parameter,
                    objectID);
            }
            set
            {
                // A null value blanks the section: the five authorization boxes through
                // CheckCardInsertedOptions, the three allow-enter boxes, and both lookups. Enabled
                // states are left as they are.
                if (value == null)
                {
                    CheckCardInsertedOptions(false);
                    checkEditCardInsertedAllowEnterFunctionCode.Checked = false;
                    checkEditCardInsertedAllowEnterObjectID.Checked = false;
                    checkEditCardInsertedAllowEnterParameterValue.Checked = false;
                    lueCardInsertedParameter.EditValue = null;
                    lueCardInsertedObject.EditValue = null;
                }
                else
                {
                    // Each field lands in the box the getter reads for the matching argument. If
                    // the rights handlers are attached to these boxes' CheckedChanged events,
                    // assigning object, point or parameter rights after CheckRights can turn
                    // CheckRights back on when their guards let them through.
                    checkEditCardInsertedRaiseEvents.Checked = value.RaiseEvents;
                    checkEditCardInsertedCheckRights.Checked = value.AuthenticationRequired;
                    checkEditCardInsertedCheckObjectRights.Checked = value.CheckAuthorizationForObject;
                    checkEditCardInsertedCheckPointRights.Checked = value.CheckAuthorizationForAccessPoint;
                    checkEditCardInsertedCheckParameterRights.Checked = value.CheckAuthorizationForFunctionParameter;
                    checkEditCardInsertedAllowEnterFunctionCode.Checked = value.AllowEnterFunctionCode;
                    checkEditCardInsertedAllowEnterObjectID.Checked = value.AllowEnterObjectID;
                    checkEditCardInsertedAllowEnterParameterValue.Checked = value.AllowEnterParameterValue;
                    // ObjectID is assigned as is; a null ObjectID leaves the object lookup empty.
                    lueCardInsertedObject.EditValue = value.ObjectID;
                    // Both branches leave either null or a boxed int in the parameter lookup,
                    // which the getter converts back to int? through ConversionHelper.
                    if (!value.FunctionParameterValue.HasValue)
                    {
                        lueCardInsertedParameter.EditValue = null;
                    }
                    else
                    {
                        lueCardInsertedParameter.EditValue = value.FunctionParameterValue.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Checks or clears the five authorization-related boxes together; the three allow-enter
        /// boxes are not touched. The setter's null branch calls it with false.
        /// </summary>
        private void CheckCardInsertedOptions(bool check)
        {
            checkEditCardInsertedRaiseEvents.Checked = check;
            checkEditCardInsertedCheckRights.Checked = check;
            checkEditCardInsertedCheckObjectRights.Checked = check;
            checkEditCardInsertedCheckPointRights.Checked = check;
            checkEditCardInsertedCheckParameterRights.Checked = check;
        }

        /// <summary>
        /// Counterpart of CheckCardInsertedOptions for the Enabled state of the same five boxes;
        /// their Checked values are kept.
        /// </summary>
        private void EnableCardInsertedOptions(bool enable)
        {
            checkEditCardInsertedRaiseEvents.Enabled = enable;
            checkEditCardInsertedCheckRights.Enabled = enable;
            checkEditCardInsertedCheckObjectRights.Enabled = enable;
            checkEditCardInsertedCheckPointRights.Enabled = enable;
            checkEditCardInsertedCheckParameterRights.Enabled = enable;
        }

        #endregion

        #region CardRemoved

        /// <summary>
        /// Same mapping as CardInsertedLoggingOptions, bound to the card-removed controls; the
        /// argument order and field-to-box pairing must stay in step between getter and setter.
        /// </summary>
        public Domain.MainModule.Entities.AccessPointLoggingOptions CardRemovedLoggingOptions
        {
            get
            {
                // Every value is taken fresh from the card-removed controls, so the object
                // reflects whatever is on screen at the moment of the read.
                bool raiseEvents = checkEditCardRemovedRaiseEvents.Checked;
                bool authorizationRequired = checkEditCardRemovedCheckRights.Checked;
                bool checkAuthorizationForObject = checkEditCardRemovedCheckObjectRights.Checked;
                bool checkAuthorizationForPoint = checkEditCardRemovedCheckPointRights.Checked;
                bool checkAuthorizationForParameter = checkEditCardRemovedCheckParameterRights.Checked;
                bool allowEnterFunctionCode = checkEditCardRemovedAllowEnterFunctionCode.Checked;
                bool allowEnterObject = checkEditCardRemovedAllowEnterObjectID.Checked;
                bool enterParameter = checkEditCardRemovedAllowEnterParameterValue.Checked;
                // Conversion of the lookups to int? is left to ConversionHelper, as in the
                // card-inserted getter.
                int? parameter = ConversionHelper.AsNullableIntValue(lueCardRemovedParameter.EditValue);
                int? objectID = ConversionHelper.AsNullableIntValue(lueCardRemovedObject.EditValue);

                // Positional call: the order must mirror the setter below, which fills the same
                // boxes from the object's properties.
                return Domain.MainModule.Entities.AccessPointLoggingOptions.Create(
                    raiseEvents,
                    authorizationRequired,
                    checkAuthorizationForObject,
                    checkAuthorizationForPoint,
                    checkAuthorizationForParameter,
                    allowEnterFunctionCode,
                    allowEnterObject,
                    enterParameter,
                    parameter,
                    objectID);
            }
            set
            {
                // The null case resets the card-removed boxes and lookups to unchecked or empty
                // and keeps their Enabled states.
                if (value == null)
                {
                    CheckCardRemovedOptions(false);
                    checkEditCardRemovedAllowEnterFunctionCode.Checked = false;
                    checkEditCardRemovedAllowEnterObjectID.Checked = false;
                    checkEditCardRemovedAllowEnterParameterValue.Checked = false;
                    lueCardRemovedParameter.EditValue = null;
                    lueCardRemovedObject.EditValue = null;
                }
                else
                {
                    // As in the card-inserted setter, CheckRights is written before the object,
                    // point and parameter boxes, so a rights handler on those boxes may check it
                    // again.
                    checkEditCardRemovedRaiseEvents.Checked = value.RaiseEvents;
                    checkEditCardRemovedCheckRights.Checked = value.AuthenticationRequired;
                    checkEditCardRemovedCheckObjectRights.Checked = value.CheckAuthorizationForObject;
                    checkEditCardRemovedCheckPointRights.Checked = value.CheckAuthorizationForAccessPoint;
                    checkEditCardRemovedCheckParameterRights.Checked = value.CheckAuthorizationForFunctionParameter;
                    checkEditCardRemovedAllowEnterFunctionCode.Checked = value.AllowEnterFunctionCode;
                    checkEditCardRemovedAllowEnterObjectID.Checked = value.AllowEnterObjectID;
                    checkEditCardRemovedAllowEnterParameterValue.Checked = value.AllowEnterParameterValue;

                    // ObjectID is assigned unchanged, including null.
                    lueCardRemovedObject.EditValue = value.ObjectID;

                    if (!value.FunctionParameterValue.HasValue)
                    {
                        lueCardRemovedParameter.EditValue = null;
                    }
                    else
                    {
                        // The int? itself is assigned. Boxing a nullable that has a value yields a
                        // boxed int, so the lookup receives the same type as in the card-inserted
                        // setter.
                        lueCardRemovedParameter.EditValue = value.FunctionParameterValue;
                    }
                }
            }
        }

        /// <summary>
        /// Checks or clears the card-removed section's five authorization boxes; the allow-enter
        /// boxes are handled separately by the setter.
        /// </summary>
        private void CheckCardRemovedOptions(bool check)
        {
            checkEditCardRemovedRaiseEvents.Checked = check;
            checkEditCardRemovedCheckRights.Checked = check;
            checkEditCardRemovedCheckObjectRights.Checked = check;
            checkEditCardRemovedCheckPointRights.Checked = check;
            checkEditCardRemovedCheckParameterRights.Checked = check;
        }

        /// <summary>
        /// Enables or disables the same five card-removed boxes without changing whether they are
        /// checked.
        /// </summary>
        private void EnableCardRemovedOptions(bool enable)
        {
            checkEditCardRemovedRaiseEvents.Enabled = enable;
            checkEditCardRemovedCheckRights.Enabled = enable;
            checkEditCardRemovedCheckObjectRights.Enabled = enable;
            checkEditCardRemovedCheckPointRights.Enabled = enable;
            checkEditCardRemovedCheckParameterRights.Enabled = enable;
        }

        #endregion

        #endregion

        #region Localization

        /// <summary>
        /// These setters are write-only. Each one copies a localized string into one or more group
        /// or item captions and offers no way to read it back.
        /// </summary>
        public string GroupShortCardReadText
        {
            set { groupShortCardRead.Text = value; }
        }

        public string GroupExtendedCardReadText
        {
            set { groupExtendedCardRead.Text = value; }
        }

        public string GroupDoubleUseOfCredentialText
        {
            set { groupDoubleUseOfCredential.Text = value; }
        }

        public string GroupCardInsertedText
        {
            set { groupCardInserted.Text = value; }
        }

        public string GroupCardRemovedText
        {
            set { groupCardRemoved.Text = value; }
        }

        /// <summary>
        /// A chained assignment evaluates right to left, so every one of the five
        /// authorization-settings groups ends up with value.
        /// </summary>
        public string GroupAuthorizationSettingsText
        {
            set
            {
                groupShortCardReadAuthorizationSettings.Text = groupExtendedCardReadAuthorizationSettings.Text =
                    groupDoubleUseOfCredentialAuthorizationSettings.Text = groupCardInsertedAuthorizationSettings.Text =
                    groupCardRemovedAuthorizationSettings.Text = value;
            }
        }

        /// <summary>
        /// One string serves as the interactive-options group caption in all five sections.
        /// </summary>
        public string GroupInteractiveOptionsText
        {
            set
            {
                groupShortCardReadInteractiveOptions.Text = groupExtendedCardReadInteractiveOptions.Text =
                    groupDoubleUseOfCredentialInteractiveOptions.Text = groupCardInsertedInteractiveOptions.Text =
                    groupCardRemovedInteractiveOptions.Text = value;
            }
        }

        /// <summary>
        /// Sets the action type label in all five sections at once.
        /// </summary>
        public string LabelActionType
        {
            set
            {
                itemShortCardReadActionType.Text = itemExtendedCardReadActionType.Text =
                    itemDoubleUseOfCredentialActionType.Text = itemCardInsertedActionType.Text =
                    itemCardRemovedActionType.Text = value;
            }
        }

        /// <summary>
        /// Sets the action label shared by the five sections.
        /// </summary>
        public string LabelAction
        {
            set
            {
                itemShortCardReadAction.Text = itemExtendedCardReadAction.Text = itemDoubleUseOfCredentialAction.Text =
                    itemCardInsertedAction.Text = itemCardRemovedAction.Text = value;
            }
        }

        /// <summary>
        /// Applies the raise-events caption to the matching item in each section.
        /// </summary>
        public string LabelRaiseEvents
        {
            set
            {
                itemShortCardReadRaiseEvents.Text = itemExtendedCardReadRaiseEvents.Text =
                    itemDoubleUseOfCredentialRaiseEvents.Text = itemCardInsertedRaiseEvents.Text =
                    itemCardRemovedRaiseEvents.Text = value;
            }
        }

        /// <summary>
        /// Sets the caption of the general rights item, the box the CheckedChanged handlers may
        /// force on, in each section.
        /// </summary>
        public string LabelCheckRights
        {
            set
            {
                itemShortCardReadCheckRights.Text = itemExtendedCardReadCheckRights.Text =
                    itemDoubleUseOfCredentialCheckRights.Text = itemCardInsertedCheckRights.Text =
                    itemCardRemovedCheckRights.Text = value;
            }
        }

        /// <summary>
        /// Sets the object rights caption in all five sections.
        /// </summary>
        public string LabelCheckObjectRights
        {
            set
            {
                itemShortCardReadCheckObjectRights.Text = itemExtendedCardReadCheckObjectRights.Text =
                    itemDoubleUseOfCredentialCheckObjectRights.Text = itemCardInsertedCheckObjectRights.Text =
                    itemCardRemovedCheckObjectRights.Text = value;
            }
        }

        /// <summary>
        /// Sets the point rights caption in all five sections.
        /// </summary>
        public string LabelCheckPointRights
        {
            set
            {
                itemShortCardReadCheckPointRights.Text = itemExtendedCardReadCheckPointRights.Text =
                    itemDoubleUseOfCredentialCheckPointRights.Text = itemCardInsertedCheckPointRights.Text =
                    itemCardRemovedCheckPointRights.Text = value;
            }
        }

        /// <summary>
        /// Sets the parameter rights caption in all five sections.
        /// </summary>
        public string LabelCheckParameterRights
        {
            set
            {
                itemShortCardReadCheckParameterRights.Text = itemExtendedCardReadCheckParameterRights.Text =
                    itemDoubleUseOfCredentialCheckParameterRights.Text = itemCardInsertedCheckParameterRights.Text =
                    itemCardRemovedCheckParameterRights.Text = value;
            }
        }

        /// <summary>
        /// Sets the caption for the allow-enter function code item in every section.
        /// </summary>
        public string LabelAllowEnterFunctionCode
        {
            set
            {
                itemShortCardReadAllowEnterFunctionCode.Text = itemExtendedCardReadAllowEnterFunctionCode.Text =
                    itemDoubleUseOfCredentialAllowEnterFunctionCode.Text = itemCardInsertedAllowEnterFunctionCode.Text =
                    itemCardRemovedAllowEnterFunctionCode.Text = value;
            }
        }

        /// <summary>
        /// Sets the caption for the allow-enter object ID item in every section.
        /// </summary>
        public string LabelAllowEnterObjectID
        {
            set
            {
                itemShortCardReadAllowEnterObjectID.Text = itemExtendedCardReadAllowEnterObjectID.Text =
                    itemDoubleUseOfCredentialAllowEnterObjectID.Text = itemCardInsertedAllowEnterObjectID.Text =
                    itemCardRemovedAllowEnterObjectID.Text = value;
            }
        }

        /// <summary>
        /// Sets the caption for the allow-enter parameter value item in every section.
        /// </summary>
        public string LabelAllowEnterParameterValue
        {
            set
            {
                itemShortCardReadAllowEnterParameterValue.Text = itemExtendedCardReadAllowEnterParameterValue.Text =
                    itemDoubleUseOfCredentialAllowEnterParameterValue.Text = itemCardInsertedAllowEnterParameterValue.Text =
                    itemCardRemovedAllowEnterParameterValue.Text = value;
            }
        }

        /// <summary>
        /// Sets the caption of the parameter lookup item in every section.
        /// </summary>
        public string LabelActionParameter
        {
            set
            {
                itemShortCardReadParameter.Text = itemExtendedCardReadParameter.Text = itemDoubleUseOfCredentialParameter.Text =
                    itemCardInsertedParameter.Text = itemCardRemovedParameter.Text = value;
            }
        }

        /// <summary>
        /// Sets the caption of the object lookup item in every section.
        /// </summary>
        public string LabelObject
        {
            set
            {
                itemShortCardReadObject.Text = itemExtendedCardReadObject.Text =
                    itemDoubleUseOfCredentialObject.Text = itemCardInsertedObject.Text =
                    itemCardRemovedObject.Text = value;
            }
        }

        /// <summary>
        /// Sets the text that the five parameter lookups show while EditValue is null, which is the
        /// state the setters' null branches leave them in.
        /// </summary>
        public string ComboBoxParameterNullText
        {
            set
            {
                lueShortCardReadParameter.Properties.NullText = lueExtendedCardReadParameter.Properties.NullText =
                    lueDoubleUseOfCredentialParameter.Properties.NullText =
                    lueCardInsertedParameter.Properties.NullText = lueCardRemovedParameter.Properties.NullText = value;
            }
        }

        /// <summary>
        /// Sets the text the five object lookups show while they are empty.
        /// </summary>
        public string ComboBoxObjectNullText
        {
            set
            {
                lueShortCardReadObject.Properties.NullText = lueExtendedCardReadObject.Properties.NullText =
                    lueDoubleUseOfCredentialObject.Properties.NullText =
                    lueCardInsertedObject.Properties.NullText = lueCardRemovedObject.Properties.NullText = value;
            }
        }

        #endregion

        #region Event handling

        /// <summary>
        /// Each rights handler first returns in details view mode, leaving every box as it is. It
        /// then returns if the section's action type equals AccessPointActionType.AE. Otherwise it
        /// re-evaluates the general rights box.
        /// </summary>
        private void CheckEditShortCardReadCheckPointRightsCheckedChanged(object sender, EventArgs e)
        {
            if (_isDetailsViewMode)
            {
                return;
            }

            // The enum is cast to byte because the combo's EditValue is compared as a byte
            // produced by ConversionHelper.AsByteValue.
            if (ConversionHelper.AsByteValue(cmbShortCardReadType.EditValue) == (byte)AccessPointActionType.AE)
            {
                return;
            }

            SetShortCardReadCheckedControlStates();
        }

        /// <summary>
        /// Same guards as the point rights handler; object rights changes feed into the same
        /// re-evaluation.
        /// </summary>
        private void CheckEditShortCardReadCheckObjectRightsCheckedChanged(object sender, EventArgs e)
        {
            if (_isDetailsViewMode)
            {
                return;
            }

            if (ConversionHelper.AsByteValue(cmbShortCardReadType.EditValue) == (byte)AccessPointActionType.AE)
            {
                return;
            }

            SetShortCardReadCheckedControlStates();
        }

        /// <summary>
        /// Same guards for the parameter rights box of the short card read section.
        /// </summary>
        private void CheckEditShortCardReadCheckParameterRightsCheckedChanged(object sender, EventArgs e)
        {
            if (_isDetailsViewMode)
            {
                return;
            }

            if (ConversionHelper.AsByteValue(cmbShortCardReadType.EditValue) == (byte)AccessPointActionType.AE)
            {
                return;
            }

            SetShortCardReadCheckedControlStates();
        }

        /// <summary>
        /// If any specific rights box is checked, the general box is forced on. For example,
        /// checking object rights with _isEditMode true leaves CheckRights checked and disabled;
        /// with _isEditMode false it is checked but can still be changed. Clearing all three only
        /// re-enables CheckRights and keeps its Checked value, so it stays checked until the user
        /// clears it.
        /// </summary>
        private void SetShortCardReadCheckedControlStates()
        {
            if (IsShortCardReadAuthorizationOptionChecked())
            {
                checkEditShortCardReadCheckRights.Checked = true;
                // Disabled while _isEditMode is true, so in that mode the forced check cannot be
                // undone while a specific rights box is on.
                checkEditShortCardReadCheckRights.Enabled = !_isEditMode;
            }
            else
            {
                // No specific rights box is checked, so the general box is unlocked but not
                // unchecked.
                checkEditShortCardReadCheckRights.Enabled = true;
            }
        }

        /// <summary>
        /// True when at least one of object, point or parameter rights is checked; the general
        /// rights box itself is not part of the test.
        /// </summary>
        private bool IsShortCardReadAuthorizationOptionChecked()
        {
            return (checkEditShortCardReadCheckObjectRights.Checked || checkEditShortCardReadCheckPointRights.Checked ||
                checkEditShortCardReadCheckParameterRights.Checked);
        }

        /// <summary>
        /// Extended card read copy of the short card read handlers, guarded by the extended action
        /// type combo.
        /// </summary>
        private void CheckEditExtendedCardReadCheckPointRightsCheckedChanged(object sender, EventArgs e)
        {
            if (_isDetailsViewMode)
            {
                return;
            }

            if (ConversionHelper.AsByteValue(cmbExtendedCardReadType.EditValue) == (byte)AccessPointActionType.AE)
            {
                return;
            }

            SetExtendedCardReadCheckedControlStates();
        }

        /// <summary>
        /// Same guards and effect as the other extended card read rights handlers.
        /// </summary>
        private void checkEditExtendedCardReadCheckObjectRights_CheckedChanged(object sender, EventArgs e)
        {
            if (_isDetailsViewMode)
            {
                return;
            }

            if (ConversionHelper.AsByteValue(cmbExtendedCardReadType.EditValue) == (byte)AccessPointActionType.AE)
            {
                return;
            }

            SetExtendedCardReadCheckedControlStates();
        }

        /// <summary>
        /// Same guards for the extended parameter rights box.
        /// </summary>
        private void CheckEditExtendedCardReadCheckParameterRightsCheckedChanged(object sender, EventArgs e)
        {
            if (_isDetailsViewMode)
            {
                return;
            }

            if (ConversionHelper.AsByteValue(cmbExtendedCardReadType.EditValue) == (byte)AccessPointActionType.AE)
            {
                return;
            }

            SetExtendedCardReadCheckedControlStates();
        }

        /// <summary>
        /// Same rule as SetShortCardReadCheckedControlStates, applied to the extended card read
        /// boxes.
        /// </summary>
        private void SetExtendedCardReadCheckedControlStates()
        {
            if (IsExtendedCardReadAuthorizationOptionChecked())
            {
                checkEditExtendedCardReadCheckRights.Checked = true;
                checkEditExtendedCardReadCheckRights.Enabled = !_isEditMode;
            }
            else
            {
                checkEditExtendedCardReadCheckRights.Enabled = true;
            }
        }

        /// <summary>
        /// True when any of the extended section's object, point or parameter rights boxes is
        /// checked.
        /// </summary>
        private bool IsExtendedCardReadAuthorizationOptionChecked()
        {
            return (checkEditExtendedCardReadCheckObjectRights.Checked || checkEditExtendedCardReadCheckPointRights.Checked ||
                checkEditExtendedCardReadCheckParameterRights.Checked);
        }

        /// <summary>
        /// Double-use handlers follow the same pattern, keyed on cmbDoubleUseOfCredentialType.
        /// </summary>
        private void CheckEditDoubleUseOfCredentialCheckPointRightsCheckedChanged(object sender, EventArgs e)
        {
            if (_isDetailsViewMode)
            {
                return;
            }

            if (ConversionHelper.AsByteValue(cmbDoubleUseOfCredentialType.EditValue) == (byte)AccessPointActionType.AE)
            {
                return;
            }

            SetDoubleUseOfCredentialCheckedControlStates();
        }

        /// <summary>
        /// Same guards for the double-use object rights box.
        /// </summary>
        private void CheckEditDoubleUseOfCredentialCheckObjectRightsCheckedChanged(object sender, EventArgs e)
        {
            if (_isDetailsViewMode)
            {
                return;
            }

            if (ConversionHelper.AsByteValue(cmbDoubleUseOfCredentialType.EditValue) == (byte)AccessPointActionType.AE)
            {
                return;
            }

            SetDoubleUseOfCredentialCheckedControlStates();
        }

        /// <summary>
        /// Same guards for the double-use parameter rights box.
        /// </summary>
        private void CheckEditDoubleUseOfCredentialCheckParameterRightsCheckedChanged(object sender, EventArgs e)
        {
            if (_isDetailsViewMode)
            {
                return;
            }

            if (ConversionHelper.AsByteValue(cmbDoubleUseOfCredentialType.EditValue) == (byte)AccessPointActionType.AE)
            {
                return;
            }

            SetDoubleUseOfCredentialCheckedControlStates();
        }

        /// <summary>
        /// Forces the double-use general rights box on while any specific box is checked. It is
        /// locked only when _isEditMode is true.
        /// </summary>
        private void SetDoubleUseOfCredentialCheckedControlStates()
        {
            if (IsDoubleUseOfCredentialAuthorizationOptionChecked())
            {
                checkEditDoubleUseOfCredentialCheckRights.Checked = true;
                checkEditDoubleUseOfCredentialCheckRights.Enabled = !_isEditMode;
            }
            else
            {
                checkEditDoubleUseOfCredentialCheckRights.Enabled = true;
            }
        }

        /// <summary>
        /// True when any of the double-use object, point or parameter rights boxes is checked.
        /// </summary>
        private bool IsDoubleUseOfCredentialAuthorizationOptionChecked()
        {
            return (checkEditDoubleUseOfCredentialCheckObjectRights.Checked || checkEditDoubleUseOfCredentialCheckPointRights.Checked ||
                checkEditDoubleUseOfCredentialCheckParameterRights.Checked);
        }

        /// <summary>
        /// Card-inserted handlers use the same guards, keyed on cmbCardInsertedType, before
        /// updating that section's general rights box.
        /// </summary>
        private void CheckEditCardInsertedCheckPointRightsCheckedChanged(object sender, EventArgs e)
        {
            if (_isDetailsViewMode)
            {
                return;
            }

            if (ConversionHelper.AsByteValue(cmbCardInsertedType.EditValue) == (byte)AccessPointActionType.AE)
            {
                return;
            }

            SetCardInsertedCheckedControlStates();
        }

        /// <summary>
        /// Same guards for the card-inserted object rights box.
        /// </summary>
        private void CheckEditCardInsertedCheckObjectRightsCheckedChanged(object sender, EventArgs e)
        {
            if (_isDetailsViewMode)
            {
                return;
            }

            if (ConversionHelper.AsByteValue(cmbCardInsertedType.EditValue) == (byte)AccessPointActionType.AE)
            {
                return;
            }

            SetCardInsertedCheckedControlStates();
        }

        /// <summary>
        /// Same guards for the card-inserted parameter rights box.
        /// </summary>
        private void CheckEditCardInsertedCheckParameterRightsCheckedChanged(object sender, EventArgs e)
        {
            if (_isDetailsViewMode)
            {
                return;
            }

            if (ConversionHelper.AsByteValue(cmbCardInsertedType.EditValue) == (byte)AccessPointActionType.AE)
            {
                return;
            }

            SetCardInsertedCheckedControlStates();
        }
        #endregion

        #endregion
    }
}
