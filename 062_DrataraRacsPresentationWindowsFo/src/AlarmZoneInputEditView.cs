/*
 * Edit form for an alarm zone input that delegates almost everything to one embedded
 * ObjectAssignedFunctionControl, which the designer creates and sets to AssignedObjectType.Input.
 * Lists (inputs, functions, logic functions, parameter values) are pushed into that control
 * through the Fill* and Set* methods. The user's choices are read back through the get-only
 * properties. Caption and tooltip text is applied through the setter-only string properties. Value
 * changes and button clicks on the control's lookups are turned into calls on the typed
 * EventsHandler, so a handler must be assigned before user interaction for those notifications to
 * go anywhere.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Application.Commands;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AlarmZoneInputEditView : EditView, IAlarmZoneInputEditView
    {

        #region Constructor

        public AlarmZoneInputEditView()
        {
            // Must run before the subscriptions below: the embedded control and its lookups are
            // created inside InitializeComponent, so the field is null until then.
            InitializeComponent();

            _objectAssignedFunctionControl.LueFunction.EditValueChanged += LueFunctionEditValueChanged;
            _objectAssignedFunctionControl.LueAssignedObject.EditValueChanged += LueAssignedObjectEditValueChanged;
            _objectAssignedFunctionControl.LueAssignedObject.ButtonClick += LueAssignedObjectButtonClick;
        }

        #endregion

        protected override void OnViewLoad()
        {
            // The base load runs first; group states are then applied to the embedded control's
            // own layout control, which is separate from layoutControl2 in this view.
            base.OnViewLoad();

            MatchViewToLayoutControlGroupsStates(_objectAssignedFunctionControl.LayoutControl);
        }

        #region Events

        private void LueFunctionEditValueChanged(object sender, EventArgs e)
        {
            OnFunctionChanged();
        }

        private void LueAssignedObjectEditValueChanged(object sender, EventArgs e)
        {
            OnInputChanged();
        }

        private void LueAssignedObjectButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only button indexes 1 and 2 do anything: 1 requests the add-input view and 2 the
            // edit-input view. Index 0 and any other button are ignored here.
            if (e.Button.Index == 1)
            {
                OnShowInputAddView(); 
            }
            else if (e.Button.Index == 2)
            {
                OnShowInputEditView();
            }
        }

        #endregion

        #region Overrides

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Command code 1 is swallowed, so the base class never handles it. Code 1039 drives
            // the OK button: for example, Hidden sets Visible to false and Enabled to whatever
            // IsEnabled returns, while any other state keeps the button visible. All other codes
            // fall through to the base behaviour.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 1039:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.Hidden;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            // Only the embedded control is reset; the base ClearControls is not called.
            _objectAssignedFunctionControl.ClearControls();
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only the function, assigned-object and parameter lookups are handed to ShowErrors
            // along with the result; the check boxes of the embedded control are not.
            ShowErrors(validationResult, _objectAssignedFunctionControl.LueFunction,
                _objectAssignedFunctionControl.LueAssignedObject, _objectAssignedFunctionControl.LueParameter);
        }

        #endregion

        #region IAlarmZoneInputEditView Members

        /// <summary>
        /// Hides the base property with a typed version; the getter casts the base value, so a
        /// handler of another type set through the base throws InvalidCastException on read.
        /// </summary>
        public new IAlarmZoneInputEditViewEvents EventsHandler
        {
            get => (IAlarmZoneInputEditViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Get-only and never assigned in this class, so it is always null here, as is
        /// ActivityScheduleID.
        /// </summary>
        public int? BelongsToID { get; }

        public int? ActivityScheduleID { get; }

        public void FillControls(AlarmZoneInput alarmZoneInput)
        {
            _objectAssignedFunctionControl.FillControlsAndPrepareViewAfterFilling(alarmZoneInput);
        }

        public void FillInputs(List<Input> inputs)
        {
            // Each Input is cast to ILogicDeviceObject before the list is passed on; a null list
            // throws here.
            _objectAssignedFunctionControl.FillAssignedObjects(inputs.ConvertAll(i => (ILogicDeviceObject)i).ToList());
        }

        public void FillFunctions(IList<Function> functions)
        {
            _objectAssignedFunctionControl.FillFunctions(functions);
        }

        /// <summary>
        /// Schedules and access points are accepted to satisfy the interface but are not shown
        /// anywhere.
        /// </summary>
        public void FillSchedules(IList<Schedule> schedules)
        {
        }

        public void FillPoints(IList<AccessPoint> points)
        {
        }

        public void FillLogicFunctions(IList<ListItem> listLogicFunctions)
        {
            _objectAssignedFunctionControl.FillLogicFunctions(listLogicFunctions);
        }

        public void SetFunction(int? functionID)
        {
            _objectAssignedFunctionControl.SetFunction(functionID);
        }

        public void SetInputName(int inputId, string inputName)
        {
            _objectAssignedFunctionControl.SetAssignedObjectName(inputId, inputName);
        }

        public void AddInputAndSelectIt(Input input)
        {
            _objectAssignedFunctionControl.AddAssignedObjectAndSelectIt(input);
        }

        public void EnableAuthorizationSettings()
        {
            _objectAssignedFunctionControl.EnableAuthorizationSettings();
        }

        public void DisableAuthorizationSettings()
        {
            _objectAssignedFunctionControl.DisableAuthorizationSettings();
        }

        public void FillParameterValues(IEnumerable<ParameterValue> values)
        {
            _objectAssignedFunctionControl.FillParameterValues(values);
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

        public int InputID => _objectAssignedFunctionControl.AssignedObjectID;

        public int FunctionCode => _objectAssignedFunctionControl.FunctionCode;

        public bool RaiseEvents => _objectAssignedFunctionControl.RaiseEvents;

        public bool AuthenticationRequired => _objectAssignedFunctionControl.AuthenticationRequired;

        public bool AuthorizationRequired => _objectAssignedFunctionControl.AuthorizationRequired;

        public bool CheckAutorisationForRequestedAction => _objectAssignedFunctionControl.CheckAutorisationForRequestedAction;

        public bool CheckAutorisationForTheControlledObject => _objectAssignedFunctionControl.CheckAutorisationForTheControlledObject;

        public int? ParameterValue => _objectAssignedFunctionControl.ParameterValue;

        /// <summary>
        /// Calls the control's LogicFunctionValue on every read rather than returning a stored
        /// value.
        /// </summary>
        public byte GetLogicFunction => _objectAssignedFunctionControl.LogicFunctionValue();

        public void OnTestCommand()
        {
            // Each On* method forwards to EventsHandler with a null-conditional call, so nothing
            // happens while no handler is assigned.
            EventsHandler?.OnTestCommand();
        }

        public void OnInputChanged()
        {
            EventsHandler?.OnInputChanged();
        }

        public void OnFunctionChanged()
        {
            EventsHandler?.OnFunctionChanged();
        }

        public void OnShowInputAddView()
        {
            EventsHandler?.OnShowInputAddView();
        }

        public void OnShowInputEditView()
        {
            EventsHandler?.OnShowInputEditView();
        }

        public string LabelInputNumber
        {
            // The chained assignment gives the layout item's Text and CustomizationFormText the
            // same value. The other label setters do the same, except LabelLogicFunction, which
            // sets Text only.
            set => _objectAssignedFunctionControl.ItemAssignedObject.Text =
                _objectAssignedFunctionControl.ItemAssignedObject.CustomizationFormText = value;
        }

        public string LabelInputFunction
        {
            set => _objectAssignedFunctionControl.ItemFunction.Text = _objectAssignedFunctionControl.ItemFunction.CustomizationFormText = value;
        }

        public string EmptyInputText
        {
            set => _objectAssignedFunctionControl.LueAssignedObject.Properties.NullText = value;
        }

        public string EmptyFunctionText
        {
            set => _objectAssignedFunctionControl.LueFunction.Properties.NullText = value;
        }

        public string LabelCheckRaiseEvents
        {
            set => _objectAssignedFunctionControl.ItemRaiseEvents.Text =
                _objectAssignedFunctionControl.ItemRaiseEvents.CustomizationFormText = value;
        }

        public string LabelAuthenticationRequired
        {
            set => _objectAssignedFunctionControl.ItemAuthenticationRequired.Text =
                _objectAssignedFunctionControl.ItemAuthenticationRequired.CustomizationFormText = value;
        }

        public string LabelCheckAuthorizationForAccessPoint
        {
            set => _objectAssignedFunctionControl.ItemAuthorizationRequired.Text =
                _objectAssignedFunctionControl.ItemAuthorizationRequired.CustomizationFormText = value;
        }

        public string LabelCheckAuthorizationForFunctionParameter
        {
            set => _objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.Text =
                _objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.CustomizationFormText = value;
        }

        public string LabelCheckAuthorizationForObject
        {
            set => _objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.Text =
                _objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.CustomizationFormText = value;
        }

        public string GroupGeneralSettingsText
        {
            set => _objectAssignedFunctionControl.GroupGeneralSettings.Text =
                _objectAssignedFunctionControl.GroupGeneralSettings.CustomizationFormText = value;
        }

        public string GroupAdditionalSettingsText
        {
            set => _objectAssignedFunctionControl.GroupAdditionalSettings.Text =
                _objectAssignedFunctionControl.GroupAdditionalSettings.CustomizationFormText = value;
        }

        public string ComboBoxParameterNullText
        {
            set =>
                _objectAssignedFunctionControl.LueParameter.Properties.NullText = value;
        }

        public string LabelLogicFunction
        {
            set => _objectAssignedFunctionControl.ItemLogicFunctions.Text = value;
        }

        /// <summary>
        /// These setters are empty: the view has no activity schedule or belongs-to editors, so
        /// their captions are discarded.
        /// </summary>
        public string ComboBoxActivityScheduleNullText { set { } }

        public string ComboBoxBelongsToNullText { set { } }

        public string ComboBoxBelongsToColumnNameCaption { set { } }

        public string ComboBoxActivityScheduleColumnNameCaption { set { } }


        public string LabelActivitySchedule { set { } }

        public string LabelBelongsTo { set { } }

        /// <summary>
        /// Stored but not applied to any control in this class.
        /// </summary>
        public string GroupInputSettingsText { get; set; }

        public string LueClearButtonText
        {
            set
            {
                // The tooltip gets only a title. It is attached to lookup button index 2, which
                // needs at least three buttons or the indexer throws.
                var superToolTipSetupArgs = new SuperToolTipSetupArgs { Title = { Text = value } };

                var superToolTip = new SuperToolTip();
                superToolTip.Setup(superToolTipSetupArgs);

                _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[2].SuperTip = superToolTip;
            }
        }

        /// <summary>
        /// Read by LueEditButtonToolTipDesc when that setter runs, so it must be set first to
        /// appear as the edit tooltip title.
        /// </summary>
        public string LueEditButtonTooltipTitleText { get; set; }

        public string LueEditButtonToolTipDesc
        {
            set
            {
                // The title comes from LueEditButtonTooltipTitleText and the body from the new
                // value. The tooltip goes on button index 1, the same button that raises the
                // add-input view.
                var superToolTipSetupArgs = new SuperToolTipSetupArgs { Title = { Text = LueEditButtonTooltipTitleText }, Contents = { Text = value } };
                var superToolTip = new SuperToolTip();
                superToolTip.Setup(superToolTipSetupArgs);

                _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[1].SuperTip = superToolTip;
            }
        }

        public string GroupParameterText
        {
            // Write-only from outside and not used elsewhere in this class.
            private get; set;
        }

        public string ComboBoxInputColumnNameCaption
        {
            set
            {
                // Only the second column is renamed. For example, with a single column the count
                // is 1, the guard fails and the caption is dropped.
                if (_objectAssignedFunctionControl.LueAssignedObject.Properties.Columns.Count > 1)
                {
                    _objectAssignedFunctionControl.LueAssignedObject.Properties.Columns[1].Caption = value; 
                }
            }
        }

        public string ComboBoxInputColumnUsageLimitCaption
        {
            // The column is looked up by field name instead of position, so the caption follows
            // that column whatever its order.
            set => _objectAssignedFunctionControl.LueAssignedObject.Properties.Columns["ObjectUsageLimitIndicator"].Caption = value;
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

        public string ComboBoxFunctionColumnCodeCaption
        {
            set
            {
                // Column 0 is treated as the code column and column 1 as the name column; each is
                // renamed only if it exists.
                if (_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 0)
                {
                    _objectAssignedFunctionControl.LueFunction.Properties.Columns[0].Caption = value;
                }
            }
        }

        /// <summary>
        /// These grid captions are stored but not applied to any control in this class.
        /// </summary>
        public string GridColumnDescriptionCaption { private get; set; }

        public string GridColumnDeviceCaption { private get; set; }

        public string GridColumnObjectTypeCaption { private get; set; }

        public string GridColumnRsAddressCaption { private get; set; }

        public string GridColumnCommentCaption { private get; set; }

        #endregion

    }
}
