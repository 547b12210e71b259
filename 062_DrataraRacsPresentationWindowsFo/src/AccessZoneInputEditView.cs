/*
 * Edits an access-zone input by handing almost all work to the embedded
 * ObjectAssignedFunctionControl, which the designer creates with AssignedObjectType.Input. The
 * presenter pushes data in through the Fill and Set methods, reads the user's choices back through
 * the getters, and localizes the UI through the write-only text properties. User actions on the
 * control's lookups go the other way: the constructor hooks them to handlers that call the On
 * methods, which forward to EventsHandler. EventsHandler is the base view's handler cast to
 * IAccessZoneInputEditViewEvents, so it can only be used once the presenter has assigned it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessZoneInputEditView : EditView, IAccessZoneInputEditView
    {
        public AccessZoneInputEditView()
        {
            // This must run before the subscriptions below, because InitializeComponent creates
            // _objectAssignedFunctionControl; otherwise its lookups would be null and the
            // constructor would throw.
            InitializeComponent();

            _objectAssignedFunctionControl.LueFunction.EditValueChanged += LueFunctionEditValueChanged;
            _objectAssignedFunctionControl.LueAssignedObject.EditValueChanged += LueAssignedObjectEditValueChanged;
            // All three handlers are attached once, for the life of the view, and nothing here
            // detaches them.
            _objectAssignedFunctionControl.LueAssignedObject.ButtonClick += LueAssignedObjectButtonClick;
        }

        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            // Runs after base loading, against the embedded control's own LayoutControl rather
            // than the designer's layoutControl2.
            MatchViewToLayoutControlGroupsStates(_objectAssignedFunctionControl.LayoutControl);
        }

        private void LueFunctionEditValueChanged(object sender, EventArgs e)
        {
            // A changed function selection reaches the presenter through OnFunctionChanged, so it
            // can refresh dependent settings such as parameters or authorization options.
            OnFunctionChanged();
        }

        private void LueAssignedObjectEditValueChanged(object sender, EventArgs e)
        {
            OnInputChanged();
        }

        /// <summary>
        /// Button indexes on the input lookup choose the action: index 1 opens the add-input view
        /// and index 2 opens the edit-input view. Index 0, and any other index, is ignored here.
        /// </summary>
        private void LueAssignedObjectButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                OnShowInputAddView();
            }
            else if (e.Button.Index == 2)
            {
                OnShowInputEditView();
            }
        }

        /// <summary>
        /// Command code 1 is swallowed, so the base class never sees it. Code 1039 drives the OK
        /// button, and every other code goes to the base. For 1039, Unavailable hides the button,
        /// while any other state keeps it visible with Enabled taken from IsEnabled.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    {
                        break;
                    }

                case 1039:
                    {
                        btnOK.Enabled = IsEnabled(commandState);
                        btnOK.Visible = (commandState != CommandState.Unavailable);
                        break;
                    }

                default:
                    {
                        base.SetCommandState(command, commandState);
                        break;
                    }
            }
        }

        public override void ClearControls()
        {
            // Only the embedded control is cleared, and the base implementation is not called.
            _objectAssignedFunctionControl.ClearControls();
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only these three lookups are offered to ShowErrors, so validation messages can be
            // attached to the function, input and parameter fields only.
            ShowErrors(validationResult, new Control[] { _objectAssignedFunctionControl.LueFunction, _objectAssignedFunctionControl.LueAssignedObject, _objectAssignedFunctionControl.LueParameter });
        }

        #region Implementation of IAccessZoneInputEditView
        /// <summary>
        /// The value is stored in the base property and cast back on every read. A null handler
        /// reads back as null, which makes the null-conditional calls in the On methods do nothing.
        /// A handler of any other type makes the getter throw InvalidCastException.
        /// </summary>
        public IAccessZoneInputEditViewEvents EventsHandler
        {
            get { return (IAccessZoneInputEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessZoneInput AccessZoneInput)
        {
            _objectAssignedFunctionControl.FillControlsAndPrepareViewAfterFilling(AccessZoneInput);
        }

        public void FillInputs(List<Input> inputs)
        {
            // Each Input is cast to ILogicDeviceObject, because the shared control works with that
            // interface rather than with Input. ConvertAll already returns a new list, so ToList
            // makes one more copy. Passing a null list throws before anything is filled.
            _objectAssignedFunctionControl.FillAssignedObjects(inputs.ConvertAll(i => (ILogicDeviceObject)i).ToList());
        }

        public void FillFunctions(IList<Function> functions)
        {
            _objectAssignedFunctionControl.FillFunctions(functions);
        }

        public void FillSchedules(IList<Schedule> schedules)
        {
        }

        public void FillPoints(IList<AccessPoint> points)
        {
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
            // The input is given to the control, which adds it to the lookup and selects it, for
            // example after the add-input view has created it.
            _objectAssignedFunctionControl.AddAssignedObjectAndSelectIt(input);
        }

        public byte GetLogicFunction
        {
            // Computed by the control each time it is read, so it follows the current selection
            // and is never cached.
            get { return _objectAssignedFunctionControl.LogicFunctionValue(); }
        }

        public int? BelongsToID
        {
            // Always null for inputs, as is ActivityScheduleID below.
            get { return null; }
        }

        public int? ActivityScheduleID
        {
            get { return null; }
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

        public void FillLogicFunctions(IList<ListItem> listLogicFunctions)
        {
            _objectAssignedFunctionControl.FillLogicFunctions(listLogicFunctions);
        }

        public int InputID
        {
            // Like the getters that follow, this reads the control's current state every time, so
            // the presenter sees unsaved edits as they are.
            get { return _objectAssignedFunctionControl.AssignedObjectID; }
        }

        public int FunctionCode
        {
            get { return _objectAssignedFunctionControl.FunctionCode; }
        }

        public bool RaiseEvents
        {
            get { return _objectAssignedFunctionControl.RaiseEvents; }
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

        public void OnTestCommand()
        {
            // The On methods call the presenter only when a handler is assigned; before that they
            // do nothing.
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
            set
            {
                // The chained assignment writes the same text to both the visible caption and the
                // customization-form caption. The other label setters do the same, except
                // LabelLogicFunction, which sets Text only.
                _objectAssignedFunctionControl.ItemAssignedObject.Text = _objectAssignedFunctionControl.ItemAssignedObject.CustomizationFormText = value;
            }
        }

        public string LabelInputFunction
        {
            set
            {
                _objectAssignedFunctionControl.ItemFunction.Text = _objectAssignedFunctionControl.ItemFunction.CustomizationFormText = value;
            }
        }

        public string EmptyInputText
        {
            set
            {
                // NullText is what the lookup shows while no input is selected.
                _objectAssignedFunctionControl.LueAssignedObject.Properties.NullText = value;
            }
        }

        public string EmptyFunctionText
        {
            set
            {
                _objectAssignedFunctionControl.LueFunction.Properties.NullText = value;
            }
        }

        public string LabelCheckRaiseEvents
        {
            set
            {
                _objectAssignedFunctionControl.ItemRaiseEvents.Text = _objectAssignedFunctionControl.ItemRaiseEvents.CustomizationFormText = value;
            }
        }

        public string LabelAuthenticationRequired
        {
            set
            {
                _objectAssignedFunctionControl.ItemAuthenticationRequired.Text = _objectAssignedFunctionControl.ItemAuthenticationRequired.CustomizationFormText = value;
            }
        }

        public string LabelCheckAuthorizationForAccessPoint
        {
            set
            {
                _objectAssignedFunctionControl.ItemAuthorizationRequired.Text = _objectAssignedFunctionControl.ItemAuthorizationRequired.CustomizationFormText = value;
            }
        }

        public string LabelCheckAuthorizationForFunctionParameter
        {
            set
            {
                _objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.Text = _objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.CustomizationFormText = value;
            }
        }

        public string LabelCheckAuthorizationForObject
        {
            set
            {
                _objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.Text = _objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.CustomizationFormText = value;
            }
        }

        public string GroupGeneralSettingsText
        {
            set
            {
                _objectAssignedFunctionControl.GroupGeneralSettings.Text = _objectAssignedFunctionControl.GroupGeneralSettings.CustomizationFormText = value;
            }
        }

        public string GroupAdditionalSettingsText
        {
            set
            {
                _objectAssignedFunctionControl.GroupAdditionalSettings.Text = _objectAssignedFunctionControl.GroupAdditionalSettings.CustomizationFormText = value;
            }
        }

        public string ComboBoxParameterNullText
        {
            set
            {
                _objectAssignedFunctionControl.LueParameter.Properties.NullText = value;
            }
        }

        public string LabelLogicFunction
        {
            set
            {
                _objectAssignedFunctionControl.ItemLogicFunctions.Text = value;
            }
        }

        public string GroupInputSettingsText { get; set; }

        public string ComboBoxActivityScheduleNullText
        {
            set
            {
            }
        }

        public string ComboBoxBelongsToNullText
        {
            set
            {
            }
        }

        public string ComboBoxBelongsToColumnNameCaption
        {
            set
            {
            }
        }

        public string ComboBoxActivityScheduleColumnNameCaption
        {
            set
            {
            }
        }

        public string LabelActivitySchedule
        {
            set
            {
            }
        }

        public string LabelBelongsTo
        {
            set
            {
            }
        }

        public string LueClearButtonText
        {
            set
            {
                // A new SuperToolTip with a title and no contents is built on each assignment and
                // replaces the tooltip on button index 2 of the input lookup. That lookup must
                // therefore have at least three buttons.
                SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();
                args.Title.Text = value;
                SuperToolTip superToolTip = new SuperToolTip();
                superToolTip.Setup(args);
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[2].SuperTip = superToolTip;
            }
        }

        /// <summary>
        /// Must be set before LueEditButtonToolTipDesc, because that setter reads this title at the
        /// moment it runs. Setting the title afterwards does not change the tooltip that was
        /// already built.
        /// </summary>
        public string LueEditButtonTooltipTitleText { get; set; }
        public string LueEditButtonToolTipDesc
        {
            set
            {
                SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();
                args.Title.Text = LueEditButtonTooltipTitleText;
                args.Contents.Text = value;
                SuperToolTip superToolTip = new SuperToolTip();
                superToolTip.Setup(args);
                // Button index 1 is the one that opens the add-input view in
                // LueAssignedObjectButtonClick.
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[1].SuperTip = superToolTip;
            }
        }

        public string GroupParameterText { private get; set; }

        public string ComboBoxInputColumnNameCaption
        {
            set
            {
                // The guard skips the caption when the lookup has no second column. For example,
                // with Columns.Count of 1 nothing is changed, and with 2 or more Columns[1] is
                // renamed.
                if (_objectAssignedFunctionControl.LueAssignedObject.Properties.Columns.Count > 1)
                {
                    _objectAssignedFunctionControl.LueAssignedObject.Properties.Columns[1].Caption = value;
                }
            }
        }

        public string ComboBoxInputColumnUsageLimitCaption
        {
            set
            {
                // The column is looked up by field name without a guard, so the lookup must have a
                // column bound to ObjectUsageLimitIndicator.
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Columns["ObjectUsageLimitIndicator"].Caption = value;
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

        public string ComboBoxFunctionColumnCodeCaption
        {
            set
            {
                // The guard is Count > 0 here because the code caption goes on the first column
                // (index 0), while the name caption above goes on index 1.
                if (_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 0)
                {
                    _objectAssignedFunctionControl.LueFunction.Properties.Columns[0].Caption = value;
                }
            }
        }

        public string GridColumnDescriptionCaption
        {
            set;
            private get;
        }

        public string GridColumnDeviceCaption
        {
            set;
            private get;
        }

        public string GridColumnObjectTypeCaption
        {
            set;
            private get;
        }

        public string GridColumnRsAddressCaption
        {
            set;
            private get;
        }

        public string GridColumnCommentCaption
        {
            set;
            private get;
        }
        #endregion

    }
}
