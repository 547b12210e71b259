/*
 * Binds an access point's settings for five card events (short card read, extended card read,
 * double use of credential, card inserted, card removed) to the editors of one embedded
 * AccessPointLoggingOptionsControl, and relays edits back to a presenter. The presenter pushes
 * data in through FillControls and the Fill, Enable and Clear methods, and reads the current
 * choices back through the typed properties, which read the editors live. Each change to a type
 * combo, action combo or object lookup reaches a handler wired in the constructor, which forwards
 * it to EventsHandler when one is attached. Four flags make the view grow or shrink its parent
 * once per settings set as the option groups expand or collapse.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views {
    public partial class AccessPointLoggingOptionsEditView : EditView, IAccessPointLoggingOptionsEditView {

        #region Private Variables
        /// <summary>
        /// True once the parent height has been raised for the authorization settings groups (group
        /// Tag "0"), and false again after it is lowered, so the height changes once for that whole
        /// set rather than once per group.
        /// </summary>
        bool _authorizationSettingsGroupExpanded = false;
        /// <summary>
        /// Same bookkeeping as the authorization flag, but for every group whose Tag is not "0".
        /// </summary>
        bool _interactiveSettingsGroupExpanded = false;
        /// <summary>
        /// Set only while the control expands a set of groups from inside IncreaseParentHeight;
        /// while it is set, both height overrides return at once.
        /// </summary>
        bool _groupsExpanding;
        /// <summary>
        /// Set only while the control collapses a set of groups from inside DecreaseParentHeight;
        /// it blocks the height overrides in the same way as the expanding flag.
        /// </summary>
        bool _groupsCollapsing;
        #endregion

        #region Constructors
        /// <summary>
        /// The designer has already built the control tree, so the event wiring below must follow
        /// InitializeComponent or the editor fields would still be null.
        /// </summary>
        public AccessPointLoggingOptionsEditView() {
            InitializeComponent();

            // The designer also sets this, so the embedded control is in edit mode after
            // construction either way.
            loggingOptionsControl.IsEditMode = true;

            // Five type combos and five action combos are hooked through SelectedIndexChanged, and
            // the five object lookups through EditValueChanged below; the five parameter lookups
            // get no handler here, so changing a parameter is not reported to the presenter.
            loggingOptionsControl.cmbShortCardReadType.SelectedIndexChanged += CmbShortCardReadTypeSelectedIndexChanged;
            loggingOptionsControl.cmbExtendedCardReadType.SelectedIndexChanged += CmbExtendedCardReadTypeSelectedIndexChanged;
            loggingOptionsControl.cmbDoubleUseOfCredentialType.SelectedIndexChanged += CmbDoubleUseOfCredentialTypeSelectedIndexChanged;
            loggingOptionsControl.cmbCardInsertedType.SelectedIndexChanged += CmbCardInsertedTypeSelectedIndexChanged;
            loggingOptionsControl.cmbCardRemovedType.SelectedIndexChanged += CmbCardRemovedTypeSelectedIndexChanged;
            loggingOptionsControl.cmbShortCardRead.SelectedIndexChanged += CmbShortCardReadSelectedIndexChanged;
            loggingOptionsControl.cmbExtendedCardRead.SelectedIndexChanged += CmbExtendedCardReadSelectedIndexChanged;
            loggingOptionsControl.cmbDoubleUseOfCredential.SelectedIndexChanged += CmbDoubleUseOfCredentialSelectedIndexChanged;
            loggingOptionsControl.cmbCardInserted.SelectedIndexChanged += CmbCardInsertedSelectedIndexChanged;
            loggingOptionsControl.cmbCardRemoved.SelectedIndexChanged += CmbCardRemovedSelectedIndexChanged;

            loggingOptionsControl.lueShortCardReadObject.EditValueChanged += LueShortCardReadObjectEditValueChanged;
            loggingOptionsControl.lueExtendedCardReadObject.EditValueChanged += LueExtendedCardReadObjectEditValueChanged;
            loggingOptionsControl.lueDoubleUseOfCredentialObject.EditValueChanged += LueDoubleUseOfCredentialObjectEditValueChanged;
            loggingOptionsControl.lueCardInsertedObject.EditValueChanged += LueCardInsertedObjectEditValueChanged;
            loggingOptionsControl.lueCardRemovedObject.EditValueChanged += LueCardRemovedObjectEditValueChanged;
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// The object-lookup handlers only forward to the matching On...ObjectChanged method, which
        /// does the null check on EventsHandler.
        /// </summary>
        private void LueShortCardReadObjectEditValueChanged(object sender, EventArgs e) {
            OnShortCardReadObjectChanged();
        }

        private void LueExtendedCardReadObjectEditValueChanged(object sender, EventArgs e) {
            OnExtendedCardReadObjectChanged();
        }

        private void LueDoubleUseOfCredentialObjectEditValueChanged(object sender, EventArgs e) {
            OnDoubleUseOfCredentialObjectChanged();
        }

        private void LueCardInsertedObjectEditValueChanged(object sender, EventArgs e) {
            OnCardInsertedObjectChanged();
        }

        private void LueCardRemovedObjectEditValueChanged(object sender, EventArgs e) {
            OnCardRemovedObjectChanged();
        }

        /// <summary>
        /// Runs the base load first, then hands the control's layout to the
        /// MatchViewToLayoutControlGroupsStates extension with this view.
        /// </summary>
        protected override void OnViewLoad() {
            base.OnViewLoad();

            this.MatchViewToLayoutControlGroupsStates(loggingOptionsControl.LayoutControl);
        }

        /// <summary>
        /// Grows the parent at most once per settings set. For example, if the first authorization
        /// group (Tag "0") expands, the flag goes true, the parent grows, and the control expands
        /// its other authorization groups; a later expand of any Tag "0" group finds the flag set
        /// and does nothing. Groups with any other Tag, such as "1", take the interactive branch.
        /// </summary>
        protected override void IncreaseParentHeight(LayoutGroup group) {
            // If expanding or collapsing the control's groups below leads back into this override,
            // the nested call returns here, so the parent is not grown twice.
            if(_groupsCollapsing || _groupsExpanding)
                return;

            if(IsAuthorizationSettingsGroup(group)) {
                if(!_authorizationSettingsGroupExpanded) {
                    // The flag is set before the base call and the group expansion, so any call
                    // arriving during them also sees the set as already expanded.
                    _authorizationSettingsGroupExpanded = true;
                    base.IncreaseParentHeight(group);

                    // The parent is grown first, and the reentrancy flag surrounds only the
                    // control's expand call.
                    _groupsExpanding = true;
                    loggingOptionsControl.ExpandAuthorizationSettingsGroups();
                    _groupsExpanding = false;
                }
            } else {
                if(!_interactiveSettingsGroupExpanded) {
                    _interactiveSettingsGroupExpanded = true;
                    base.IncreaseParentHeight(group);

                    _groupsExpanding = true;
                    loggingOptionsControl.ExpandInteractiveSettingsGroups();
                    _groupsExpanding = false;
                }
            }
        }

        /// <summary>
        /// Mirror of IncreaseParentHeight. The flag is cleared, the control collapses the whole set
        /// while the collapsing flag blocks nested calls, and only then is the parent shrunk. A
        /// collapse for a set whose flag is already false is ignored.
        /// </summary>
        protected override void DecreaseParentHeight(LayoutGroup group) {
            if(_groupsCollapsing || _groupsExpanding)
                return;

            if(IsAuthorizationSettingsGroup(group)) {
                if(_authorizationSettingsGroupExpanded) {
                    _authorizationSettingsGroupExpanded = false;

                    // Here the groups collapse before base.DecreaseParentHeight runs; in
                    // IncreaseParentHeight the base call comes before the groups expand.
                    _groupsCollapsing = true;
                    loggingOptionsControl.CollapseAuthorizationSettingsGroups();
                    _groupsCollapsing = false;

                    base.DecreaseParentHeight(group);
                }
            } else {
                if(_interactiveSettingsGroupExpanded) {
                    _interactiveSettingsGroupExpanded = false;

                    _groupsCollapsing = true;
                    loggingOptionsControl.CollapseInteractiveSettingsGroups();
                    _groupsCollapsing = false;

                    base.DecreaseParentHeight(group);
                }
            }
        }

        /// <summary>
        /// Splits groups into the two sets by the string form of their Tag: "0" is the
        /// authorization set and anything else is the interactive set. Every group that reaches the
        /// height overrides must have a non-null Tag, or ToString throws.
        /// </summary>
        private bool IsAuthorizationSettingsGroup(LayoutGroup group) {
            return group.Tag.ToString() == "0";
        }

        /// <summary>
        /// The type- and action-combo handlers only forward to the matching On... method, which
        /// drops the call when no EventsHandler is attached.
        /// </summary>
        private void CmbShortCardReadTypeSelectedIndexChanged(object sender, EventArgs e) {
            OnShortCardReadControlActionTypeChanged();
        }

        private void CmbExtendedCardReadTypeSelectedIndexChanged(object sender, EventArgs e) {
            OnExtendedCardReadControlActionTypeChanged();
        }

        private void CmbDoubleUseOfCredentialTypeSelectedIndexChanged(object sender, EventArgs e) {
            OnDoubleUseOfCredentialControlActionTypeChanged();
        }

        private void CmbCardInsertedTypeSelectedIndexChanged(object sender, EventArgs e) {
            OnCardInsertedControlActionTypeChanged();
        }

        private void CmbCardRemovedTypeSelectedIndexChanged(object sender, EventArgs e) {
            OnCardRemovedControlActionTypeChanged();
        }

        private void CmbShortCardReadSelectedIndexChanged(object sender, EventArgs e) {
            OnShortCardReadControlActionChanged();
        }

        private void CmbExtendedCardReadSelectedIndexChanged(object sender, EventArgs e) {
            OnExtendedCardReadControlActionChanged();
        }

        private void CmbDoubleUseOfCredentialSelectedIndexChanged(object sender, EventArgs e) {
            OnDoubleUseOfCredentialControlActionChanged();
        }

        private void CmbCardInsertedSelectedIndexChanged(object sender, EventArgs e) {
            OnCardInsertedControlActionChanged();
        }

        private void CmbCardRemovedSelectedIndexChanged(object sender, EventArgs e) {
            OnCardRemovedControlActionChanged();
        }
        #endregion

        #region IEditView Members

        /// <summary>
        /// Stores the handler in the base class and casts it back on read. A null base handler
        /// reads as null; a handler of any other type makes the getter throw InvalidCastException.
        /// </summary>
        public IAccessPointLoggingOptionsEditViewEvents EventsHandler {
            get { return (IAccessPointLoggingOptionsEditViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
        #endregion

        #region IAccessPointLoggingOptionsEditView Members

        /// <summary>
        /// Loads the editors from an access point; a null access point leaves every editor as it
        /// was.
        /// </summary>
        public void FillControls(AccessPoint accessPoint) {
            UpdateViewFromEntity(accessPoint);
        }

        /// <summary>
        /// The type combos are set first, then the action combos, then the five logging-option
        /// objects. Each EditValue assignment can change the selection and so reach the handlers
        /// wired in the constructor, passing each loaded value on to the presenter as it arrives.
        /// </summary>
        private void UpdateViewFromEntity(AccessPoint accessPoint) {
            if(accessPoint != null) {
                loggingOptionsControl.cmbShortCardReadType.EditValue = accessPoint.ShortCardReadCommandType;
                loggingOptionsControl.cmbExtendedCardReadType.EditValue = accessPoint.ExtendedCardReadCommandType;
                loggingOptionsControl.cmbDoubleUseOfCredentialType.EditValue = accessPoint.DoubleUserOfCredentialCommandType;
                loggingOptionsControl.cmbCardInsertedType.EditValue = accessPoint.CardInsertedCommandType;
                loggingOptionsControl.cmbCardRemovedType.EditValue = accessPoint.CardRemovedCommandType;
                loggingOptionsControl.cmbShortCardRead.EditValue = accessPoint.ShortCardRead;
                loggingOptionsControl.cmbExtendedCardRead.EditValue = accessPoint.ExtendendCardRead;
                loggingOptionsControl.cmbDoubleUseOfCredential.EditValue = accessPoint.DoubleUseOfCredential;
                loggingOptionsControl.cmbCardInserted.EditValue = accessPoint.CardInserted;
                loggingOptionsControl.cmbCardRemoved.EditValue = accessPoint.CardRemoved;
                loggingOptionsControl.ShortCardReadLoggingOptions = accessPoint.ShortCardReadLoggingOptions;
                loggingOptionsControl.ExtendedCardReadLoggingOptions = accessPoint.ExtendedCardReadLoggingOptions;
                loggingOptionsControl.DoubleUseOfCredentialLoggingOptions = accessPoint.DoubleUseOfCredentialLoggingOptions;
                loggingOptionsControl.CardInsertedLoggingOptions = accessPoint.CardInsertedLoggingOptions;
                loggingOptionsControl.CardRemovedLoggingOptions = accessPoint.CardRemovedLoggingOptions;
            }
        }

        /// <summary>
        /// This property and the ones below read the editors on each call, with nothing cached.
        /// Command types convert to byte and actions to int, matching the item types given in
        /// FillControlOptionTypes and the Fill...ControlOptions methods.
        /// </summary>
        public byte ShortCardReadCommandType {
            get { return ConversionHelper.AsByteValue(loggingOptionsControl.cmbShortCardReadType.EditValue); }
        }

        public int ShortCardRead {
            get { return ConversionHelper.AsIntValue(loggingOptionsControl.cmbShortCardRead.EditValue); }
        }

        /// <summary>
        /// The three kinds of logging-option object are passed straight through from the embedded
        /// control, whatever its property returns.
        /// </summary>
        public AccessPointLoggingOptions ShortCardReadLoggingOptions {
            get {
                return loggingOptionsControl.ShortCardReadLoggingOptions;
            }
        }

        public byte ExtendedCardReadCommandType {
            get { return ConversionHelper.AsByteValue(loggingOptionsControl.cmbExtendedCardReadType.EditValue); }
        }

        public int ExtendedCardRead {
            get { return ConversionHelper.AsIntValue(loggingOptionsControl.cmbExtendedCardRead.EditValue); }
        }

        public AccessPointLoggingOptions ExtendedCardReadLoggingOptions {
            get {
                return loggingOptionsControl.ExtendedCardReadLoggingOptions;
            }
        }

        public byte DoubleUseOfCredentialCommandType {
            get { return ConversionHelper.AsByteValue(loggingOptionsControl.cmbDoubleUseOfCredentialType.EditValue); }
        }

        public int DoubleUseOfCredential {
            get { return ConversionHelper.AsIntValue(loggingOptionsControl.cmbDoubleUseOfCredential.EditValue); }
        }

        public AccessPointLoggingOptions DoubleUseOfCredentialLoggingOptions {
            get {
                return loggingOptionsControl.DoubleUseOfCredentialLoggingOptions;
            }
        }

        public byte CardInsertedCommandType {
            get { return ConversionHelper.AsByteValue(loggingOptionsControl.cmbCardInsertedType.EditValue); }
        }

        public int CardInserted {
            get { return ConversionHelper.AsIntValue(loggingOptionsControl.cmbCardInserted.EditValue); }
        }

        public AccessPointLoggingOptions CardInsertedLoggingOptions {
            get {
                return loggingOptionsControl.CardInsertedLoggingOptions;
            }
        }

        public byte CardRemovedCommandType {
            get { return ConversionHelper.AsByteValue(loggingOptionsControl.cmbCardRemovedType.EditValue); }
        }

        public int CardRemoved {
            get { return ConversionHelper.AsIntValue(loggingOptionsControl.cmbCardRemoved.EditValue); }
        }

        public AccessPointLoggingOptions CardRemovedLoggingOptions {
            get {
                return loggingOptionsControl.CardRemovedLoggingOptions;
            }
        }

        /// <summary>
        /// The Enable...ActionParameter methods toggle only the matching parameter lookup and leave
        /// its list and value as they are.
        /// </summary>
        public void EnableShortCardReadActionParameter(bool enable) {
            loggingOptionsControl.lueShortCardReadParameter.Enabled = enable;
        }

        public void EnableExtendedCardReadActionParameter(bool enable) {
            loggingOptionsControl.lueExtendedCardReadParameter.Enabled = enable;
        }

        public void EnableDoubleUseOfCredentialActionParameter(bool enable) {
            loggingOptionsControl.lueDoubleUseOfCredentialParameter.Enabled = enable;
        }

        public void EnableCardInsertedActionParameter(bool enable) {
            loggingOptionsControl.lueCardInsertedParameter.Enabled = enable;
        }

        public void EnableCardRemovedActionParameter(bool enable) {
            loggingOptionsControl.lueCardRemovedParameter.Enabled = enable;
        }

        /// <summary>
        /// Replaces the lookup's list and selects the Value of the first entry, so entries with
        /// Values 5 and 7 select 5. A null or empty list still replaces the data source but leaves
        /// EditValue untouched, so the old value can stay in the editor; use
        /// ClearShortCardReadActionParameter to blank it.
        /// </summary>
        public void FillShortCardReadActionParameter(IList<ParameterValue> parameterValues) {
            loggingOptionsControl.lueShortCardReadParameter.Properties.DataSource = parameterValues;
            if(parameterValues != null && parameterValues.Any())
                loggingOptionsControl.lueShortCardReadParameter.EditValue = parameterValues.First().Value;
        }

        /// <summary>
        /// Same rule as the short-card-read version: the first entry's Value is selected, and a
        /// null or empty list leaves EditValue as it was.
        /// </summary>
        public void FillExtendedCardReadActionParameter(IList<ParameterValue> parameterValues) {
            loggingOptionsControl.lueExtendedCardReadParameter.Properties.DataSource = parameterValues;
            if(parameterValues != null && parameterValues.Any())
                loggingOptionsControl.lueExtendedCardReadParameter.EditValue = parameterValues.First().Value;
        }

        public void FillDoubleUseOfCredentialActionParameter(IList<ParameterValue> parameterValues) {
            loggingOptionsControl.lueDoubleUseOfCredentialParameter.Properties.DataSource = parameterValues;
            if(parameterValues != null && parameterValues.Any())
                loggingOptionsControl.lueDoubleUseOfCredentialParameter.EditValue = parameterValues.First().Value;
        }

        public void FillCardInsertedActionParameter(IList<ParameterValue> parameterValues) {
            loggingOptionsControl.lueCardInsertedParameter.Properties.DataSource = parameterValues;
            if(parameterValues != null && parameterValues.Any())
                loggingOptionsControl.lueCardInsertedParameter.EditValue = parameterValues.First().Value;
        }

        public void FillCardRemovedActionParameter(IList<ParameterValue> parameterValues) {
            loggingOptionsControl.lueCardRemovedParameter.Properties.DataSource = parameterValues;
            if(parameterValues != null && parameterValues.Any())
                loggingOptionsControl.lueCardRemovedParameter.EditValue = parameterValues.First().Value;
        }

        /// <summary>
        /// The Clear...ActionParameter methods drop both the list and the selected value; they do
        /// not change the Enabled state.
        /// </summary>
        public void ClearShortCardReadActionParameter() {
            loggingOptionsControl.lueShortCardReadParameter.Properties.DataSource = null;
            loggingOptionsControl.lueShortCardReadParameter.EditValue = null;
        }

        public void ClearExtendedCardReadActionParameter() {
            loggingOptionsControl.lueExtendedCardReadParameter.Properties.DataSource = null;
            loggingOptionsControl.lueExtendedCardReadParameter.EditValue = null;
        }

        public void ClearDoubleUseOfCredentialActionParameter() {
            loggingOptionsControl.lueDoubleUseOfCredentialParameter.Properties.DataSource = null;
            loggingOptionsControl.lueDoubleUseOfCredentialParameter.EditValue = null;
        }

        public void ClearCardInsertedActionParameter() {
            loggingOptionsControl.lueCardInsertedParameter.Properties.DataSource = null;
            loggingOptionsControl.lueCardInsertedParameter.EditValue = null;
        }

        public void ClearCardRemovedActionParameter() {
            loggingOptionsControl.lueCardRemovedParameter.Properties.DataSource = null;
            loggingOptionsControl.lueCardRemovedParameter.EditValue = null;
        }

        /// <summary>
        /// The Enable...ActionObject methods toggle only the matching object lookup.
        /// </summary>
        public void EnableShortCardReadActionObject(bool enable) {
            loggingOptionsControl.lueShortCardReadObject.Enabled = enable;
        }

        public void EnableExtendedCardReadActionObject(bool enable) {
            loggingOptionsControl.lueExtendedCardReadObject.Enabled = enable;
        }

        public void EnableDoubleUseOfCredentialActionObject(bool enable) {
            loggingOptionsControl.lueDoubleUseOfCredentialObject.Enabled = enable;
        }

        public void EnableCardInsertedActionObject(bool enable) {
            loggingOptionsControl.lueCardInsertedObject.Enabled = enable;
        }

        public void EnableCardRemovedActionObject(bool enable) {
            loggingOptionsControl.lueCardRemovedObject.Enabled = enable;
        }

        /// <summary>
        /// Replaces the object list, then selects by id: a null id clears the selection, and
        /// otherwise the id is written as the edit value, for example 12 selects the entry whose
        /// key is 12. When the value actually changes, EditValueChanged fires, so the presenter
        /// hears OnShortCardReadObjectChanged during this fill.
        /// </summary>
        public void FillShortCardReadActionObject(IList<NamedEntityBase> objects, int? selectObjectId) {
            loggingOptionsControl.lueShortCardReadObject.Properties.DataSource = objects;
            if(selectObjectId == null) {
                loggingOptionsControl.lueShortCardReadObject.EditValue = null;
                return;
            }
            loggingOptionsControl.lueShortCardReadObject.EditValue = selectObjectId.Value;
        }

        /// <summary>
        /// The other four Fill...ActionObject methods follow the short-card-read rule: a null id
        /// blanks the lookup, any other id is written as the value, and a real change reaches the
        /// presenter through EditValueChanged.
        /// </summary>
        public void FillExtendedCardReadActionObject(IList<NamedEntityBase> objects, int? selectObjectId) {
            loggingOptionsControl.lueExtendedCardReadObject.Properties.DataSource = objects;
            if(selectObjectId == null) {
                loggingOptionsControl.lueExtendedCardReadObject.EditValue = null;
                return;
            }
            loggingOptionsControl.lueExtendedCardReadObject.EditValue = selectObjectId.Value;
        }

        public void FillDoubleUseOfCredentialActionObject(IList<NamedEntityBase> objects, int? selectObjectId) {
            loggingOptionsControl.lueDoubleUseOfCredentialObject.Properties.DataSource = objects;
            if(selectObjectId == null) {
                loggingOptionsControl.lueDoubleUseOfCredentialObject.EditValue = null;
                return;
            }
            loggingOptionsControl.lueDoubleUseOfCredentialObject.EditValue = selectObjectId.Value;
        }

        public void FillCardInsertedActionObject(IList<NamedEntityBase> objects, int? selectObjectId) {
            loggingOptionsControl.lueCardInsertedObject.Properties.DataSource = objects;
            if(selectObjectId == null) {
                loggingOptionsControl.lueCardInsertedObject.EditValue = null;
                return;
            }
            loggingOptionsControl.lueCardInsertedObject.EditValue = selectObjectId.Value;
        }

        public void FillCardRemovedActionObject(IList<NamedEntityBase> objects, int? selectObjectId) {
            loggingOptionsControl.lueCardRemovedObject.Properties.DataSource = objects;
            if(selectObjectId == null) {
                loggingOptionsControl.lueCardRemovedObject.EditValue = null;
                return;
            }
            loggingOptionsControl.lueCardRemovedObject.EditValue = selectObjectId.Value;
        }

        /// <summary>
        /// The Clear...ActionObject methods empty the list and the value. Setting a non-null value
        /// to null also raises EditValueChanged, so the presenter is told the object changed.
        /// </summary>
        public void ClearShortCardReadActionObject() {
            loggingOptionsControl.lueShortCardReadObject.Properties.DataSource = null;
            loggingOptionsControl.lueShortCardReadObject.EditValue = null;
        }

        public void ClearExtendedCardReadActionObject() {
            loggingOptionsControl.lueExtendedCardReadObject.Properties.DataSource = null;
            loggingOptionsControl.lueExtendedCardReadObject.EditValue = null;
        }

        public void ClearDoubleUseOfCredentialActionObject() {
            loggingOptionsControl.lueDoubleUseOfCredentialObject.Properties.DataSource = null;
            loggingOptionsControl.lueDoubleUseOfCredentialObject.EditValue = null;
        }

        public void ClearCardInsertedActionObject() {
            loggingOptionsControl.lueCardInsertedObject.Properties.DataSource = null;
            loggingOptionsControl.lueCardInsertedObject.EditValue = null;
        }

        public void ClearCardRemovedActionObject() {
            loggingOptionsControl.lueCardRemovedObject.Properties.DataSource = null;
            loggingOptionsControl.lueCardRemovedObject.EditValue = null;
        }

        /// <summary>
        /// Hiding is left to the embedded control; only the card-inserted and card-removed option
        /// sets can be hidden from this view.
        /// </summary>
        public void HideCardInsertedLoggingOptions() {
            loggingOptionsControl.HideCardInsertedLoggingOptions();
        }

        public void HideCardRemovedLoggingOptions() {
            loggingOptionsControl.HideCardRemovedLoggingOptions();
        }

        /// <summary>
        /// Passes the index straight to the control; it is not range-checked here.
        /// </summary>
        public void SetTabPageIndex(int tabPageIndex) {
            loggingOptionsControl.SelectedTabPageIndex = tabPageIndex;
        }
        #endregion

        #region IAccessPointLoggingOptionsEditViewLocalizableElements Members

        /// <summary>
        /// These localization setters are write-only and only copy text into the embedded control.
        /// LabelOptionParameter feeds the control's LabelActionParameter.
        /// </summary>
        public string GroupShortCardRead {
            set { loggingOptionsControl.GroupShortCardReadText = value; }
        }

        public string GroupExtendedCardRead {
            set { loggingOptionsControl.GroupExtendedCardReadText = value; }
        }

        public string GroupDoubleUseOfCredential {
            set { loggingOptionsControl.GroupDoubleUseOfCredentialText = value; }
        }

        public string GroupCardInserted {
            set { loggingOptionsControl.GroupCardInsertedText = value; }
        }

        public string GroupCardRemoved {
            set { loggingOptionsControl.GroupCardRemovedText = value; }
        }

        public string GroupAuthorizationSettingsText {
            set { loggingOptionsControl.GroupAuthorizationSettingsText = value; }
        }

        public string GroupInteractiveOptionsText {
            set { loggingOptionsControl.GroupInteractiveOptionsText = value; }
        }

        public string LabelActionType {
            set { loggingOptionsControl.LabelActionType = value; }
        }

        public string LabelAction {
            set { loggingOptionsControl.LabelAction = value; }
        }

        public string LabelOptionParameter {
            set { loggingOptionsControl.LabelActionParameter = value; }
        }

        public string LabelRaiseEvents {
            set { loggingOptionsControl.LabelRaiseEvents = value; }
        }

        public string LabelCheckRights {
            set { loggingOptionsControl.LabelCheckRights = value; }
        }

        public string LabelCheckObjectRights {
            set { loggingOptionsControl.LabelCheckObjectRights = value; }
        }

        public string LabelCheckPointRights {
            set { loggingOptionsControl.LabelCheckPointRights = value; }
        }

        public string LabelCheckParameterRights {
            set { loggingOptionsControl.LabelCheckParameterRights = value; }
        }

        public string LabelAllowEnterFunctionCode {
            set { loggingOptionsControl.LabelAllowEnterFunctionCode = value; }
        }

        public string LabelAllowEnterObjectID {
            set { loggingOptionsControl.LabelAllowEnterObjectID = value; }
        }

        public string LabelAllowEnterParameterValue {
            set { loggingOptionsControl.LabelAllowEnterParameterValue = value; }
        }

        public string LabelObject {
            set { loggingOptionsControl.LabelObject = value; }
        }

        public string ComboBoxParameterNullText {
            set { loggingOptionsControl.ComboBoxParameterNullText = value; }
        }

        public string ComboBoxObjectNullText {
            set { loggingOptionsControl.ComboBoxObjectNullText = value; }
        }
        #endregion

        #region IAccessPointLoggingOptionsEditViewEvents Members

        /// <summary>
        /// Each On... method forwards to the presenter only when EventsHandler is set. Changes
        /// raised before a presenter is attached, such as during InitializeComponent, are dropped
        /// rather than queued.
        /// </summary>
        public void OnShortCardReadControlActionTypeChanged() {
            if(EventsHandler != null)
                EventsHandler.OnShortCardReadControlActionTypeChanged();
        }

        public void OnExtendedCardReadControlActionTypeChanged() {
            if(EventsHandler != null)
                EventsHandler.OnExtendedCardReadControlActionTypeChanged();
        }

        public void OnDoubleUseOfCredentialControlActionTypeChanged() {
            if(EventsHandler != null)
                EventsHandler.OnDoubleUseOfCredentialControlActionTypeChanged();
        }

        public void OnCardInsertedControlActionTypeChanged() {
            if(EventsHandler != null)
                EventsHandler.OnCardInsertedControlActionTypeChanged();
        }

        public void OnCardRemovedControlActionTypeChanged() {
            if(EventsHandler != null)
                EventsHandler.OnCardRemovedControlActionTypeChanged();
        }

        public void OnShortCardReadControlActionChanged() {
            if(EventsHandler != null)
                EventsHandler.OnShortCardReadControlActionChanged();
        }

        public void OnExtendedCardReadControlActionChanged() {
            if(EventsHandler != null)
                EventsHandler.OnExtendedCardReadControlActionChanged();
        }

        public void OnDoubleUseOfCredentialControlActionChanged() {
            if(EventsHandler != null)
                EventsHandler.OnDoubleUseOfCredentialControlActionChanged();
        }

        public void OnCardInsertedControlActionChanged() {
            if(EventsHandler != null)
                EventsHandler.OnCardInsertedControlActionChanged();
        }

        public void OnCardRemovedControlActionChanged() {
            if(EventsHandler != null)
                EventsHandler.OnCardRemovedControlActionChanged();
        }

        public void OnShortCardReadObjectChanged() {
            if(EventsHandler != null)
                EventsHandler.OnShortCardReadObjectChanged();
        }

        public void OnExtendedCardReadObjectChanged() {
            if(EventsHandler != null)
                EventsHandler.OnExtendedCardReadObjectChanged();
        }

        public void OnDoubleUseOfCredentialObjectChanged() {
            if(EventsHandler != null)
                EventsHandler.OnDoubleUseOfCredentialObjectChanged();
        }

        public void OnCardInsertedObjectChanged() {
            if(EventsHandler != null)
                EventsHandler.OnCardInsertedObjectChanged();
        }

        public void OnCardRemovedObjectChanged() {
            if(EventsHandler != null)
                EventsHandler.OnCardRemovedObjectChanged();
        }
        #endregion

        #region IEditView Members

        /// <summary>
        /// Command code 1 is swallowed, so the base never sees its state change for this view. Code
        /// 4 and every other code go to the base unchanged.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState) {
            switch(command.CommandCode) {
                case 1:
                    break;
                case 4:
                    base.SetCommandState(command, commandState);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Only the five action combos are blanked. The type combos, the object and parameter
        /// lookups and the logging-option objects keep their current values.
        /// </summary>
        public override void ClearControls() {
            loggingOptionsControl.cmbShortCardRead.EditValue = null;
            loggingOptionsControl.cmbExtendedCardRead.EditValue = null;
            loggingOptionsControl.cmbDoubleUseOfCredential.EditValue = null;
            loggingOptionsControl.cmbCardInserted.EditValue = null;
            loggingOptionsControl.cmbCardRemoved.EditValue = null;
        }

        /// <summary>
        /// An error on the TwoUsers property is shown first as a single message with the standard
        /// validation prefix. The full result then goes to ShowErrors together with the five object
        /// lookups, the only editors offered for per-control error display.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult) {
            if(!validationResult.IsValid(AccessPoint.PropertyNames.TwoUsers))
                ShowError(StandardErrorMessages.ValidationError + ": " + validationResult.GetPropertyValidationErrorMessage(AccessPoint.PropertyNames.TwoUsers));
            ShowErrors(validationResult, new Control[] {
                loggingOptionsControl.lueShortCardReadObject,
                loggingOptionsControl.lueExtendedCardReadObject,
                loggingOptionsControl.lueDoubleUseOfCredentialObject,
                loggingOptionsControl.lueCardInsertedObject,
                loggingOptionsControl.lueCardRemovedObject
            });
        }
        #endregion

        /// <summary>
        /// Loads the action items as int values, then selects the first one. The selection change
        /// reaches CmbShortCardReadSelectedIndexChanged and so the presenter, the same as a user
        /// choice would.
        /// </summary>
        public void FillShortCardReadControlOptions(IList<ListItem> controlOptions) {
            loggingOptionsControl.cmbShortCardRead.AddItemsFromListItems(controlOptions, typeof(int));
            loggingOptionsControl.cmbShortCardRead.SelectedIndex = 0;
        }

        /// <summary>
        /// As with the short-card-read combo: the items are int-typed, and selecting index 0
        /// reports the first action to the presenter.
        /// </summary>
        public void FillExtendedCardReadControlOptions(IList<ListItem> controlOptions) {
            loggingOptionsControl.cmbExtendedCardRead.AddItemsFromListItems(controlOptions, typeof(int));
            loggingOptionsControl.cmbExtendedCardRead.SelectedIndex = 0;
        }

        public void FillDoubleUseOfCredentialControlOptions(IList<ListItem> controlOptions) {
            loggingOptionsControl.cmbDoubleUseOfCredential.AddItemsFromListItems(controlOptions, typeof(int));
            loggingOptionsControl.cmbDoubleUseOfCredential.SelectedIndex = 0;
        }

        public void FillCardInsertedControlOptions(IList<ListItem> controlOptions) {
            loggingOptionsControl.cmbCardInserted.AddItemsFromListItems(controlOptions, typeof(int));
            loggingOptionsControl.cmbCardInserted.SelectedIndex = 0;
        }

        /// <summary>
        /// The last of the five action-combo fills; the same int typing and first-item selection
        /// apply.
        /// </summary>
        public void FillCardRemovedControlOptions(IList<ListItem> controlOptions) {
            loggingOptionsControl.cmbCardRemoved.AddItemsFromListItems(controlOptions, typeof(int));
            loggingOptionsControl.cmbCardRemoved.SelectedIndex = 0;
        }

        /// <summary>
        /// One shared list feeds all five type combos as byte values, to match the byte CommandType
        /// properties. All five are filled before any is selected, so when a selection raises its
        /// change handler the other type combos already hold their items.
        /// </summary>
        public void FillControlOptionTypes(IList<ListItem> controlOptionTypes) {
            loggingOptionsControl.cmbShortCardReadType.AddItemsFromListItems(controlOptionTypes, typeof(byte));
            loggingOptionsControl.cmbExtendedCardReadType.AddItemsFromListItems(controlOptionTypes, typeof(byte));
            loggingOptionsControl.cmbDoubleUseOfCredentialType.AddItemsFromListItems(controlOptionTypes, typeof(byte));
            loggingOptionsControl.cmbCardInsertedType.AddItemsFromListItems(controlOptionTypes, typeof(byte));
            loggingOptionsControl.cmbCardRemovedType.AddItemsFromListItems(controlOptionTypes, typeof(byte));

            // Selecting index 0 on each combo picks the first type and raises one
            // On...ControlActionTypeChanged per combo, in this order, when a presenter is
            // attached.
            loggingOptionsControl.cmbShortCardReadType.SelectedIndex = 0;
            loggingOptionsControl.cmbExtendedCardReadType.SelectedIndex = 0;
            loggingOptionsControl.cmbDoubleUseOfCredentialType.SelectedIndex = 0;
            loggingOptionsControl.cmbCardInsertedType.SelectedIndex = 0;
            loggingOptionsControl.cmbCardRemovedType.SelectedIndex = 0;
        }
    }
}
