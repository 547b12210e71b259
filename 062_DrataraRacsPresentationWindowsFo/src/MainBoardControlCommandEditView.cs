/*
 * Adapts one embedded ObjectAssignedFunctionControl, configured for control commands, to the
 * IMainBoardControlCommandEditView contract that a presenter drives. Fill, set, enable and read
 * members pass straight through to that control. Value changes and button clicks on its lookup
 * editors become calls on the EventsHandler presenter. The localizable string setters write
 * captions, null texts and column headers onto its layout items and editors. InitializeComponent
 * must run before anything touches the embedded control, because that is where the control is
 * created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Represents the MainBoardControlCommand edit (add and edit) view.
    /// </summary>
    public partial class MainBoardControlCommandEditView : EditView, IMainBoardControlCommandEditView
    {
        /// <summary>
        /// The handlers are attached after InitializeComponent because
        /// _objectAssignedFunctionControl is only created there. Attaching them earlier would
        /// dereference a null field.
        /// </summary>
        public MainBoardControlCommandEditView()
        {
            InitializeComponent();
            // A new function selection is reported to the presenter through OnFunctionChanged. The
            // presenter can then refill parameters or toggle settings through the methods further
            // down.
            _objectAssignedFunctionControl.LueFunction.EditValueChanged += LueFunctionEditValueChanged;
            _objectAssignedFunctionControl.LueAssignedObject.EditValueChanged += LueAssignedObjectEditValueChanged;
            // One ButtonClick handler serves all the buttons of the assigned-object lookup.
            // LueAssignedObjectButtonClick tells them apart by index.
            _objectAssignedFunctionControl.LueAssignedObject.ButtonClick += LueAssignedObjectButtonClick;
        }

        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            // The base load runs first, then the layout groups inside the embedded control's own
            // LayoutControl are matched to the view. Without this call, only this view's own
            // layout would be handled.
            MatchViewToLayoutControlGroupsStates(_objectAssignedFunctionControl.LayoutControl);
        }

        private void LueFunctionEditValueChanged(object sender, EventArgs e)
        {
            OnFunctionChanged();
        }

        private void LueAssignedObjectEditValueChanged(object sender, EventArgs e)
        {
            OnControlCommandChanged();
        }

        private void LueAssignedObjectButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Button index 1 opens the add view and index 2 opens the edit view. Any other index,
            // including 0, does nothing here, so that button keeps only its built-in lookup
            // behaviour.
            if (e.Button.Index == 1)
            {
                OnShowControlCommandAddView();
            }
            else if (e.Button.Index == 2)
            {
                OnShowControlCommandEditView();
            }
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Commands are routed by CommandCode. Save is deliberately absorbed, so the base class
            // never changes any button for it.
            switch (command.CommandCode)
            {
                case CommandCode.Save:
                    break;
                // The OK button follows the AssignDeviceObject command instead of Save. Its
                // enabled state comes from IsEnabled, and it is hidden only while the state is
                // Unprepared.
                case CommandCode.AssignDeviceObject:
                    btnOK.Enabled = IsEnabled(commandState);
                    // For example, Unprepared hides btnOK, while any other state shows it and
                    // leaves enabling to IsEnabled.
                    btnOK.Visible = (commandState != CommandState.Unprepared);
                    break;
                default:
                    // Every command other than Save and AssignDeviceObject falls back to the base
                    // EditView handling.
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Clears the controls of the view.
        /// </summary>
        public override void ClearControls()
        {
            // Only the embedded control is cleared, and base.ClearControls is not called.
            _objectAssignedFunctionControl.ClearControls();
        }

        /// <summary>
        /// Shows the validating errors.
        /// </summary>
        /// <param name="validationResult">The error set.</param>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only the function, assigned-object and parameter lookups are passed as targets for
            // the validation errors.
            ShowErrors(
                validationResult,
                _objectAssignedFunctionControl.LueFunction,
                _objectAssignedFunctionControl.LueAssignedObject,
                _objectAssignedFunctionControl.LueParameter
            );
        }

        /// <summary>
        /// Gets or sets the events handler.
        /// </summary>
        /// <value>
        /// The events handler.
        /// </value>
        public new IMainBoardControlCommandEditViewEvents EventsHandler
        {
            // This hides the base property with a typed one by casting the stored handler. A null
            // handler passes through as null, but a handler that does not implement
            // IMainBoardControlCommandEditViewEvents throws InvalidCastException when read.
            get { return (IMainBoardControlCommandEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(MainBoardControlCommand zoneControlCommand)
        {
            // The embedded control both fills its editors from the command and prepares the view
            // afterwards, so no separate preparation call is made here.
            _objectAssignedFunctionControl.FillControlsAndPrepareViewAfterFilling(zoneControlCommand);
        }

        public void FillControlCommands(List<ControlCommand> controlCommands)
        {
            // Each ControlCommand is cast to ILogicDeviceObject so the shared control can list it
            // as an assigned object. A null list throws before anything is filled.
            _objectAssignedFunctionControl.FillAssignedObjects(controlCommands.ConvertAll(i => (ILogicDeviceObject)i).ToList());
        }

        public void FillFunctions(IList<Function> functions)
        {
            _objectAssignedFunctionControl.FillFunctions(functions);
        }

        /// <summary>
        /// These read-only members query the embedded control on every access, so they return
        /// whatever the editors hold at that moment, not a cached value.
        /// </summary>
        public bool RaiseEvents => _objectAssignedFunctionControl.RaiseEvents;

        /// <summary>
        /// A null functionID is forwarded unchanged, and the embedded control decides what a null
        /// selection means.
        /// </summary>
        public void SetFunction(int? functionID) => _objectAssignedFunctionControl.SetFunction(functionID);

        /// <summary>
        /// The name is updated for the entry that has the given id. This lets a command changed in
        /// the edit view appear under its new name in the lookup.
        /// </summary>
        public void SetControlCommandName(int ControlCommandId, string ControlCommandName) => _objectAssignedFunctionControl.
            SetAssignedObjectName(ControlCommandId, ControlCommandName);

        /// <summary>
        /// This is used after the add view creates a command: the command is appended to the lookup
        /// and made the current selection.
        /// </summary>
        public void AddControlCommandAndSelectIt(ControlCommand ControlCommand) => _objectAssignedFunctionControl.
            AddAssignedObjectAndSelectIt(ControlCommand);
        public int ControlCommandID => _objectAssignedFunctionControl.AssignedObjectID;

        public int FunctionCode => _objectAssignedFunctionControl.FunctionCode;

        public bool AuthenticationRequired => _objectAssignedFunctionControl.AuthenticationRequired;

        public bool AuthorizationRequired => _objectAssignedFunctionControl.AuthorizationRequired;

        public bool CheckAutorisationForRequestedAction => _objectAssignedFunctionControl.CheckAutorisationForRequestedAction;

        public bool CheckAutorisationForTheControlledObject => _objectAssignedFunctionControl.CheckAutorisationForTheControlledObject;

        public int? ParameterValue => _objectAssignedFunctionControl.ParameterValue;

        /// <summary>
        /// Despite its name, this is a property; each read calls LogicFunctionValue on the embedded
        /// control.
        /// </summary>
        public byte GetLogicFunction => _objectAssignedFunctionControl.LogicFunctionValue();
        

        public void EnableAuthorizationSettings() => _objectAssignedFunctionControl.EnableAuthorizationSettings();

        public void DisableAuthorizationSettings() => _objectAssignedFunctionControl.DisableAuthorizationSettings();
        
        public void EnableAuthenticationCheckBox() => _objectAssignedFunctionControl.EnableAuthenticationCheckBox();

        /// <summary>
        /// Unlike EnableAuthenticationCheckBox, this both locks the checkbox and checks it, so
        /// AuthenticationRequired reads true afterwards.
        /// </summary>
        public void DisableAndCheckAuthenticationCheckBox() => _objectAssignedFunctionControl.DisableAndCheckAuthenticationCheckBox();

        public void FillParameterValues(IEnumerable<ParameterValue> values) => _objectAssignedFunctionControl.FillParameterValues(values);

        public void SelectFirstParameterValue() => _objectAssignedFunctionControl.SelectFirstParameterValue();

        /// <summary>
        /// This pairs with EnableParameterSettings; the presenter decides which one applies for the
        /// selected function.
        /// </summary>
        public void ClearAndDisableParameterSettings() => _objectAssignedFunctionControl.ClearAndDisableParameterSettings();

        public void EnableParameterSettings() => _objectAssignedFunctionControl.EnableParameterSettings();

        public void SetParameterLabel(string labelText) => _objectAssignedFunctionControl.SetParameterLabel(labelText);

        public void FillLogicFunctions(IList<ListItem> listLogicFunctions) => _objectAssignedFunctionControl.FillLogicFunctions(listLogicFunctions);

        // IMainBoardControlCommandEditViewEvents
        public void OnTestCommand()
        {
            // Every event forwarder uses the null-conditional call, so if no EventsHandler is
            // assigned the notification is silently dropped.
            EventsHandler?.OnTestCommand();
        }

        public void OnControlCommandChanged()
        {
            // This is raised from LueAssignedObjectEditValueChanged whenever the selected control
            // command changes.
            EventsHandler?.OnControlCommandChanged();
        }

        public void OnFunctionChanged()
        {
            EventsHandler?.OnFunctionChanged();
        }

        public void OnShowControlCommandAddView()
        {
            // This is raised by lookup button index 1; the presenter decides how the add view is
            // shown.
            EventsHandler?.OnShowControlCommandAddView();
        }

        public void OnShowControlCommandEditView()
        {
            EventsHandler?.OnShowControlCommandEditView();
        }

        // IMainBoardControlCommandAssignViewLocalizableElements
        /// <summary>
        /// Sets the label text for a control command number.
        /// </summary>
        public string LabelControlCommandNumber
        {
            // A chained assignment puts the same text into both the item's Text and its
            // CustomizationFormText, so the label and the customization form stay in sync. The
            // other label setters follow the same pattern.
            set => _objectAssignedFunctionControl.ItemAssignedObject.Text = _objectAssignedFunctionControl.ItemAssignedObject.CustomizationFormText = value;
        }

        /// <summary>
        /// Sets the label text for a control command function.
        /// </summary>
        public string LabelControlCommandFunction
        {
            set => _objectAssignedFunctionControl.ItemFunction.Text = _objectAssignedFunctionControl.ItemFunction.CustomizationFormText = value;
        }

        /// <summary>
        /// Sets the text of the control command notification.
        /// </summary>
        /// <value>
        /// The text of the control command notification.
        /// </value>
        public string EmptyControlCommandText
        {
            // NullText is the text the lookup shows while it has no value selected.
            set => _objectAssignedFunctionControl.LueAssignedObject.Properties.NullText = value;
        }

        public string EmptyFunctionText
        {
            set => _objectAssignedFunctionControl.LueFunction.Properties.NullText = value;
        }

        /// <summary>
        /// Sets the label text for a check to raise events.
        /// </summary>
        public string LabelCheckRaiseEvents
        {
            set => _objectAssignedFunctionControl.ItemRaiseEvents.Text = _objectAssignedFunctionControl.ItemRaiseEvents.CustomizationFormText = value;
        }

        /// <summary>
        /// Sets the label text for a control command function authentication required.
        /// </summary>
        public string LabelAuthenticationRequired
        {
            set => _objectAssignedFunctionControl.ItemAuthenticationRequired.Text = _objectAssignedFunctionControl.ItemAuthenticationRequired.CustomizationFormText = value;
        }

        /// <summary>
        /// Sets the label text for a control command function authorization required.
        /// </summary>
        public string LabelCheckAuthorizationForAccessPoint
        {
            set => _objectAssignedFunctionControl.ItemAuthorizationRequired.Text = _objectAssignedFunctionControl.ItemAuthorizationRequired.CustomizationFormText = value;
        }

        /// <summary>
        /// Sets the label text for a control command function check autorisation for requested action.
        /// </summary>
        public string LabelCheckAuthorizationForFunctionParameter
        {
            set => _objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.Text = _objectAssignedFunctionControl.
                ItemCheckAutorisationForRequestedAction.CustomizationFormText = value;
        }

        /// <summary>
        /// Sets the label text for a control command function  check autorisation for the controlled object.
        /// </summary>
        public string LabelCheckAuthorizationForObject
        {
            set => _objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.Text = _objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.
                CustomizationFormText = value;
        }

        /// <summary>
        /// Sets the group text that describes the general settings.
        /// </summary>
        /// <value>
        /// The group general settings text.
        /// </value>
        public string GroupGeneralSettingsText
        {
            set => _objectAssignedFunctionControl.GroupGeneralSettings.Text = _objectAssignedFunctionControl.GroupGeneralSettings.
                CustomizationFormText = value;
        }

        public string GroupAdditionalSettingsText
        {
            set => _objectAssignedFunctionControl.GroupAdditionalSettings.Text = _objectAssignedFunctionControl.GroupAdditionalSettings.
                CustomizationFormText = value;
        }

        /// <summary>
        /// Sets the label for the combobox parameter.
        /// </summary>
        /// <value>
        /// The combobox parameter null text.
        /// </value>
        public string ComboBoxParameterNullText
        {
            // This sets the text the parameter lookup shows while it is empty.
            set => _objectAssignedFunctionControl.LueParameter.Properties.NullText = value;
        }

        public string LabelLogicFunction
        {
            // Only the item's Text is assigned for the logic function label.
            set => _objectAssignedFunctionControl.ItemLogicFunctions.Text = value;
        }
        /// <summary>
        /// Sets the text of groupBox with parameter 
        /// </summary>
        public string GroupParameterText { private get; set; }

        /// <summary>
        /// Set the caption text of column "Name" for ComboBox control command. 
        /// </summary>
        /// <value></value>
        public string ComboBoxControlCommandColumnNameCaption
        {
            set
            {
                // The index is guarded so the caption is written only when a second column exists.
                // With zero or one columns, the setter does nothing.
                if (_objectAssignedFunctionControl.LueAssignedObject.Properties.Columns.Count > 1)
                {
                    _objectAssignedFunctionControl.LueAssignedObject.Properties.Columns[1].Caption = value;
                }
            }
        }
        
        /// <summary>
        /// Set the caption text of column "Name" for ComboBox function. 
        /// </summary>
        /// <value></value>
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
        /// Set the caption text of column "ObjectUsageLimitIndicator" for ComboBox control command. 
        /// </summary>
        /// <value></value>
        public string ComboBoxControlCommandColumnUsageLimitCaption
        {
            // This column is found by its field name, ObjectUsageLimitIndicator, and not by its
            // position.
            set => _objectAssignedFunctionControl.LueAssignedObject.Properties.Columns["ObjectUsageLimitIndicator"].Caption = value; 
        }
        
        /// <summary>
        /// Set the caption text of column "Code" for ComboBox function. 
        /// </summary>
        /// <value></value>
        public string ComboBoxFunctionColumnCodeCaption
        {
            set
            {
                // The check for at least one column keeps index 0 in range. With an empty column
                // collection, the caption is not set.
                if (_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 0)
                {
                    _objectAssignedFunctionControl.LueFunction.Properties.Columns[0].Caption = value;
                }
            }
        }
    }
}
