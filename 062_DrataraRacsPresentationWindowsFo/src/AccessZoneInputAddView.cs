/*
 * Shows an add form that links an input to a function, with every editor living inside one
 * embedded ObjectAssignedFunctionControl. Edits to that control's function and input lookups, and
 * clicks on the input lookup's buttons, are passed to the presenter-side EventsHandler through the
 * On* methods. The presenter pushes lists, selections and localized captions into the control
 * through the Fill*, Set*, Label*, Caption* and Text members. It reads the chosen input, function,
 * flags and parameter back through the getters, which query the control live rather than cached
 * fields. InitializeComponent has to run before the control's editors are used, because it creates
 * the control.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views {
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using Dratara.Domain.Common.Entities;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Core.Entities;
    using Dratara.Infrastructure.Data.Validation;
    using Dratara.Racs.Domain.MainModule.Entities;
    using Dratara.Racs.Application.Views.StandardView;
    using Dratara.Presentation.WindowsForms.StandardView.Core;
    using DevExpress.Utils;

    public partial class AccessZoneInputAddView : AddView, IAccessZoneInputAddView, IAccessZoneInputAddViewEvents {
        /// <summary>
        /// The three subscriptions depend on InitializeComponent having created
        /// _objectAssignedFunctionControl; moving them above that call would throw a
        /// NullReferenceException.
        /// </summary>
        public AccessZoneInputAddView() {
            this.InitializeComponent();
            _objectAssignedFunctionControl.LueFunction.EditValueChanged += this.LueFunctionEditValueChanged;
            _objectAssignedFunctionControl.LueAssignedObject.EditValueChanged += this.LueAssignedObjectEditValueChanged;
            _objectAssignedFunctionControl.LueAssignedObject.ButtonClick += this.LueAssignedObjectButtonClick;
        }

        /// <summary>
        /// Base loading runs first, then the view's layout group states are matched against the
        /// embedded control's own LayoutControl, whose groups hold the actual editors.
        /// </summary>
        protected override void OnViewLoad() {
            base.OnViewLoad();
            this.MatchViewToLayoutControlGroupsStates(_objectAssignedFunctionControl.LayoutControl);
        }

        void LueFunctionEditValueChanged(object sender, EventArgs e) {
            this.OnFunctionChanged();
        }

        /// <summary>
        /// The presenter is told about the new input first, then the edit button is re-evaluated
        /// against whatever EditValue the lookup holds afterwards.
        /// </summary>
        void LueAssignedObjectEditValueChanged(object sender, EventArgs e) {
            this.OnInputChanged();
            this.SetInputEditButtonEnablement();
        }

        /// <summary>
        /// Button index 2 is the one LueAssignedObjectButtonClick maps to the edit view, so editing
        /// is possible only while an input is selected; clearing the lookup to null disables it.
        /// </summary>
        void SetInputEditButtonEnablement() {
            _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[2].Enabled = _objectAssignedFunctionControl.LueAssignedObject.EditValue != null;
        }

        /// <summary>
        /// Only indexes 1 (add view) and 2 (edit view) are handled; a press on any other button of
        /// the lookup, such as index 0, does nothing here.
        /// </summary>
        void LueAssignedObjectButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            if (e.Button.Index == 1) {
                this.OnShowInputAddView();
            }
            else if (e.Button.Index == 2) {
                this.OnShowInputEditView();
            }
        }

        /// <summary>
        /// Command code 1 is swallowed without touching any control, 1039 drives the OK button, and
        /// every other code goes to the base class. For 1039, a state of None hides btnOK, any
        /// other state shows it, and IsEnabled decides whether it is clickable.
        /// </summary>
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState) {
            switch (command.CommandCode) {
                case 1:
                    break;
                case 1039:
                    this.btnOK.Enabled = this.IsEnabled(commandState);
                    this.btnOK.Visible = commandState != Dratara.Application.Commands.CommandState.None ? true : false;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Only the embedded control is cleared; the base implementation is not called.
        /// </summary>
        public override void ClearControls() {
            _objectAssignedFunctionControl.ClearControls();            
        }

        /// <summary>
        /// Validation errors are shown against the three lookups of the embedded control (assigned
        /// object, function, parameter), so the errors can be tied to those editors.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult) {
            base.ShowErrors(validationResult, _objectAssignedFunctionControl.LueAssignedObject, _objectAssignedFunctionControl.LueFunction, _objectAssignedFunctionControl.LueParameter);
        }

        #region IInputAddViewEvents

        /// <summary>
        /// The getter casts the base handler, so a handler set through the base class that does not
        /// implement IAccessZoneInputAddViewEvents throws InvalidCastException here. A null handler
        /// stays null, which turns the On* relays into no-ops.
        /// </summary>
        public IAccessZoneInputAddViewEvents EventsHandler {
            get { return (IAccessZoneInputAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion

        #region IInputAddView Members

        /// <summary>
        /// Each Input is converted with an "as" cast to ILogicDeviceObject, so an element that is
        /// not one becomes null instead of throwing. A null list throws at ConvertAll, and ToList
        /// makes a second copy of the already new list.
        /// </summary>
        public void FillInputs(List<Input> inputs) {
            _objectAssignedFunctionControl.FillAssignedObjects(inputs.ConvertAll(i => i as ILogicDeviceObject).ToList());
        }

        public void FillFunctions(IList<Function> functions) {
            _objectAssignedFunctionControl.FillFunctions(functions);
        }

        public void SetFunction(int? functionID) {
            _objectAssignedFunctionControl.SetFunction(functionID);
        }

        public void SetInputName(int inputId, string inputName) {
            _objectAssignedFunctionControl.SetAssignedObjectName(inputId, inputName);
        }
        
        public void AddInputAndSelectIt(Dratara.Racs.Domain.MainModule.Entities.Input input) {
            _objectAssignedFunctionControl.AddAssignedObjectAndSelectIt(input);
        }

        /// <summary>
        /// Read live from the control's current logic-function selection, returned as a byte.
        /// </summary>
        public byte GetLogicFunction {
            get { return _objectAssignedFunctionControl.LogicFunctionValue(); }
        }

        /// <summary>
        /// This view has no belongs-to selector, so it always reports null; ActivityScheduleID
        /// below does the same for schedules.
        /// </summary>
        public int? BelongsToID {
            get { return null; }
        }

        public int? ActivityScheduleID {
            get { return null; }
        }

        /// <summary>
        /// Schedules and access points are accepted to satisfy the view interface but discarded,
        /// since no editor for them exists here.
        /// </summary>
        public void FillSchedules(IList<Schedule> schedules) {
        }

        public void FillPoints(IList<AccessPoint> points) {
        }

        public void EnableAuthorizationSettings() {
            _objectAssignedFunctionControl.EnableAuthorizationSettings();
        }

        public void DisableAuthorizationSettings() {
            _objectAssignedFunctionControl.DisableAuthorizationSettings();
        }

        public void FillParameterValues(IEnumerable<ParameterValue> values) {
            _objectAssignedFunctionControl.FillParameterValues(values);
        }

        public void ClearAndDisableParameterSettings() {
            _objectAssignedFunctionControl.ClearAndDisableParameterSettings();
        }

        public void EnableParameterSettings() {
            _objectAssignedFunctionControl.EnableParameterSettings();
        }

        public void SetParameterLabel(string labelText) {
            _objectAssignedFunctionControl.SetParameterLabel(labelText);
        }

        public void FillLogicFunctions(IList<ListItem> listFunctions) {
            _objectAssignedFunctionControl.FillLogicFunctions(listFunctions);
        }

        #endregion

        #region IAccessZoneInputAddView Members -> Coomon view properties

        /// <summary>
        /// These getters query the control each time, so their values reflect the editors at the
        /// moment the presenter asks, for example when OK is pressed.
        /// </summary>
        public int InputID {
            get { return _objectAssignedFunctionControl.AssignedObjectID; }
        }

        public int FunctionCode {
            get { return _objectAssignedFunctionControl.FunctionCode; }
        }

        public bool RaiseEvents {
            get { return _objectAssignedFunctionControl.RaiseEvents; }
        }

        public bool AuthenticationRequired {
            get { return _objectAssignedFunctionControl.AuthenticationRequired; }
        }
        
        public bool AuthorizationRequired {
            get { return _objectAssignedFunctionControl.AuthorizationRequired; }
        }

        public bool CheckAutorisationForRequestedAction {
            get { return _objectAssignedFunctionControl.CheckAutorisationForRequestedAction; }
        }

        public bool CheckAutorisationForTheControlledObject {
            get { return _objectAssignedFunctionControl.CheckAutorisationForTheControlledObject; }
        }

        public int? ParameterValue {
            get { return _objectAssignedFunctionControl.ParameterValue; }
        }
        
        #endregion

        #region IAccessZoneInputAddViewEvents Members

        /// <summary>
        /// Each relay forwards to the handler only when one is set; with no handler the call does
        /// nothing.
        /// </summary>
        public void OnTestCommand() {
            this.EventsHandler?.OnTestCommand();
        }

        public void OnInputChanged() {
            this.EventsHandler?.OnInputChanged();
        }

        public void OnFunctionChanged() {
            this.EventsHandler?.OnFunctionChanged();
        }

        public void OnShowInputAddView() {
            this.EventsHandler?.OnShowInputAddView();
        }

        public void OnShowInputEditView() {
            this.EventsHandler?.OnShowInputEditView();
        }

        #endregion

        #region InittializeLocalizableElements

        /// <summary>
        /// The chained assignment gives the layout item the same caption and customization name, so
        /// the two cannot drift apart; the other label setters follow the same pattern.
        /// </summary>
        public string LabelInputNumber {
            set { _objectAssignedFunctionControl.ItemAssignedObject.Text = _objectAssignedFunctionControl.ItemAssignedObject.CustomizationFormText = value; }
        }
        
        public string LabelInputFunction {
            set { _objectAssignedFunctionControl.ItemFunction.Text = _objectAssignedFunctionControl.ItemFunction.CustomizationFormText = value; }
        }
        
        public string EmptyInputText {
            set { _objectAssignedFunctionControl.LueAssignedObject.Properties.NullText = value; }
        }

        public string EmptyFunctionText {
            set { _objectAssignedFunctionControl.LueFunction.Properties.NullText = value; }
        }

        public string LabelCheckRaiseEvents {
            set { _objectAssignedFunctionControl.ItemRaiseEvents.Text = _objectAssignedFunctionControl.ItemRaiseEvents.CustomizationFormText = value; }
        }

        public string LabelAuthenticationRequired {
            set { _objectAssignedFunctionControl.ItemAuthenticationRequired.Text = _objectAssignedFunctionControl.ItemAuthenticationRequired.CustomizationFormText = value; }
        }

        public string LabelCheckAuthorizationForAccessPoint {
            set { _objectAssignedFunctionControl.ItemAuthorizationRequired.Text = _objectAssignedFunctionControl.ItemAuthorizationRequired.CustomizationFormText = value; }
        }

        public string LabelCheckAuthorizationForFunctionParameter {
            set { _objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.Text = _objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.CustomizationFormText = value; }
        }

        public string LabelCheckAuthorizationForObject {
            set { _objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.Text = _objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.CustomizationFormText = value; }
        }

        public string GroupGeneralSettingsText {
            set { _objectAssignedFunctionControl.GroupGeneralSettings.Text = _objectAssignedFunctionControl.GroupGeneralSettings.CustomizationFormText = value; }
        }
        
        public string GroupAdditionalSettingsText {
            set { _objectAssignedFunctionControl.GroupAdditionalSettings.Text = _objectAssignedFunctionControl.GroupAdditionalSettings.CustomizationFormText = value; }
        }

        /// <summary>
        /// Kept only for the interface; the private getter means nothing outside reads it back.
        /// </summary>
        public string GroupParameterText { private get; set; }

        /// <summary>
        /// Column 1 is renamed only when the lookup has at least two columns, which avoids an index
        /// error if the columns are not yet defined.
        /// </summary>
        public string ComboBoxInputColumnNameCaption {
            set {
                if (_objectAssignedFunctionControl.LueAssignedObject.Properties.Columns.Count > 1) {
                    _objectAssignedFunctionControl.LueAssignedObject.Properties.Columns[1].Caption = value;
                }
            }
        }
        /// <summary>
        /// The column is found by its field name "ObjectUsageLimitIndicator" rather than by
        /// position.
        /// </summary>
        public string ComboBoxInputColumnUsageLimitCaption {
            set {
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Columns["ObjectUsageLimitIndicator"].Caption = value;
            }
        }

        public string ComboBoxFunctionColumnNameCaption {
            set {
                if (_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 1) {
                    _objectAssignedFunctionControl.LueFunction.Properties.Columns[1].Caption = value;
                }
            }
        }

        /// <summary>
        /// Column 0 is guarded by a count above zero, the same way as column 1 in the setters
        /// above.
        /// </summary>
        public string ComboBoxFunctionColumnCodeCaption {
            set {
                if (_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 0) {
                    _objectAssignedFunctionControl.LueFunction.Properties.Columns[0].Caption = value;
                }
            }
        }

        public string ComboBoxParameterNullText {
            set { _objectAssignedFunctionControl.LueParameter.Properties.NullText = value; }
        }

        public string LabelLogicFunction {
            set { _objectAssignedFunctionControl.ItemLogicFunctions.Text = value; }
        }

        /// <summary>
        /// These setters discard their value because this view has no schedule or belongs-to
        /// editors to label.
        /// </summary>
        public string ComboBoxActivityScheduleNullText { set { /* Not supported */ } }
        public string ComboBoxBelongsToNullText { set { /* Not supported */ } }
        public string ComboBoxBelongsToColumnNameCaption { set { /* Not supported */ } }
        public string ComboBoxActivityScheduleColumnNameCaption { set { /* Not supported */ } }
        public string LabelActivitySchedule { set { /* Not supported */ } }
        public string LabelBelongsTo { set { /* Not supported */ } }

        public string GroupInputSettingsText { get; set; }

        /// <summary>
        /// A tooltip with only a title is built and attached to button index 2 of the input lookup,
        /// the button SetInputEditButtonEnablement enables and disables.
        /// </summary>
        public string LueClearButtonText {
            set {
                var setupArgs = new SuperToolTipSetupArgs();
                setupArgs.Title.Text = value;
                var superToolTip1 = new SuperToolTip();
                superToolTip1.Setup(setupArgs);
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[2].SuperTip = superToolTip1;
            }
        }
        /// <summary>
        /// LueEditButtonToolTipDesc reads this title when it runs, so the title must be assigned
        /// first. If it is assigned afterwards, the tooltip keeps the earlier or null title.
        /// </summary>
        public string LueEditButtonTooltipTitleText { get; set; }
        /// <summary>
        /// The tooltip combines the stored title with this description and goes on button index 1,
        /// the button that LueAssignedObjectButtonClick maps to the add view.
        /// </summary>
        public string LueEditButtonToolTipDesc {
            set {
                var setupArgs = new SuperToolTipSetupArgs();
                setupArgs.Title.Text = LueEditButtonTooltipTitleText;
                setupArgs.Contents.Text = value;
                var superToolTip1 = new SuperToolTip();
                superToolTip1.Setup(setupArgs);
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[1].SuperTip = superToolTip1;
            }
        }

        /// <summary>
        /// The grid caption values are only stored; their private getters keep them from being read
        /// outside this class.
        /// </summary>
        public string GridColumnDescriptionCaption { private get; set; }

        public string GridColumnDeviceCaption { private get; set; }

        public string GridColumnObjectTypeCaption { private get; set; }

        public string GridColumnRsAddressCaption { private get; set; }

        public string GridColumnCommentCaption { private get; set; }

        #endregion
    }
}
