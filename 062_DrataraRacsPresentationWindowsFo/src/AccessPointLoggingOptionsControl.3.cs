/*
 * Keeps the logging-option editors for five card events (short card read, extended card read,
 * double use of credential, card inserted, card removed) consistent with one another. Each event
 * has a type combo. When it is set to Default, that event's option editors are enabled; any other
 * choice disables them and replaces the matching options property with a new
 * AccessPointLoggingOptions. Check boxes are linked so that specific rights checks tick the
 * general rights check, and allowing a function code ticks the object ID and parameter value
 * entries. Public methods let the host hide the card groups, switch tabs and expand or collapse
 * groups together.
 */
using DevExpress.XtraEditors;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using System;

namespace Dratara.Racs.Presentation.WindowsForms.Views {
    public partial class AccessPointLoggingOptionsControl : XtraUserControl {
        /// <summary>
        /// If any of the three specific card-inserted rights boxes is ticked, the general
        /// check-rights box is forced on. It is disabled only while _isEditMode is true, so in edit
        /// mode it cannot be unticked by hand. When none of the three is ticked, the box is
        /// re-enabled but keeps its current Checked value. Unticking the last specific box
        /// therefore leaves the general box ticked until the user clears it.
        /// </summary>
        private void SetCardInsertedCheckedControlStates() {
            if ( IsCardInsertedAuthorizationOptionChecked() ) {
                checkEditCardInsertedCheckRights.Checked = true;
                checkEditCardInsertedCheckRights.Enabled = !_isEditMode;
            } else {
                checkEditCardInsertedCheckRights.Enabled = true;
            }
        }

        /// <summary>
        /// Returns true when at least one of the object, point or parameter rights boxes is ticked.
        /// For example, only point rights ticked gives true, and all three unticked gives false.
        /// </summary>
        private bool IsCardInsertedAuthorizationOptionChecked() {
            return checkEditCardInsertedCheckObjectRights.Checked || checkEditCardInsertedCheckPointRights.Checked
                                                || checkEditCardInsertedCheckParameterRights.Checked;
        }

        /// <summary>
        /// The object-rights and parameter-rights handlers below follow the same steps. Each
        /// returns at once in details view mode, so opening a record for viewing does not rewrite
        /// the general rights box.
        /// </summary>
        private void CheckEditCardRemovedCheckPointRightsCheckedChanged( object sender, EventArgs e ) {
            if ( _isDetailsViewMode ) {
                return;
            }

            // When the card-removed type combo's value converts to byte 1, the rights sync is
            // skipped entirely. Any other value, including one that differs from Default, still
            // runs SetCardRemovedCheckedControlStates.
            if ( cmbCardRemovedType.EditValue.AsByteValue() != 1 ) {
                SetCardRemovedCheckedControlStates();
            }
        }

        private void CheckEditCardRemovedCheckObjectRightsCheckedChanged( object sender, EventArgs e ) {
            if ( _isDetailsViewMode ) {
                return;
            }

            if ( cmbCardRemovedType.EditValue.AsByteValue() != 1 ) {
                SetCardRemovedCheckedControlStates();
            }
        }

        private void CheckEditCardRemovedCheckParameterRightsCheckedChanged( object sender, EventArgs e ) {
            if ( _isDetailsViewMode ) {
                return;
            }

            if ( cmbCardRemovedType.EditValue.AsByteValue() != 1 ) {
                SetCardRemovedCheckedControlStates();
            }
        }

        /// <summary>
        /// Card-removed counterpart of SetCardInsertedCheckedControlStates, with the same rule. Any
        /// ticked specific rights box forces the general box on and locks it in edit mode. With
        /// none ticked, the general box is only re-enabled, not cleared.
        /// </summary>
        private void SetCardRemovedCheckedControlStates() {
            if ( IsCardRemovedAuthorizationOptionChecked() ) {
                checkEditCardRemovedCheckRights.Checked = true;
                checkEditCardRemovedCheckRights.Enabled = !_isEditMode;
            } else {
                checkEditCardRemovedCheckRights.Enabled = true;
            }
        }

        private bool IsCardRemovedAuthorizationOptionChecked() {
            return checkEditCardRemovedCheckObjectRights.Checked || checkEditCardRemovedCheckPointRights.Checked
                                                || checkEditCardRemovedCheckParameterRights.Checked;
        }

        /// <summary>
        /// Setting LayoutVisibility.Never removes the whole card-inserted group from the layout
        /// rather than just disabling its editors.
        /// </summary>
        public void HideCardInsertedLoggingOptions() {
            groupCardInserted.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void HideCardRemovedLoggingOptions() {
            groupCardRemoved.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// The combo value is converted with AsByteValue and compared to the byte of
        /// AccessPointLoggingOptionType.Default. Default enables the short card read options. Any
        /// other value disables them and assigns a freshly constructed AccessPointLoggingOptions to
        /// ShortCardReadLoggingOptions, so the editors' earlier choices are not kept in that
        /// property. The four handlers below apply the same rule to their own event.
        /// </summary>
        private void CmbShortCardReadTypeSelectedIndexChanged( object sender, EventArgs e ) {
            if ( cmbShortCardReadType.EditValue.AsByteValue() == (byte)AccessPointLoggingOptionType.Default ) {
                EnableShortCardReadOptions( true );
            } else {
                EnableShortCardReadOptions( false );
                ShortCardReadLoggingOptions = new AccessPointLoggingOptions();
            }
        }

        private void CmbExtendedCardReadTypeSelectedIndexChanged( object sender, EventArgs e ) {
            if ( cmbExtendedCardReadType.EditValue.AsByteValue() == (byte)AccessPointLoggingOptionType.Default ) {
                EnableExtendedCardReadOptions( true );
            } else {
                EnableExtendedCardReadOptions( false );
                ExtendedCardReadLoggingOptions = new AccessPointLoggingOptions();
            }
        }

        private void CmbDoubleUseOfCredentialTypeSelectedIndexChanged( object sender, EventArgs e ) {
            if ( cmbDoubleUseOfCredentialType.EditValue.AsByteValue() == (byte)AccessPointLoggingOptionType.Default ) {
                EnableDoubleUseOfCredentialOption( true );
            } else {
                EnableDoubleUseOfCredentialOption( false );
                DoubleUseOfCredentialLoggingOptions = new AccessPointLoggingOptions();
            }
        }

        private void CmbCardInsertedTypeSelectedIndexChanged( object sender, EventArgs e ) {
            if ( cmbCardInsertedType.EditValue.AsByteValue() == (byte)AccessPointLoggingOptionType.Default ) {
                EnableCardInsertedOptions( true );
            } else {
                EnableCardInsertedOptions( false );
                CardInsertedLoggingOptions = new AccessPointLoggingOptions();
            }
        }

        private void CmbCardRemovedTypeSelectedIndexChanged( object sender, EventArgs e ) {
            if ( cmbCardRemovedType.EditValue.AsByteValue() == (byte)AccessPointLoggingOptionType.Default ) {
                EnableCardRemovedOptions( true );
            } else {
                EnableCardRemovedOptions( false );
                CardRemovedLoggingOptions = new AccessPointLoggingOptions();
            }
        }

        /// <summary>
        /// Passes straight through to tabbedControlGroup1, so the host can read or restore which
        /// tab page is shown.
        /// </summary>
        public int SelectedTabPageIndex {
            get { return tabbedControlGroup1.SelectedTabPageIndex; }
            set { tabbedControlGroup1.SelectedTabPageIndex = value; }
        }

        /// <summary>
        /// Only the predefined Minus button has an effect: it clears the look-up edit by setting
        /// EditValue to null. Other buttons do nothing, and so does a sender that is not a
        /// LookUpEdit, so one handler can be shared by several look-up editors.
        /// </summary>
        private void LueButtonClick( object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e ) {
            if ( e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Minus ) {
                if ( sender is LookUpEdit edit ) {
                    edit.EditValue = null;
                }
            }
        }

        /// <summary>
        /// Collapses the authorization settings group of all five events at once.
        /// ExpandAuthorizationSettingsGroups below reverses this.
        /// </summary>
        public void CollapseAuthorizationSettingsGroups() {
            groupShortCardReadAuthorizationSettings.Expanded = false;
            groupExtendedCardReadAuthorizationSettings.Expanded = false;
            groupDoubleUseOfCredentialAuthorizationSettings.Expanded = false;
            groupCardInsertedAuthorizationSettings.Expanded = false;
            groupCardRemovedAuthorizationSettings.Expanded = false;
        }

        /// <summary>
        /// Collapses the interactive options group of all five events.
        /// ExpandInteractiveSettingsGroups below reverses this.
        /// </summary>
        public void CollapseInteractiveSettingsGroups() {
            groupShortCardReadInteractiveOptions.Expanded = false;
            groupExtendedCardReadInteractiveOptions.Expanded = false;
            groupDoubleUseOfCredentialInteractiveOptions.Expanded = false;
            groupCardInsertedInteractiveOptions.Expanded = false;
            groupCardRemovedInteractiveOptions.Expanded = false;
        }

        public void ExpandAuthorizationSettingsGroups() {
            groupShortCardReadAuthorizationSettings.Expanded = true;
            groupExtendedCardReadAuthorizationSettings.Expanded = true;
            groupDoubleUseOfCredentialAuthorizationSettings.Expanded = true;
            groupCardInsertedAuthorizationSettings.Expanded = true;
            groupCardRemovedAuthorizationSettings.Expanded = true;
        }

        public void ExpandInteractiveSettingsGroups() {
            groupShortCardReadInteractiveOptions.Expanded = true;
            groupExtendedCardReadInteractiveOptions.Expanded = true;
            groupDoubleUseOfCredentialInteractiveOptions.Expanded = true;
            groupCardInsertedInteractiveOptions.Expanded = true;
            groupCardRemovedInteractiveOptions.Expanded = true;
        }

        /// <summary>
        /// The view logic is kept in a separate method from the event handler. The same holds for
        /// the other four events below.
        /// </summary>
        private void CheckEditShortCardReadAllowEnterFunctionCodeCheckedChanged( object sender, EventArgs e ) {
            AdjustViewToShortCardReadAllowEnterFunctionCode();
        }

        /// <summary>
        /// Allowing a function code forces both the object ID and parameter value entries on and
        /// disables them, so neither can be turned off while function codes are allowed. Unticking
        /// the function code only re-enables the two boxes; they stay ticked until the user clears
        /// them.
        /// </summary>
        private void AdjustViewToShortCardReadAllowEnterFunctionCode() {
            if ( checkEditShortCardReadAllowEnterFunctionCode.Checked ) {
                checkEditShortCardReadAllowEnterObjectID.Checked = true;
                checkEditShortCardReadAllowEnterObjectID.Enabled = false;

                checkEditShortCardReadAllowEnterParameterValue.Checked = true;
                checkEditShortCardReadAllowEnterParameterValue.Enabled = false;
            } else {
                checkEditShortCardReadAllowEnterObjectID.Enabled = true;
                checkEditShortCardReadAllowEnterParameterValue.Enabled = true;
            }
        }

        private void CheckEditExtendedCardReadAllowEnterFunctionCodeCheckedChanged( object sender, EventArgs e ) {
            AdjustViewToExtendedCardReadAllowEnterFunctionCode();
        }

        /// <summary>
        /// Same rule for the extended card read: a ticked function code locks object ID and
        /// parameter value on.
        /// </summary>
        private void AdjustViewToExtendedCardReadAllowEnterFunctionCode() {
            if ( checkEditExtendedCardReadAllowEnterFunctionCode.Checked ) {
                checkEditExtendedCardReadAllowEnterObjectID.Checked = true;
                checkEditExtendedCardReadAllowEnterObjectID.Enabled = false;

                checkEditExtendedCardReadAllowEnterParameterValue.Checked = true;
                checkEditExtendedCardReadAllowEnterParameterValue.Enabled = false;
            } else {
                checkEditExtendedCardReadAllowEnterObjectID.Enabled = true;
                checkEditExtendedCardReadAllowEnterParameterValue.Enabled = true;
            }
        }

        private void CheckEditDoubleUseOfCredentialAllowEnterFunctionCodeCheckedChanged( object sender, EventArgs e ) {
            AdjustViewToDoubleUseOfCredentialAllowEnterFunctionCode();
        }

        /// <summary>
        /// Same rule for double use of credential: a ticked function code locks object ID and
        /// parameter value on.
        /// </summary>
        private void AdjustViewToDoubleUseOfCredentialAllowEnterFunctionCode() {
            if ( checkEditDoubleUseOfCredentialAllowEnterFunctionCode.Checked ) {
                checkEditDoubleUseOfCredentialAllowEnterObjectID.Checked = true;
                checkEditDoubleUseOfCredentialAllowEnterObjectID.Enabled = false;

                checkEditDoubleUseOfCredentialAllowEnterParameterValue.Checked = true;
                checkEditDoubleUseOfCredentialAllowEnterParameterValue.Enabled = false;
            } else {
                checkEditDoubleUseOfCredentialAllowEnterObjectID.Enabled = true;
                checkEditDoubleUseOfCredentialAllowEnterParameterValue.Enabled = true;
            }
        }

        private void CheckEditCardInsertedAllowEnterFunctionCodeCheckedChanged( object sender, EventArgs e ) {
            AdjustViewToCardInsertedAllowEnterFunctionCode();
        }

        /// <summary>
        /// Same rule for card inserted: a ticked function code locks object ID and parameter value
        /// on.
        /// </summary>
        private void AdjustViewToCardInsertedAllowEnterFunctionCode() {
            if ( checkEditCardInsertedAllowEnterFunctionCode.Checked ) {
                checkEditCardInsertedAllowEnterObjectID.Checked = true;
                checkEditCardInsertedAllowEnterObjectID.Enabled = false;

                checkEditCardInsertedAllowEnterParameterValue.Checked = true;
                checkEditCardInsertedAllowEnterParameterValue.Enabled = false;
            } else {
                checkEditCardInsertedAllowEnterObjectID.Enabled = true;
                checkEditCardInsertedAllowEnterParameterValue.Enabled = true;
            }
        }

        private void CheckEditCardRemovedAllowEnterFunctionCodeCheckedChanged( object sender, EventArgs e ) {
            AdjustViewToCardRemovedAllowEnterFunctionCode();
        }

        /// <summary>
        /// Same rule for card removed: a ticked function code locks object ID and parameter value
        /// on.
        /// </summary>
        private void AdjustViewToCardRemovedAllowEnterFunctionCode() {
            if ( checkEditCardRemovedAllowEnterFunctionCode.Checked ) {
                checkEditCardRemovedAllowEnterObjectID.Checked = true;
                checkEditCardRemovedAllowEnterObjectID.Enabled = false;

                checkEditCardRemovedAllowEnterParameterValue.Checked = true;
                checkEditCardRemovedAllowEnterParameterValue.Enabled = false;
            } else {
                checkEditCardRemovedAllowEnterObjectID.Enabled = true;
                checkEditCardRemovedAllowEnterParameterValue.Enabled = true;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // The components container is disposed only on an explicit dispose (disposing true)
            // and only if it was created. A finalizer call (disposing false) skips it.
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            // The base control is disposed in both cases, after the container.
            base.Dispose( disposing );
        }
    }
}
