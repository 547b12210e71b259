/*
 * Hosts one embedded ObjectAssignedFunctionControl and exposes it through the view interfaces,
 * mostly by forwarding each member straight to that control. Edits and button clicks on the
 * control's lookups are turned into On* calls, each of which reaches EventsHandler only when a
 * handler is set. Lists and selections come in through the Fill*, Set* and Add* methods, and the
 * user's choices go back out through read-only properties that query the control on every read.
 * The localizable setters write captions into the control's layout items and lookup columns, and
 * the command code 1146 sets the OK button directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Properties;
using Dratara.Domain.Core.Entities;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Data.Validation;
using System.Collections;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessZoneControlCommandAddView : AddView, IAccessZoneControlCommandAddView
    {
        public AccessZoneControlCommandAddView()
        {
            // Must run before the subscriptions below, because _objectAssignedFunctionControl is
            // created inside InitializeComponent and would still be null here otherwise.
            InitializeComponent();

            // Handlers are attached once per view instance, and this file never detaches them.
            _objectAssignedFunctionControl.LueFunction.EditValueChanged += LueFunctionEditValueChanged;
            _objectAssignedFunctionControl.LueAssignedObject.EditValueChanged += LueAssignedObjectEditValueChanged;
            _objectAssignedFunctionControl.LueAssignedObject.ButtonClick += LueAssignedObjectButtonClick;
        }

        protected override void OnViewLoad()
        {
            // The base load runs first, so the call below sees whatever state the base view has
            // set up.
            base.OnViewLoad();
            
            // Passes the embedded control's own LayoutControl rather than this view's
            // layoutControl2, so the call acts on the inner layout's groups.
            MatchViewToLayoutControlGroupsStates(_objectAssignedFunctionControl.LayoutControl);
        }

        private void LueFunctionEditValueChanged(object sender, EventArgs e)
        {
            
            OnFunctionChanged();
        }

        private void LueAssignedObjectEditValueChanged(object sender, EventArgs e)
        {
           
            // The handler is notified before the edit button is updated, so the button reflects
            // the value EditValue holds once the handler returns.
            OnControlCommandChanged();
            SetControlCommandEditButtonEnablement();
        }

        private void SetControlCommandEditButtonEnablement()
        {
            // Button index 2 is the one that raises the edit request in
            // LueAssignedObjectButtonClick, so editing is offered only while an object is
            // selected. This assumes the lookup has at least three buttons.
            _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[2].Enabled =
                _objectAssignedFunctionControl.LueAssignedObject.EditValue != null;
        }

        private void LueAssignedObjectButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only indexes 1 and 2 are handled; a click on any other button, such as index 0, does
            // nothing here.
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
            switch (command.CommandCode)
            {
                // Command code 1 is absorbed, so its state changes are never passed on to the base
                // view.
                case 1:
                    break;
                case 1146:
                    // IsEnabled and the visibility test are separate, so a state other than
                    // Invisible that IsEnabled rejects leaves OK shown but greyed out.
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.Invisible;
                    break;
                default:
                    // Every code other than 1 and 1146 keeps the base behaviour.
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #region IAccessZoneControlCommandAddView

        public override void ClearControls()
        {
            // Only the embedded control is cleared, and the base ClearControls is not called.
            _objectAssignedFunctionControl.ClearControls();
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
                // The three lookups are the only controls that validation errors can be shown
                // against in this view.
                base.ShowErrors(validationResult,
                                new System.Windows.Forms.Control[]
                                    {
                                        _objectAssignedFunctionControl.LueAssignedObject,
                                        _objectAssignedFunctionControl.LueFunction,
                                        _objectAssignedFunctionControl.LueParameter
                                    });
        }

        /// <summary>
        /// Hides the base property with a typed view of the same stored handler. A null handler
        /// casts to null, so the On* null checks still work, but a handler of another type makes
        /// the getter throw InvalidCastException.
        /// </summary>
        public new IAccessZoneControlCommandAddViewEvents EventsHandler
        {
            // Each On* method below reads this getter twice, so the cast runs on both the check
            // and the call.
            get { return (IAccessZoneControlCommandAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControlCommands(List<ControlCommand> controlCommands)
        {
            // ConvertAll casts each ControlCommand to ILogicDeviceObject into a new list, and a
            // null list throws before the control is reached.
            _objectAssignedFunctionControl.FillAssignedObjects(controlCommands.ConvertAll(i => (ILogicDeviceObject) i).ToList());
        }

        public void FillFunctions(IList<Function> functions)
        {
            _objectAssignedFunctionControl.FillFunctions(functions);
        }

        public bool RaiseEvents
        {
            get { return _objectAssignedFunctionControl.RaiseEvents; }
        }

        public void SetFunction(int? functionID)
        {
            _objectAssignedFunctionControl.SetFunction(functionID);
        }

        public void SetControlCommandName(int ControlCommandId, string ControlCommandName)
        {
            _objectAssignedFunctionControl.SetAssignedObjectName(ControlCommandId, ControlCommandName);
        }

        public void AddControlCommandAndSelectIt(ControlCommand ControlCommand)
        {
            _objectAssignedFunctionControl.AddAssignedObjectAndSelectIt(ControlCommand); 
        }

        public int ControlCommandID
        {
            // Comes from the control's generic AssignedObjectID, which holds the selected control
            // command in this view.
            get { return _objectAssignedFunctionControl.AssignedObjectID; }
        }

        public int FunctionCode
        {
            get { return _objectAssignedFunctionControl.FunctionCode; }
        }

        #endregion

        #region IAccessPointAssignView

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

        public byte GetLogicFunction
        {
            // Calls a method on each read, so the value is recomputed from the control every time
            // and is never cached.
            get { return _objectAssignedFunctionControl.LogicFunctionValue(); }
        }
       

        public int? ParameterValue
        {
            get { return _objectAssignedFunctionControl.ParameterValue; }
        }
        
         /// <summary>
         /// These enable, disable, fill and clear calls only pass through; any rule about when to
         /// use them lives with the caller and in the embedded control.
         /// </summary>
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
        #endregion

        public void OnTestCommand()
        {
            // Every On* method follows this pattern and does nothing at all when no handler has
            // been set.
            if (EventsHandler != null) EventsHandler.OnTestCommand();
        }

        public void OnControlCommandChanged()
        {
            if (EventsHandler != null) EventsHandler.OnControlCommandChanged();
        }

        public void OnFunctionChanged()
        {
            if (EventsHandler != null) EventsHandler.OnFunctionChanged();
        }

        public void OnShowControlCommandAddView()
        {
            if (EventsHandler != null) EventsHandler.OnShowControlCommandAddView();
        }

        public void OnShowControlCommandEditView()
        {
            if (EventsHandler != null) EventsHandler.OnShowControlCommandEditView();
        }

        #region IIAccessZoneControlCommandAddViewLocalizableElements

        public string LabelControlCommandNumber
        {
            // The chained assignment writes the same text to the layout item's caption and to its
            // customization form caption.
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
            set { _objectAssignedFunctionControl.GroupGeneralSettings.Text = _objectAssignedFunctionControl.GroupGeneralSettings.CustomizationFormText = value; }
        }

        public string GroupAdditionalSettingsText
        {
            set { _objectAssignedFunctionControl.GroupAdditionalSettings.Text = _objectAssignedFunctionControl.GroupAdditionalSettings.CustomizationFormText = value; }
        }

        /// <summary>
        /// Only stores the text; the private getter lets outside code set the value but not read it
        /// back.
        /// </summary>
        public string GroupParameterText { private get; set; }

        public string ComboBoxControlCommandColumnNameCaption
        {
            set
            {
                // Column 1 is the second column, so with fewer than two columns the caption is
                // skipped without any error.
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

        public string ComboBoxControlCommandColumnUsageLimitCaption
        {
            // Looks the column up by field name with no count check, so it relies on a column with
            // that field name existing in the lookup.
            set { _objectAssignedFunctionControl.LueAssignedObject.Properties.Columns["ObjectUsageLimitIndicator"].Caption = value; }
        }

        public string ComboBoxFunctionColumnCodeCaption
        {
            set
            {
                // Column 0 needs only one column, so the guard here is greater than zero rather
                // than greater than one.
                if (_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 0)
                {
                    _objectAssignedFunctionControl.LueFunction.Properties.Columns[0].Caption = value;
                }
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
            // Unlike the other label setters, this one sets only Text and leaves
            // CustomizationFormText unchanged.
            set { _objectAssignedFunctionControl.ItemLogicFunctions.Text = value; }
        }
        #endregion
    }
}
