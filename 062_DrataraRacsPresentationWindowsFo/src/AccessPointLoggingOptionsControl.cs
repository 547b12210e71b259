/*
 * Provides a DevExpress user control for editing access point logging and authorization options,
 * one tab group per card event. Check boxes and lookup editors hold the state, and the domain
 * object AccessPointLoggingOptions is the value exchanged with callers. For short card read,
 * extended card read and double use of credential, a property getter reads the controls and builds
 * an options object through AccessPointLoggingOptions.Create. The matching setter writes an object
 * back into the same controls, or resets them when given null. The controls are created in
 * InitializeComponent, so the constructor must finish before any property here is read or written.
 * IsEditMode switches the lookup and combo editors to a read-only look by removing their buttons.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Infrastructure.Utils.Helpers;

namespace Dratara.Racs.Presentation.WindowsForms.Views {
    public partial class AccessPointLoggingOptionsControl : XtraUserControl {
        /// <summary>
        /// Backing field for IsEditMode. It is written only through that property's setter, which
        /// also changes the editors' buttons.
        /// </summary>
        private bool _isEditMode;
        /// <summary>
        /// Set to true by CustomizeForDetailsView. Nothing in these members resets it to false.
        /// </summary>
        private bool _isDetailsViewMode;
        /// <summary>
        /// Designer container that holds the components created in InitializeComponent.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The layout control and its items arrange the editors below into tabs and groups. Fields
        /// typed as LayoutControlItem only wrap an editor for layout and hold no option values.
        /// </summary>
        internal LayoutControl LayoutControl;
        internal LayoutControlGroup layoutControlGroup1;
        internal LayoutControlItem layoutControlItem4;
        internal LayoutControlItem layoutControlItem5;
        internal LayoutControlItem layoutControlItem6;
        /// <summary>
        /// Combo editors come in pairs for each card event, an action and an action type.
        /// IsEditMode strips their buttons, and the logging option properties do not read them.
        /// </summary>
        internal ImageComboBoxEdit cmbExtendedCardRead;
        internal ImageComboBoxEdit cmbDoubleUseOfCredential;
        internal ImageComboBoxEdit cmbShortCardRead;
        internal ImageComboBoxEdit cmbDoubleUseOfCredentialType;
        internal ImageComboBoxEdit cmbExtendedCardReadType;
        internal ImageComboBoxEdit cmbShortCardReadType;
        internal ImageComboBoxEdit cmbCardRemoved;
        internal ImageComboBoxEdit cmbCardRemovedType;
        internal ImageComboBoxEdit cmbCardInserted;
        internal ImageComboBoxEdit cmbCardInsertedType;
        internal LayoutControlItem itemExtendedCardReadAction;
        internal LayoutControlItem itemDoubleUseOfCredentialAction;
        internal LayoutControlItem itemExtendedCardReadActionType;
        internal LayoutControlItem itemDoubleUseOfCredentialActionType;
        internal LayoutControlItem itemCardInsertedActionType;
        internal LayoutControlItem itemCardInsertedAction;
        internal LayoutControlItem itemCardRemovedActionType;
        internal LayoutControlItem itemCardRemovedAction;
        /// <summary>
        /// Each card event has five check boxes with the same roles. RaiseEvents is the master
        /// flag. CheckRights, CheckObjectRights, CheckPointRights and CheckParameterRights feed the
        /// four authorization-related arguments of AccessPointLoggingOptions.Create, in that order.
        /// </summary>
        internal CheckEdit checkEditCardRemovedCheckParameterRights;
        internal CheckEdit checkEditCardRemovedCheckObjectRights;
        internal CheckEdit checkEditCardRemovedCheckPointRights;
        internal CheckEdit checkEditCardRemovedCheckRights;
        internal CheckEdit checkEditCardRemovedRaiseEvents;
        internal CheckEdit checkEditCardInsertedCheckParameterRights;
        internal CheckEdit checkEditCardInsertedCheckObjectRights;
        internal CheckEdit checkEditCardInsertedCheckPointRights;
        internal CheckEdit checkEditCardInsertedCheckRights;
        internal CheckEdit checkEditCardInsertedRaiseEvents;
        internal CheckEdit checkEditDoubleUseOfCredentialCheckParameterRights;
        internal CheckEdit checkEditDoubleUseOfCredentialCheckObjectRights;
        internal CheckEdit checkEditDoubleUseOfCredentialCheckPointRights;
        internal CheckEdit checkEditDoubleUseOfCredentialCheckRights;
        internal CheckEdit checkEditDoubleUseOfCredentialRaiseEvents;
        internal CheckEdit checkEditExtendedCardReadCheckParameterRights;
        internal CheckEdit checkEditExtendedCardReadCheckObjectRights;
        internal CheckEdit checkEditExtendedCardReadCheckPointRights;
        internal CheckEdit checkEditExtendedCardReadCheckRights;
        internal CheckEdit checkEditExtendedCardReadRaiseEvents;
        internal CheckEdit checkEditShortCardReadCheckParameterRights;
        internal CheckEdit checkEditShortCardReadCheckRights;
        internal CheckEdit checkEditShortCardReadCheckObjectRights;
        internal CheckEdit checkEditShortCardReadCheckPointRights;
        internal CheckEdit checkEditShortCardReadRaiseEvents;
        internal TabbedControlGroup tabbedControlGroup1;
        internal LayoutControlGroup groupCardRemoved;
        internal LayoutControlGroup groupCardRemovedAuthorizationSettings;
        internal LayoutControlItem itemCardRemovedCheckRights;
        internal LayoutControlItem itemCardRemovedCheckObjectRights;
        internal LayoutControlItem itemCardRemovedCheckPointRights;
        internal LayoutControlItem itemCardRemovedCheckParameterRights;
        internal LayoutControlItem itemCardRemovedRaiseEvents;
        internal LayoutControlGroup groupShortCardRead;
        internal LayoutControlItem itemShortCardReadAction;
        internal LayoutControlItem itemShortCardReadActionType;
        internal LayoutControlItem itemShortCardReadRaiseEvents;
        internal LayoutControlGroup groupShortCardReadAuthorizationSettings;
        internal LayoutControlItem itemShortCardReadCheckRights;
        internal LayoutControlItem itemShortCardReadCheckPointRights;
        internal LayoutControlItem itemShortCardReadCheckObjectRights;
        internal LayoutControlItem itemShortCardReadCheckParameterRights;
        internal LayoutControlGroup groupExtendedCardRead;
        internal LayoutControlItem itemExtendedCardReadRaiseEvents;
        internal LayoutControlGroup groupExtendedCardReadAuthorizationSettings;
        internal LayoutControlItem itemExtendedCardReadCheckRights;
        internal LayoutControlItem itemExtendedCardReadCheckPointRights;
        internal LayoutControlItem itemExtendedCardReadCheckObjectRights;
        internal LayoutControlItem itemExtendedCardReadCheckParameterRights;
        internal LayoutControlGroup groupDoubleUseOfCredential;
        internal LayoutControlItem itemDoubleUseOfCredentialRaiseEvents;
        internal LayoutControlGroup groupDoubleUseOfCredentialAuthorizationSettings;
        internal LayoutControlItem itemDoubleUseOfCredentialCheckRights;
        internal LayoutControlItem itemDoubleUseOfCredentialCheckPointRights;
        internal LayoutControlItem itemDoubleUseOfCredentialCheckObjectRights;
        internal LayoutControlItem itemDoubleUseOfCredentialCheckParameterRights;
        internal LayoutControlGroup groupCardInserted;
        internal LayoutControlItem itemCardInsertedRaiseEvents;
        internal LayoutControlGroup groupCardInsertedAuthorizationSettings;
        internal LayoutControlItem itemCardInsertedCheckRights;
        internal LayoutControlItem itemCardInsertedCheckPointRights;
        internal LayoutControlItem itemCardInsertedCheckObjectRights;
        internal LayoutControlItem itemCardInsertedCheckParameterRights;
        /// <summary>
        /// Layout items for the parameter lookups. They are private, unlike most of the layout
        /// items above, so only this class can reach them.
        /// </summary>
        private LayoutControlItem itemCardRemovedParameter;
        private LayoutControlItem itemShortCardReadParameter;
        private LayoutControlItem itemExtendedCardReadParameter;
        private LayoutControlItem itemDoubleUseOfCredentialParameter;
        private LayoutControlItem itemCardInsertedParameter;
        /// <summary>
        /// Parameter lookups. Their EditValue is read through AsNullableIntValue as the
        /// FunctionParameterValue and written back from the options object's
        /// FunctionParameterValue.
        /// </summary>
        internal LookUpEdit lueCardRemovedParameter;
        internal LookUpEdit lueCardInsertedParameter;
        internal LookUpEdit lueDoubleUseOfCredentialParameter;
        internal LookUpEdit lueExtendedCardReadParameter;
        internal LookUpEdit lueShortCardReadParameter;
        private LayoutControlItem itemShortCardReadObject;
        private LayoutControlItem itemExtendedCardReadObject;
        /// <summary>
        /// Object lookups. Their EditValue maps to the options object's ObjectID in the same way
        /// the parameter lookups map to FunctionParameterValue.
        /// </summary>
        internal LookUpEdit lueShortCardReadObject;
        internal LookUpEdit lueExtendedCardReadObject;
        internal LookUpEdit lueCardRemovedObject;
        internal LookUpEdit lueCardInsertedObject;
        internal LookUpEdit lueDoubleUseOfCredentialObject;
        private LayoutControlItem itemDoubleUseOfCredentialObject;
        private LayoutControlItem itemCardInsertedObject;
        private LayoutControlItem itemCardRemovedObject;
        /// <summary>
        /// The AllowEnter check boxes hold the interactive options: whether a function code, an
        /// object ID or a parameter value may be entered. Unlike the five authorization boxes, they
        /// are not touched by the Check and Enable helpers. Each setter sets them separately.
        /// </summary>
        private CheckEdit checkEditShortCardReadAllowEnterParameterValue;
        private CheckEdit checkEditShortCardReadAllowEnterObjectID;
        private CheckEdit checkEditShortCardReadAllowEnterFunctionCode;
        private LayoutControlItem itemShortCardReadAllowEnterFunctionCode;
        private LayoutControlItem itemShortCardReadAllowEnterObjectID;
        private LayoutControlItem itemShortCardReadAllowEnterParameterValue;
        private LayoutControlGroup layoutControlGroup3;
        internal LayoutControlGroup groupShortCardReadInteractiveOptions;
        private CheckEdit checkEditExtendedCardReadAllowEnterFunctionCode;
        private LayoutControlGroup groupExtendedCardReadInteractiveOptions;
        private LayoutControlItem itemExtendedCardReadAllowEnterFunctionCode;
        private CheckEdit checkEditExtendedCardReadAllowEnterParameterValue;
        private CheckEdit checkEditExtendedCardReadAllowEnterObjectID;
        private LayoutControlItem itemExtendedCardReadAllowEnterObjectID;
        private LayoutControlItem itemExtendedCardReadAllowEnterParameterValue;
        private LayoutControlGroup layoutControlGroup2;
        private CheckEdit checkEditCardInsertedAllowEnterParameterValue;
        private CheckEdit checkEditCardInsertedAllowEnterObjectID;
        private CheckEdit checkEditCardInsertedAllowEnterFunctionCode;
        private CheckEdit checkEditDoubleUseOfCredentialAllowEnterParameterValue;
        private CheckEdit checkEditDoubleUseOfCredentialAllowEnterObjectID;
        private CheckEdit checkEditDoubleUseOfCredentialAllowEnterFunctionCode;
        private LayoutControlGroup layoutControlGroup5;
        internal LayoutControlGroup groupCardInsertedInteractiveOptions;
        private LayoutControlItem itemCardInsertedAllowEnterFunctionCode;
        private LayoutControlItem itemCardInsertedAllowEnterObjectID;
        private LayoutControlItem itemCardInsertedAllowEnterParameterValue;
        private LayoutControlGroup layoutControlGroup4;
        internal LayoutControlGroup groupDoubleUseOfCredentialInteractiveOptions;
        private LayoutControlItem itemDoubleUseOfCredentialAllowEnterFunctionCode;
        private LayoutControlItem itemDoubleUseOfCredentialAllowEnterObjectID;
        private LayoutControlItem itemDoubleUseOfCredentialAllowEnterParameterValue;
        private CheckEdit checkEditCardRemovedAllowEnterParameterValue;
        private CheckEdit checkEditCardRemovedAllowEnterObjectID;
        private CheckEdit checkEditCardRemovedAllowEnterFunctionCode;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem itemCardRemovedAllowEnterFunctionCode;
        private LayoutControlItem itemCardRemovedAllowEnterObjectID;
        private LayoutControlItem itemCardRemovedAllowEnterParameterValue;
        internal LayoutControlGroup groupCardRemovedInteractiveOptions;


        /// <summary>
        /// InitializeComponent creates and lays out every control field. Until it returns, the
        /// fields are null and the properties below would throw.
        /// </summary>
        public AccessPointLoggingOptionsControl() {
            InitializeComponent();
        }


        /// <summary>
        /// Only records the request in _isDetailsViewMode. No control is changed here, so the flag
        /// takes effect only where other code reads it.
        /// </summary>
        public void CustomizeForDetailsView() {
            _isDetailsViewMode = true;
        }


        /// <summary>
        /// Stores the flag first, then acts only on false. Setting true afterwards does not put
        /// back buttons already cleared, because no member here adds buttons to the editors.
        /// </summary>
        public bool IsEditMode {
            get { return _isEditMode; }
            set {
                _isEditMode = value;

                // Clearing the Buttons collection removes the drop-down buttons of every combo and
                // lookup for all five card events. The user then has no button to open a list,
                // while the current values stay displayed. The editors' values and the check boxes
                // are not changed.
                if (!_isEditMode) {
                    cmbShortCardReadType.Properties.Buttons.Clear();
                    cmbShortCardRead.Properties.Buttons.Clear();
                    lueShortCardReadParameter.Properties.Buttons.Clear();
                    lueShortCardReadObject.Properties.Buttons.Clear();
                    cmbExtendedCardReadType.Properties.Buttons.Clear();
                    cmbExtendedCardRead.Properties.Buttons.Clear();
                    lueExtendedCardReadParameter.Properties.Buttons.Clear();
                    lueExtendedCardReadObject.Properties.Buttons.Clear();
                    cmbDoubleUseOfCredentialType.Properties.Buttons.Clear();
                    cmbDoubleUseOfCredential.Properties.Buttons.Clear();
                    lueDoubleUseOfCredentialParameter.Properties.Buttons.Clear();    
                    lueDoubleUseOfCredentialObject.Properties.Buttons.Clear();
                    cmbCardInsertedType.Properties.Buttons.Clear();
                    cmbCardInserted.Properties.Buttons.Clear();
                    lueCardInsertedParameter.Properties.Buttons.Clear();
                    lueCardInsertedObject.Properties.Buttons.Clear();
                    cmbCardRemovedType.Properties.Buttons.Clear();
                    cmbCardRemoved.Properties.Buttons.Clear();
                    lueCardRemovedParameter.Properties.Buttons.Clear();
                    lueCardRemovedObject.Properties.Buttons.Clear();
                }
                    
            }
        }


        /// <summary>
        /// Converts between the short card read controls and an AccessPointLoggingOptions value.
        /// The getter never returns null. An all-cleared form still yields an object built from
        /// false flags and whatever AsNullableIntValue gives for the empty lookups.
        /// </summary>
        public AccessPointLoggingOptions ShortCardReadLoggingOptions {
            get {
                // Each local below copies one control's current state. The four "raise ... when
                // ... successful" names show which Create argument each authorization check box
                // feeds.
                bool raiseEvents = checkEditShortCardReadRaiseEvents.Checked;
                bool raiseShortCardReadAttemptEventWhenAuthenticationSuccessful = checkEditShortCardReadCheckRights.Checked;
                bool raiseShortCardReadAttemptEventWhenAuthorizationForInstructionExecutionSuccessful = checkEditShortCardReadCheckObjectRights.Checked;
                bool raiseShortCardReadAttemptEventWhenAuthorizationForAccessPointSuccessful = checkEditShortCardReadCheckPointRights.Checked;
                bool raiseShortCardReadAttemptEventWhenAuthorizationForFunctionParameterSuccessful = checkEditShortCardReadCheckParameterRights.Checked;
                bool allowEnterFunctionCode = checkEditShortCardReadAllowEnterFunctionCode.Checked;
                bool allowEnterObjectID = checkEditShortCardReadAllowEnterObjectID.Checked;
                bool allowEnterParameterValue = checkEditShortCardReadAllowEnterParameterValue.Checked;
                // The EditValue of a lookup is an object, and AsNullableIntValue turns it into the
                // int? that Create takes. What the lookups hold must therefore be convertible by
                // that helper.
                int? functionParameterValue = lueShortCardReadParameter.EditValue.AsNullableIntValue();
                int? objectID = lueShortCardReadObject.EditValue.AsNullableIntValue();

                // Arguments are positional, so their order must match Create's parameter list. The
                // order is: master flag, four authorization flags, three AllowEnter flags,
                // parameter value, then object ID. Swapping two bool arguments would compile and
                // silently mix up options.
                return AccessPointLoggingOptions.Create(
                    raiseEvents,
                    raiseShortCardReadAttemptEventWhenAuthenticationSuccessful,
                    raiseShortCardReadAttemptEventWhenAuthorizationForInstructionExecutionSuccessful,
                    raiseShortCardReadAttemptEventWhenAuthorizationForAccessPointSuccessful,
                    raiseShortCardReadAttemptEventWhenAuthorizationForFunctionParameterSuccessful,
                    allowEnterFunctionCode,
                    allowEnterObjectID,
                    allowEnterParameterValue,
                    functionParameterValue,
                    objectID);
            }

            // The setter reads the same properties that the getter's Create arguments produce:
            // AuthenticationRequired pairs with CheckRights, CheckAuthorizationForObject with
            // CheckObjectRights, CheckAuthorizationForAccessPoint with CheckPointRights, and
            // CheckAuthorizationForFunctionParameter with CheckParameterRights. A value written
            // and then read back should give the same options, provided Create keeps the same
            // mapping.
            set {
                // A null value resets the whole short card read tab. All eight check boxes end up
                // unchecked and both lookups are emptied, so a following get returns all-false
                // options rather than null.
                if (value == null) {
                    // The shared helper clears the five authorization boxes. The three AllowEnter
                    // boxes are not covered by it, so they are cleared right after it.
                    CheckShortCardReadOptions(false);
                    checkEditShortCardReadAllowEnterFunctionCode.Checked = false;
                    checkEditShortCardReadAllowEnterObjectID.Checked = false;
                    checkEditShortCardReadAllowEnterParameterValue.Checked = false;
                    lueShortCardReadParameter.EditValue = null;
                    lueShortCardReadObject.EditValue = null;
                }
                else {
                    checkEditShortCardReadRaiseEvents.Checked = value.RaiseEvents;
                    checkEditShortCardReadCheckRights.Checked = value.AuthenticationRequired;
                    checkEditShortCardReadCheckObjectRights.Checked = value.CheckAuthorizationForObject;
                    checkEditShortCardReadCheckPointRights.Checked = value.CheckAuthorizationForAccessPoint;
                    checkEditShortCardReadCheckParameterRights.Checked = value.CheckAuthorizationForFunctionParameter;
                    checkEditShortCardReadAllowEnterFunctionCode.Checked = value.AllowEnterFunctionCode;
                    checkEditShortCardReadAllowEnterObjectID.Checked = value.AllowEnterObjectID;
                    checkEditShortCardReadAllowEnterParameterValue.Checked = value.AllowEnterParameterValue;

                    // A lookup whose value has no ID is set to null, leaving it empty rather than
                    // showing a zero.
                    if (!value.ObjectID.HasValue) {
                        lueShortCardReadObject.EditValue = null;
                    }
                    else {
                        // Stores the boxed int taken from .Value. The extended and double use
                        // setters assign the nullable itself, but boxing a non-null int? also
                        // yields a boxed int, so the editor receives the same kind of value either
                        // way.
                        lueShortCardReadObject.EditValue = value.ObjectID.Value;
                    }   

                    if (!value.FunctionParameterValue.HasValue) {
                        lueShortCardReadParameter.EditValue = null;
                    }
                    else {
                        // Here the nullable is assigned without .Value. Since HasValue was just
                        // checked, boxing it yields a plain boxed int, for example 7 rather than
                        // an int? wrapper.
                        lueShortCardReadParameter.EditValue = value.FunctionParameterValue;
                    }
                }
            }
        }


        /// <summary>
        /// Sets Checked on the five authorization check boxes of the short card read tab to one
        /// value. The setter calls it with false to clear them. The AllowEnter boxes and the
        /// lookups are left unchanged.
        /// </summary>
        private void CheckShortCardReadOptions(bool check) {
            checkEditShortCardReadRaiseEvents.Checked = check;
            checkEditShortCardReadCheckRights.Checked = check;
            checkEditShortCardReadCheckObjectRights.Checked = check;
            checkEditShortCardReadCheckPointRights.Checked = check;
            checkEditShortCardReadCheckParameterRights.Checked = check;
        }

        /// <summary>
        /// Toggles Enabled, not Checked, on the same five check boxes. A disabled box keeps its
        /// checked state, so the getter still reports it.
        /// </summary>
        private void EnableShortCardReadOptions(bool enable) {
            checkEditShortCardReadRaiseEvents.Enabled = enable;
            checkEditShortCardReadCheckRights.Enabled = enable;
            checkEditShortCardReadCheckObjectRights.Enabled = enable;
            checkEditShortCardReadCheckPointRights.Enabled = enable;
            checkEditShortCardReadCheckParameterRights.Enabled = enable;
        }


        /// <summary>
        /// Same mapping as ShortCardReadLoggingOptions, applied to the extended card read controls.
        /// The getter always builds a new options value from the current control state, and the
        /// setter writes one back.
        /// </summary>
        public AccessPointLoggingOptions ExtendedCardReadLoggingOptions {
            get {
                // The locals copy the extended card read check boxes. The authorization boxes feed
                // the Create arguments in the order CheckRights, CheckObjectRights,
                // CheckPointRights, CheckParameterRights.
                bool raiseEvents = checkEditExtendedCardReadRaiseEvents.Checked;
                bool raiseExtendedCardReadAttemptEventWhenAuthenticationSuccessful = checkEditExtendedCardReadCheckRights.Checked;
                bool raiseExtendedCardReadAttemptEventWhenAuthorizationForInstructionExecutionSuccessful = checkEditExtendedCardReadCheckObjectRights.Checked;
                bool raiseExtendedCardReadAttemptEventWhenAuthorizationForAccessPointSuccessful = checkEditExtendedCardReadCheckPointRights.Checked;
                bool raiseExtendedCardReadAttemptEventWhenAuthorizationForFunctionParameterSuccessful = checkEditExtendedCardReadCheckParameterRights.Checked;
                bool allowEnterFunctionCode = checkEditExtendedCardReadAllowEnterFunctionCode.Checked;
                bool allowEnterObjectID = checkEditExtendedCardReadAllowEnterObjectID.Checked;
                bool allowEnterParameterValue = checkEditExtendedCardReadAllowEnterParameterValue.Checked;
                // Both lookup values pass through AsNullableIntValue before reaching Create, as on
                // the short card read tab.
                int? functionParameterValue = lueExtendedCardReadParameter.EditValue.AsNullableIntValue();
                int? objectID = lueExtendedCardReadObject.EditValue.AsNullableIntValue();

                // Create's positional order must be kept here too. A reordering in one property
                // that is not matched in the others would make the tabs disagree about which box
                // means what.
                return AccessPointLoggingOptions.Create(
                    raiseEvents,
                    raiseExtendedCardReadAttemptEventWhenAuthenticationSuccessful,
                    raiseExtendedCardReadAttemptEventWhenAuthorizationForInstructionExecutionSuccessful,
                    raiseExtendedCardReadAttemptEventWhenAuthorizationForAccessPointSuccessful,
                    raiseExtendedCardReadAttemptEventWhenAuthorizationForFunctionParameterSuccessful,
                    allowEnterFunctionCode,
                    allowEnterObjectID,
                    allowEnterParameterValue,
                    functionParameterValue,
                    objectID);
            }

            // Mirrors the getter: each Create argument's source control receives the matching
            // property of value.
            set {
                // Null clears the extended card read tab completely. The authorization boxes go
                // through the helper, the AllowEnter boxes and lookups are cleared directly, and
                // the tab is left fully unchecked and empty.
                if (value == null) {
                    CheckExtendedCardReadOptions(false);
                    checkEditExtendedCardReadAllowEnterFunctionCode.Checked = false;
                    checkEditExtendedCardReadAllowEnterObjectID.Checked = false;
                    checkEditExtendedCardReadAllowEnterParameterValue.Checked = false;
                    lueExtendedCardReadParameter.EditValue = null;
                    lueExtendedCardReadObject.EditValue = null;
                }
                else {
                    checkEditExtendedCardReadRaiseEvents.Checked = value.RaiseEvents;
                    checkEditExtendedCardReadCheckRights.Checked = value.AuthenticationRequired;
                    checkEditExtendedCardReadCheckObjectRights.Checked = value.CheckAuthorizationForObject;
                    checkEditExtendedCardReadCheckPointRights.Checked = value.CheckAuthorizationForAccessPoint;
                    checkEditExtendedCardReadCheckParameterRights.Checked = value.CheckAuthorizationForFunctionParameter;
                    checkEditExtendedCardReadAllowEnterFunctionCode.Checked = value.AllowEnterFunctionCode;
                    checkEditExtendedCardReadAllowEnterObjectID.Checked = value.AllowEnterObjectID;
                    checkEditExtendedCardReadAllowEnterParameterValue.Checked = value.AllowEnterParameterValue;

                    // When ObjectID is absent the lookup is emptied rather than left showing an
                    // earlier selection, so reloading a different access point does not keep stale
                    // data.
                    if (!value.ObjectID.HasValue) {
                        lueExtendedCardReadObject.EditValue = null;
                    }
                    else {
                        // Assigning the int? directly is equivalent to assigning .Value here,
                        // because the HasValue check above guarantees a non-null boxed int.
                        lueExtendedCardReadObject.EditValue = value.ObjectID;
                    }

                    // FunctionParameterValue follows the same rule: no value clears the lookup,
                    // and a value is stored as a boxed int.
                    if (!value.FunctionParameterValue.HasValue) {
                        lueExtendedCardReadParameter.EditValue = null;
                    }
                    else {
                        lueExtendedCardReadParameter.EditValue = value.FunctionParameterValue;
                    }   
                }
            }
        }


        /// <summary>
        /// Sets the checked state of the five extended card read authorization boxes together. It
        /// is used with false by the null branch of the setter.
        /// </summary>
        private void CheckExtendedCardReadOptions(bool check) {
            checkEditExtendedCardReadRaiseEvents.Checked = check;
            checkEditExtendedCardReadCheckRights.Checked = check;
            checkEditExtendedCardReadCheckObjectRights.Checked = check;
            checkEditExtendedCardReadCheckPointRights.Checked = check;
            checkEditExtendedCardReadCheckParameterRights.Checked = check;
        }

        /// <summary>
        /// Enables or disables the five extended card read authorization boxes as a group. Their
        /// Checked values are kept, and the AllowEnter boxes and lookups are unaffected.
        /// </summary>
        private void EnableExtendedCardReadOptions(bool enable) {
            checkEditExtendedCardReadRaiseEvents.Enabled = enable;
            checkEditExtendedCardReadCheckRights.Enabled = enable;
            checkEditExtendedCardReadCheckObjectRights.Enabled = enable;
            checkEditExtendedCardReadCheckPointRights.Enabled = enable;
            checkEditExtendedCardReadCheckParameterRights.Enabled = enable;
        }


        /// <summary>
        /// Maps the double use of credential controls to and from AccessPointLoggingOptions, in the
        /// same way as the two card read properties above.
        /// </summary>
        public AccessPointLoggingOptions DoubleUseOfCredentialLoggingOptions {
            get {
                // Control-to-argument pairing is identical to the other tabs, so a box in the same
                // position means the same option on every tab.
                bool raiseEvents = checkEditDoubleUseOfCredentialRaiseEvents.Checked;
                bool raiseDoubleUseOfCredentialAttemptEventWhenAuthenticationSuccessful = checkEditDoubleUseOfCredentialCheckRights.Checked;
                bool raiseDoubleUseOfCredentialAttemptEventWhenAuthorizationForInstructionExecutionSuccessful = checkEditDoubleUseOfCredentialCheckObjectRights.Checked;
                bool raiseDoubleUseOfCredentialAttemptEventWhenAuthorizationForAccessPointSuccessful = checkEditDoubleUseOfCredentialCheckPointRights.Checked;
                bool raiseDoubleUseOfCredentialAttemptEventWhenAuthorizationForFunctionParameterSuccessful = checkEditDoubleUseOfCredentialCheckParameterRights.Checked;
                bool allowEnterFunctionCode = checkEditDoubleUseOfCredentialAllowEnterFunctionCode.Checked;
                bool allowEnterObjectID = checkEditDoubleUseOfCredentialAllowEnterObjectID.Checked;
                bool allowEnterParameterValue = checkEditDoubleUseOfCredentialAllowEnterParameterValue.Checked;
                // The lookups' EditValue objects become int? values through AsNullableIntValue,
                // for the parameter value and the object ID.
                int? functionParameterValue = lueDoubleUseOfCredentialParameter.EditValue.AsNullableIntValue();
                int? objectID = lueDoubleUseOfCredentialObject.EditValue.AsNullableIntValue();

                // Positional arguments again. The order here must stay in step with Create and
                // with the setter's property-to-control pairing below.
                return AccessPointLoggingOptions.Create(
                    raiseEvents,
                    raiseDoubleUseOfCredentialAttemptEventWhenAuthenticationSuccessful,
                    raiseDoubleUseOfCredentialAttemptEventWhenAuthorizationForInstructionExecutionSuccessful,
                    raiseDoubleUseOfCredentialAttemptEventWhenAuthorizationForAccessPointSuccessful,
                    raiseDoubleUseOfCredentialAttemptEventWhenAuthorizationForFunctionParameterSuccessful,
                    allowEnterFunctionCode,
                    allowEnterObjectID,
                    allowEnterParameterValue,
                    functionParameterValue,
                    objectID);
            }

            // Writes each property of value into its matching double use control, or clears the
            // tab when value is null.
            set {
                // With null, all eight double use check boxes end unchecked and both lookups
                // become null, so reading the property back gives all-false options with empty
                // IDs.
                if (value == null) {
                    // The helper is named in the singular here but clears the same five
                    // authorization boxes that the card read helpers clear.
                    CheckDoubleUseOfCredentialOption(false);
                    checkEditDoubleUseOfCredentialAllowEnterFunctionCode.Checked = false;
                    checkEditDoubleUseOfCredentialAllowEnterObjectID.Checked = false;
                    checkEditDoubleUseOfCredentialAllowEnterParameterValue.Checked = false;
                    lueDoubleUseOfCredentialParameter.EditValue = null;
                    lueDoubleUseOfCredentialObject.EditValue = null;
                }
                else {
                    checkEditDoubleUseOfCredentialRaiseEvents.Checked = value.RaiseEvents;
                    checkEditDoubleUseOfCredentialCheckRights.Checked = value.AuthenticationRequired;
                    checkEditDoubleUseOfCredentialCheckObjectRights.Checked = value.CheckAuthorizationForObject;
                    checkEditDoubleUseOfCredentialCheckPointRights.Checked = value.CheckAuthorizationForAccessPoint;
                    checkEditDoubleUseOfCredentialCheckParameterRights.Checked = value.CheckAuthorizationForFunctionParameter;
                    checkEditDoubleUseOfCredentialAllowEnterFunctionCode.Checked = value.AllowEnterFunctionCode;
                    checkEditDoubleUseOfCredentialAllowEnterObjectID.Checked = value.AllowEnterObjectID;
                    checkEditDoubleUseOfCredentialAllowEnterParameterValue.Checked = value.AllowEnterParameterValue;

                    // No ObjectID means an empty lookup. Otherwise the nullable is boxed as a
                    // plain int.
                    if (!value.ObjectID.HasValue) {
                        lueDoubleUseOfCredentialObject.EditValue = null;
                    }
                    else {
                        lueDoubleUseOfCredentialObject.EditValue = value.ObjectID;
                    }

                    // FunctionParameterValue follows the same null-or-boxed-int rule as ObjectID
                    // above.
                    if (!value.FunctionParameterValue.HasValue) {
                        lueDoubleUseOfCredentialParameter.EditValue = null;
                    }
                    else {
                        lueDoubleUseOfCredentialParameter.EditValue = value.FunctionParameterValue;
                    }
                }

            }
        }

        /// <summary>
        /// Sets Checked on the five double use authorization boxes together. The AllowEnter boxes
        /// and lookups are left to the caller, as the null branch of the setter shows.
        /// </summary>
        private void CheckDoubleUseOfCredentialOption(bool check) {
            checkEditDoubleUseOfCredentialRaiseEvents.Checked = check;
            checkEditDoubleUseOfCredentialCheckRights.Checked = check;
            checkEditDoubleUseOfCredentialCheckObjectRights.Checked = check;
            checkEditDoubleUseOfCredentialCheckPointRights.Checked = check;
            checkEditDoubleUseOfCredentialCheckParameterRights.Checked = check;
        }


    }
}
