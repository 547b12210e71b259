/*
 * Acts as a dialog view in which a presenter, reached through EventsHandler, picks an input and a
 * function plus their authorization and parameter options. All of this is held by one embedded
 * ObjectAssignedFunctionControl, which the designer part sets to the Input object type. Data flows
 * in through the Fill and Set methods, which pass lists and values straight to that control, and
 * flows back out through read-only properties that read the control's state on each access. User
 * actions travel the other way: handlers wired in the constructor turn lookup value changes and
 * button clicks into calls on EventsHandler. The localization setters write captions, empty-value
 * texts and tooltips into the control's layout items and lookup columns, and SetCommandState
 * drives the OK button.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using DevExpress.XtraEditors;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessPointInputAddView : AddView, IAccessPointInputAddView
    {
        #region Constructors

        public AccessPointInputAddView() : base()
        {
            // InitializeComponent creates _objectAssignedFunctionControl, so the three
            // subscriptions below must follow it; subscribing first would dereference a null
            // field.
            InitializeComponent();

            _objectAssignedFunctionControl.LueFunction.EditValueChanged += LueFunctionEditValueChanged;
            _objectAssignedFunctionControl.LueAssignedObject.EditValueChanged += LueAssignedObjectEditValueChanged;
            _objectAssignedFunctionControl.LueAssignedObject.ButtonClick += LueAssignedObjectButtonClick;
        }

        #endregion

        #region Methods

        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            // Runs after the base load so that the embedded control's own layout control gets the
            // same group-state handling as the view.
            MatchViewToLayoutControlGroupsStates(_objectAssignedFunctionControl.LayoutControl);
        }

        private void LueFunctionEditValueChanged(object sender, EventArgs e)
        { 
            OnFunctionChanged();
        }

        private void LueAssignedObjectEditValueChanged(object sender, EventArgs e)
        {
             // Both steps run on every change of the lookup value, including a change back to no
             // selection, so the presenter hears about clearing as well as choosing.
             OnInputChanged();

             SetInputEditButtonEnablement();
        }

        private void SetInputEditButtonEnablement()
        {
            // The button at index 2 is enabled only while a value is selected; clearing the lookup
            // sets EditValue to null and disables it, so the edit request below cannot be raised
            // with nothing selected.
            _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[2].Enabled = _objectAssignedFunctionControl.LueAssignedObject.EditValue != null;
        }

        private void LueAssignedObjectButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only buttons at index 1 and 2 raise presenter events: index 1 asks for the add view
            // and index 2 for the edit view. A click on index 0 or any other index does nothing
            // here.
            if (e.Button.Index == 1)
            {
                OnShowInputAddView();
            }
            else if (e.Button.Index == 2)
            {
                OnShowInputEditView();
            }
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Command code 1 is swallowed: it neither changes a control nor reaches the base
                // implementation.
                case 1:
                    break;

                case 1039:
                    // For command 1039 the OK button's enabled state comes from IsEnabled. Its
                    // visibility is a separate check that hides it only for Invisible, so any
                    // other state leaves it visible even when disabled.
                    btnOK.Enabled = IsEnabled(commandState);

                    btnOK.Visible = commandState != CommandState.Invisible;

                    break;

                default:
                    // Every other command code falls through to AddView's handling.
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            // Clears only the embedded control; the base implementation is not called.
            _objectAssignedFunctionControl.ClearControls();
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only the input and function lookups are handed to ShowErrors as the controls to pair
            // with the validation result.
            ShowErrors(validationResult, new Control[] {_objectAssignedFunctionControl.LueAssignedObject,
                                                        _objectAssignedFunctionControl.LueFunction});
        }

        #endregion

        #region IAccessPointInputAddView interface

        public new IAccessPointInputAddViewEvents EventsHandler
        {
            // Hides the base property with the narrower interface type. The getter casts
            // explicitly, so a null handler reads back as null, but a handler set through the base
            // property that does not implement IAccessPointInputAddViewEvents throws
            // InvalidCastException on read.
            get { return (IAccessPointInputAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillInputs(List<Input> inputs)
        {
            // Each Input is cast to ILogicDeviceObject so that the shared control can take any
            // logic device object; a null list throws before the control is reached.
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

        /// <summary>
        /// RaiseEvents and the value properties below keep no state of their own. Each read asks
        /// the embedded control, so the result reflects the controls at the moment of reading.
        /// </summary>
        public bool RaiseEvents { get { return _objectAssignedFunctionControl.RaiseEvents; } }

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

        public int InputID
        {
            get { return _objectAssignedFunctionControl.AssignedObjectID; }
        }

        public int FunctionCode
        {
            get { return _objectAssignedFunctionControl.FunctionCode; }
        }

        public virtual bool AuthenticationRequired
        {
            get { return _objectAssignedFunctionControl.AuthenticationRequired; }
        }
     
        public virtual bool AuthorizationRequired
        {
            get { return _objectAssignedFunctionControl.AuthorizationRequired; }
        }

        public virtual bool CheckAutorisationForRequestedAction
        {
            get { return _objectAssignedFunctionControl.CheckAutorisationForRequestedAction; }
        }

        public virtual bool CheckAutorisationForTheControlledObject
        {
            get { return _objectAssignedFunctionControl.CheckAutorisationForTheControlledObject; }
        }

        public int? ParameterValue
        {
            get { return _objectAssignedFunctionControl.ParameterValue; }
        }
        
        public byte GetLogicFunction
        {
            // Calls LogicFunctionValue on every read instead of caching the byte.
            get { return _objectAssignedFunctionControl.LogicFunctionValue(); }
        }

        public int? BelongsToID { get; }
        public int? ActivityScheduleID { get; }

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
     
        public void DisableAndCheckAuthenticationCheckBox()
        {
            _objectAssignedFunctionControl.DisableAndCheckAuthenticationCheckBox();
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

        public void OnTestCommand()
        {
            // Each On method forwards to EventsHandler with a null-conditional call, so with no
            // handler assigned the event is dropped instead of throwing.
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
        #endregion

        #region IDialogLocalizableElements interface

        public string LabelInputNumber
        {
            // The chained assignment writes the same text to the item's visible Text and to its
            // CustomizationFormText, keeping the two in step; the item and group setters below
            // follow the same pattern.
            set { _objectAssignedFunctionControl.ItemAssignedObject.Text = _objectAssignedFunctionControl.ItemAssignedObject.CustomizationFormText = value; }
        }

        public string LabelInputFunction
        {
            set { _objectAssignedFunctionControl.ItemFunction.Text = _objectAssignedFunctionControl.ItemFunction.CustomizationFormText = value; }
        }

        public string EmptyInputText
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

        public string GroupParameterText { private get; set; }

        public string ComboBoxInputColumnNameCaption
        {
            set
            {
                if (_objectAssignedFunctionControl.LueAssignedObject.Properties.Columns.Count > 1)
                {
                    // The caption goes to column 1 only when at least two columns exist, so
                    // setting it before the columns are built does nothing rather than indexing
                    // out of range.
                    _objectAssignedFunctionControl.LueAssignedObject.Properties.Columns[1].Caption = value;
                }
            }
        }

        public string ComboBoxInputColumnUsageLimitCaption
        {
            set
            {
                // Finds the column by the ObjectUsageLimitIndicator member name rather than by
                // position and, unlike the neighbouring setters, has no count guard.
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Columns[nameof(ILogicDeviceObject.ObjectUsageLimitIndicator)].Caption = value;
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
                if (_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 0)
                {
                    // The function lookup takes the code caption at column 0 and the name caption
                    // at column 1, each guarded by its own column count.
                    _objectAssignedFunctionControl.LueFunction.Properties.Columns[0].Caption = value;
                }
            }
        }

        public string ComboBoxParameterNullText
        {
            set { _objectAssignedFunctionControl.LueParameter.Properties.NullText = value; }
        }

        public string LabelLogicFunction
        {
            // Only Text is set here, unlike the other item captions, so CustomizationFormText
            // keeps its earlier value.
            set { _objectAssignedFunctionControl.ItemLogicFunctions.Text = value; }
        }

        public string ComboBoxActivityScheduleNullText
        {
            set { }
        }

        public string ComboBoxBelongsToNullText
        {
            set { }
        }

        public string ComboBoxBelongsToColumnNameCaption
        {
            set { }
        }

        public string ComboBoxActivityScheduleColumnNameCaption
        {
            set {}
        }

        public string LabelActivitySchedule
        {
            set {}
        }

        public string LabelBelongsTo
        {
            set {}
        }

        #endregion

        #region IAccessPointInputAssignViewLocalizableElements

        public string GroupInputSettingsText { get; set; }

        public string LueClearButtonText
        {
            set
            {

                // Builds a tooltip that has a title and no body, and attaches it to the button at
                // index 2, the same button whose enabled state follows the selection in
                // SetInputEditButtonEnablement.
                var args = new SuperToolTipSetupArgs();
                args.Title.Text = value;

                var superTip = new SuperToolTip();

                superTip.Setup(args);

                _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[2].SuperTip = superTip;
            }
        }

        public string LueEditButtonTooltipTitleText { get; set; }

        public string LueEditButtonToolTipDesc
        {
            set
            {
                var args = new SuperToolTipSetupArgs();
                // The title is read from LueEditButtonTooltipTitleText when this setter runs, so
                // that property must be assigned first. Setting the description earlier builds the
                // tooltip with whatever title was stored then, and a later title change has no
                // effect until this setter runs again.
                args.Title.Text = LueEditButtonTooltipTitleText;
                args.Contents.Text = value;

                var superTip = new SuperToolTip();

                superTip.Setup(args);

                // The tooltip goes to the button at index 1, which the click handler above maps to
                // the add view request.
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[1].SuperTip = superTip;
            }
        }

        public string GridColumnDescriptionCaption { private get; set; }

        public string GridColumnDeviceCaption { private get; set; }

        public string GridColumnObjectTypeCaption { private get; set; }

        public string GridColumnRsAddressCaption { private get; set; }

        public string GridColumnCommentCaption { private get; set; }

        #endregion
    }
}
