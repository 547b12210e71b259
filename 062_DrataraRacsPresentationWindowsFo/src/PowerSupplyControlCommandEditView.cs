/*
 * Edit view for a power-supply control command that hands almost all of its work to one embedded
 * ObjectAssignedFunctionControl, which the designer configures for
 * AssignedObjectType.ControlCommand. A presenter, reached through EventsHandler, pushes lists and
 * values in through the Fill and Set methods and reads the user's choices back through the
 * read-only properties, which query the embedded control on every read. It pushes translated
 * captions through the write-only properties. Changes and button clicks on the embedded lookups
 * reach the presenter through handlers wired in the constructor, which call the public On methods.
 * Those methods forward to EventsHandler only when one is assigned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Views;
using System.Collections.Generic;

namespace Dratara.Racs.Presentation.WindowsForms.Views {
    public partial class PowerSupplyControlCommandEditView : EditView, IPowerSupplyControlCommandEditView {
        #region Constructors

        /// <summary>
        /// InitializeComponent has to run first because it creates _objectAssignedFunctionControl;
        /// subscribing before that call would dereference a null field.
        /// </summary>
        public PowerSupplyControlCommandEditView() {
            InitializeComponent();

            _objectAssignedFunctionControl.LueFunction.EditValueChanged += LueFunctionEditValueChanged;
            _objectAssignedFunctionControl.LueAssignedObject.EditValueChanged += LueAssignedObjectEditValueChanged;
            _objectAssignedFunctionControl.LueAssignedObject.ButtonClick += LueAssignedObjectButtonClick;

        }
        #endregion

        #region Overrides

        /// <summary>
        /// The base load runs before the embedded control's own LayoutControl is passed to the
        /// inherited matching method, so that method works on the inner layout groups rather than
        /// only this view's layout.
        /// </summary>
        protected override void OnViewLoad() {
            base.OnViewLoad();
            MatchViewToLayoutControlGroupsStates(_objectAssignedFunctionControl.LayoutControl);
        }

        private void LueFunctionEditValueChanged(object sender, EventArgs e) {
            OnFunctionChanged();
        }

        private void LueAssignedObjectEditValueChanged(object sender, EventArgs e) {
            OnControlCommandChanged();
        }

        /// <summary>
        /// Only button indexes 1 and 2 of the assigned-object lookup have an effect, opening the
        /// add view and the edit view respectively; a click on index 0 or any other index is
        /// ignored.
        /// </summary>
        private void LueAssignedObjectButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                OnShowControlCommandAddView();
            }
            else if (e.Button.Index == 2)
            {
                OnShowControlCommandEditView();
            }
        }

        /// <summary>
        /// Command code 1 is absorbed with no action, so neither this view nor the base class
        /// reacts to it. Code 1146 drives btnOK directly: whether it is enabled comes from
        /// IsEnabled, and it stays visible for every state except Invisible. Every other code goes
        /// to the base implementation.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;

                case 1146: // btnOK
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.Invisible;
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Clearing is delegated entirely to the embedded control, and the base ClearControls is
        /// not called.
        /// </summary>
        public override void ClearControls() {
            _objectAssignedFunctionControl.ClearControls();
        }


        /// <summary>
        /// Validation results are shown against the function, assigned-object and parameter lookups
        /// of the embedded control, in that order, instead of going through the base
        /// implementation.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, _objectAssignedFunctionControl.LueFunction,
                       _objectAssignedFunctionControl.LueAssignedObject, _objectAssignedFunctionControl.LueParameter);
        }
        #endregion Overrides

        #region Properties
        /// <summary>
        /// Hides the base property with a typed view of the same handler. The getter casts, so a
        /// base handler that does not implement IPowerSupplyControlCommandEditViewEvents makes this
        /// getter throw InvalidCastException. Code that holds the base type still sees the untyped
        /// property.
        /// </summary>
        public new IPowerSupplyControlCommandEditViewEvents EventsHandler {
            get { return (IPowerSupplyControlCommandEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// The embedded control both fills its editors from the command and prepares the view after
        /// filling, so a separate preparation call is not needed here.
        /// </summary>
        public  void FillControls(PowerSupplyControlCommand zoneControlCommand)
        {
            _objectAssignedFunctionControl.FillControlsAndPrepareViewAfterFilling(zoneControlCommand);
        }

        /// <summary>
        /// Each ControlCommand is cast to ILogicDeviceObject so the generic assigned-object lookup
        /// can list it. A null list throws before the embedded control is reached.
        /// </summary>
        public  void FillControlCommands(List<ControlCommand> controlCommands)
        {
            _objectAssignedFunctionControl.FillAssignedObjects
                (controlCommands.ConvertAll(i => (ILogicDeviceObject)i).ToList());
        }

        public void FillFunctions(IList<Function> functions)
        {
            _objectAssignedFunctionControl.FillFunctions(functions);
        }

        /// <summary>
        /// Like the other read-only properties below, this one reads the embedded control's current
        /// value each time and keeps no copy.
        /// </summary>
        public bool RaiseEvents
        {
            get { return _objectAssignedFunctionControl.RaiseEvents; }
        }

        public void SetFunction(int? functionID)
        {
            _objectAssignedFunctionControl.SetFunction(functionID);
        }

        /// <summary>
        /// Updates the displayed name of the assigned object whose id matches ControlCommandId, for
        /// example after the edit view launched from the lookup button has renamed it.
        /// </summary>
        public void SetControlCommandName(int ControlCommandId, string ControlCommandName)
        {
            _objectAssignedFunctionControl.SetAssignedObjectName(ControlCommandId, ControlCommandName);
        }

        /// <summary>
        /// Adds the new command to the lookup and selects it, which is how a command created
        /// through the add button becomes the current choice.
        /// </summary>
        public void AddControlCommandAndSelectIt(ControlCommand ControlCommand)
        {
            _objectAssignedFunctionControl.AddAssignedObjectAndSelectIt(ControlCommand);
        }

        public int ControlCommandID
        {
            get { return _objectAssignedFunctionControl.AssignedObjectID; }
        }

        public int FunctionCode
        {
            get { return _objectAssignedFunctionControl.FunctionCode; }
        }

        public bool AuthenticationRequired
        {
            get { return _objectAssignedFunctionControl.AuthenticationRequired; }
        }

        public bool AuthorizationRequired
        {
            get { return _objectAssignedFunctionControl.AuthorizationRequired; }
        }

        public bool CheckAutorisationForRequestedAction
        {
            get { return _objectAssignedFunctionControl.CheckAutorisationForRequestedAction; }
        }

        public bool CheckAutorisationForTheControlledObject
        {
            get { return _objectAssignedFunctionControl.CheckAutorisationForTheControlledObject; }
        }

        public int? ParameterValue
        {
            get { return _objectAssignedFunctionControl.ParameterValue; }
        }

        /// <summary>
        /// Calls LogicFunctionValue on every read, so it reflects whatever logic function is
        /// selected at that moment.
        /// </summary>
        public byte GetLogicFunction

        {
            get { return _objectAssignedFunctionControl.LogicFunctionValue(); }
        }

        public void EnableAuthorizationSettings()
        {
            _objectAssignedFunctionControl.EnableAuthorizationSettings();
        }

        public void DisableAuthorizationSettings()
        {
            _objectAssignedFunctionControl.DisableAuthorizationSettings();
        }

        public void EnableAuthenticationCheckBox()
        {
            _objectAssignedFunctionControl.EnableAuthenticationCheckBox();
        }

        /// <summary>
        /// Unlike EnableAuthenticationCheckBox, this also checks the box, so AuthenticationRequired
        /// then reads true.
        /// </summary>
        public void DisableAndCheckAuthenticationCheckBox()
        {
            _objectAssignedFunctionControl.DisableAndCheckAuthenticationCheckBox();
        }

        public void FillParameterValues(IEnumerable<ParameterValue> values)
        {
            _objectAssignedFunctionControl.FillParameterValues(values);
        }

        public void SelectFirstParameterValue()
        {
            _objectAssignedFunctionControl.SelectFirstParameterValue();
        }

        public void ClearAndDisableParameterSettings()
        {
            _objectAssignedFunctionControl.ClearAndDisableParameterSettings();
        }

        public void EnableParameterSettings()
        {
            _objectAssignedFunctionControl.EnableParameterSettings();
        }

        public void SetParameterLabel(string labelText)
        {
            _objectAssignedFunctionControl.SetParameterLabel(labelText);
        }

        public void FillLogicFunctions(IList<ListItem> listLogicFunctions)
        {
            _objectAssignedFunctionControl.FillLogicFunctions(listLogicFunctions);
        }
        #endregion Properties

        #region Methods
        /// <summary>
        /// Each On method uses a null-conditional call, so an event raised before the presenter
        /// assigns EventsHandler is dropped silently instead of throwing.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public void OnControlCommandChanged()
        {
            EventsHandler?.OnControlCommandChanged();
        }

        public void OnFunctionChanged()
        {
            EventsHandler?.OnFunctionChanged();
        }

        public void OnShowControlCommandAddView()
        {
            EventsHandler?.OnShowControlCommandAddView();
        }

        public void OnShowControlCommandEditView()
        {
            EventsHandler?.OnShowControlCommandEditView();
        }
        #endregion Methods

        #region Translates

        /// <summary>
        /// The chained assignment puts the same text into both Text and CustomizationFormText of
        /// the layout item; the label setters below follow the same pattern.
        /// </summary>
        public string LabelControlCommandNumber
        {
            set { _objectAssignedFunctionControl.ItemAssignedObject.Text = _objectAssignedFunctionControl.ItemAssignedObject.CustomizationFormText = value; }
        }

        public string LabelControlCommandFunction
        {
            set { _objectAssignedFunctionControl.ItemFunction.Text = _objectAssignedFunctionControl.ItemFunction.CustomizationFormText = value; }
        }

        public string EmptyControlCommandText
        {
            set { _objectAssignedFunctionControl.LueAssignedObject.Properties.NullText = value; }
        }

        public string EmptyFunctionText
        {
            set { _objectAssignedFunctionControl.LueFunction.Properties.NullText = value; }
        }

        public string LabelCheckRaiseEvents
        {
            set { _objectAssignedFunctionControl.ItemRaiseEvents.Text = _objectAssignedFunctionControl.ItemRaiseEvents.CustomizationFormText = value; }
        }

        public string LabelAuthenticationRequired
        {
            set { _objectAssignedFunctionControl.ItemAuthenticationRequired.Text = _objectAssignedFunctionControl.ItemAuthenticationRequired.CustomizationFormText = value; }
        }

        public string LabelCheckAuthorizationForAccessPoint
        {
            set { _objectAssignedFunctionControl.ItemAuthorizationRequired.Text = _objectAssignedFunctionControl.ItemAuthorizationRequired.CustomizationFormText = value; }
        }

        public string LabelCheckAuthorizationForFunctionParameter
        {
            set { _objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.Text = _objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.CustomizationFormText = value; }
        }

        public string LabelCheckAuthorizationForObject
        {
            set { _objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.Text = _objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.CustomizationFormText = value; }
        }

        public string GroupGeneralSettingsText
        {
            set { _objectAssignedFunctionControl.GroupGeneralSettings.Text = _objectAssignedFunctionControl.GroupGeneralSettings.CustomizationFormText = value; }
        }

        public string GroupAdditionalSettingsText
        {
            set { _objectAssignedFunctionControl.GroupAdditionalSettings.Text = _objectAssignedFunctionControl.GroupAdditionalSettings.CustomizationFormText = value; }
        }

        public string ComboBoxParameterNullText
        {
            set { _objectAssignedFunctionControl.LueParameter.Properties.NullText = value; }
        }

        /// <summary>
        /// Only Text is set here; CustomizationFormText of this item is left unchanged, unlike the
        /// other label setters.
        /// </summary>
        public string LabelLogicFunction
        {
            set { _objectAssignedFunctionControl.ItemLogicFunctions.Text = value; }
        }

        public string GroupParameterText { private get; set; }

        /// <summary>
        /// Column index 1 is the second lookup column. The count check makes the caption a no-op
        /// when the lookup has fewer than two columns, for example when translations are applied
        /// before the columns are built.
        /// </summary>
        public string ComboBoxControlCommandColumnNameCaption
        {
            set
            {
                if (_objectAssignedFunctionControl.LueAssignedObject.Properties.Columns.Count > 1)
                {
                    _objectAssignedFunctionControl.LueAssignedObject.Properties.Columns[1].Caption = value;
                }
            }
        }
        
        public string ComboBoxFunctionColumnNameCaption
        {
            set
            {
                if (_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 1)
                {
                    _objectAssignedFunctionControl.LueFunction.Properties.Columns[1].Caption = value;
                }
            }
        }

        /// <summary>
        /// Unlike the index-based setters, this has no count check and looks the column up by its
        /// field name, so it relies on a column for ObjectUsageLimitIndicator existing when it
        /// runs.
        /// </summary>
        public string ComboBoxControlCommandColumnUsageLimitCaption
        {
            set
            {
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Columns["ObjectUsageLimitIndicator"].Caption = value;
            }
        }

        /// <summary>
        /// Guards index 0 with a count above zero, so a function lookup with no columns leaves the
        /// caption unset instead of failing.
        /// </summary>
        public string ComboBoxFunctionColumnCodeCaption
        {
            set
            {
                if (_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 0)
                {
                    _objectAssignedFunctionControl.LueFunction.Properties.Columns[0].Caption = value;
                }
            }
        }

        #endregion Translates
    }

}
