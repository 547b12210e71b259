/*
 * Edits one access point control command through an embedded ObjectAssignedFunctionControl, which
 * the designer sets up for the ControlCommand object type. The view owns almost no state of its
 * own. Fill, enable and select calls go down into the embedded control, and the entered values
 * come back up as read-only properties. Function and assigned-object edits, and the lookup's extra
 * buttons, are passed on to the presenter held in EventsHandler. The constructor must wire those
 * editor events after InitializeComponent, and the presenter then fills the lists and sets the
 * localized texts through the setters at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessPointControlCommandEditView : EditView,
        IAccessPointControlCommandEditView
    {
        /// <summary>
        /// Builds the designer layout and then subscribes to the embedded control's editors, so the
        /// presenter hears about user edits.
        /// </summary>
        public AccessPointControlCommandEditView()
        {
            InitializeComponent();
            // These subscriptions must come after InitializeComponent, because that call is what
            // creates _objectAssignedFunctionControl; before it the field is null.
            this._objectAssignedFunctionControl.LueFunction.EditValueChanged += LueFunctionEditValueChanged;
            this._objectAssignedFunctionControl.LueAssignedObject.EditValueChanged += LueAssignedObjectEditValueChanged;
            this._objectAssignedFunctionControl.LueAssignedObject.ButtonClick += LueAssignedObjectButtonClick;
        }

        /// <summary>
        /// Runs the base load first, then applies the layout group state matching to the embedded
        /// control's own LayoutControl. The settings groups are defined there, not in this view's
        /// layoutControl2.
        /// </summary>
        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            this.MatchViewToLayoutControlGroupsStates(this._objectAssignedFunctionControl.LayoutControl);
        }

        private void LueFunctionEditValueChanged(object sender, EventArgs e)
        {
            this.OnFunctionChanged();
        }

        private void LueAssignedObjectEditValueChanged(object sender, EventArgs e)
        {
            this.OnControlCommandChanged();
        }

        /// <summary>
        /// Only buttons 1 and 2 of the assigned-object lookup are handled: 1 asks for the add view
        /// and 2 for the edit view. Button 0 and any other index do nothing here.
        /// </summary>
        private void LueAssignedObjectButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                this.OnShowControlCommandAddView();
            }
            else if (e.Button.Index == 2)
            {
                this.OnShowControlCommandEditView();
            }
        }

        /// <summary>
        /// Intercepts two command codes before the base handling; every other code goes to
        /// EditView.SetCommandState unchanged.
        /// </summary>
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Code 1 is absorbed with no effect, so the base class never sees it for this
                // view.
                case 1:
                    break;
                // For code 1146 the OK button is driven directly: enabled per IsEnabled, and
                // visible for every state except Hidden.
                case 1146:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = (commandState != Dratara.Application.Commands.CommandState.Hidden);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            this._objectAssignedFunctionControl.ClearControls();
        }

        /// <summary>
        /// Only the three lookup editors (function, assigned object, parameter) are offered to
        /// ShowErrors as places to show validation errors; the checkboxes are not passed.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            this.ShowErrors(validationResult,
                this._objectAssignedFunctionControl.LueFunction,
                this._objectAssignedFunctionControl.LueAssignedObject,
                this._objectAssignedFunctionControl.LueParameter);
        }

        /// <summary>
        /// Stored in the base class and cast on each read; if the base holds a handler of another
        /// type, the explicit cast throws InvalidCastException.
        /// </summary>
        public IAccessPointControlCommandEditViewEvents EventsHandler
        {
            get { return (IAccessPointControlCommandEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// The embedded control both fills its editors from the entity and runs its own after-fill
        /// preparation, so no extra step is needed here.
        /// </summary>
        public void FillControls(AccessPointControlCommand ZoneControlCommand)
        {
            this._objectAssignedFunctionControl.FillControlsAndPrepareViewAfterFilling(ZoneControlCommand);
        }

        /// <summary>
        /// The embedded control takes the general ILogicDeviceObject type, so each ControlCommand
        /// is cast to it and the converted list is copied again by ToList before being handed over.
        /// </summary>
        public void FillControlCommands(List<ControlCommand> controlCommands)
        {
            this._objectAssignedFunctionControl.FillAssignedObjects(controlCommands.ConvertAll(i => (ILogicDeviceObject)i).ToList());
        }

        public void FillFunctions(IList<Function> functions)
        {
            this._objectAssignedFunctionControl.FillFunctions(functions);
        }

        /// <summary>
        /// Read-only here; the value comes from the embedded control's checkbox state.
        /// </summary>
        public bool RaiseEvents
        {
            get { return this._objectAssignedFunctionControl.RaiseEvents; }
        }

        public void SetFunction(int? functionID)
        {
            this._objectAssignedFunctionControl.SetFunction(functionID);
        }

        public void SetControlCommandName(int ControlCommandId, string ControlCommandName)
        {
            this._objectAssignedFunctionControl.SetAssignedObjectName(ControlCommandId, ControlCommandName);
        }

        public void AddControlCommandAndSelectIt(ControlCommand ControlCommand)
        {
            this._objectAssignedFunctionControl.AddAssignedObjectAndSelectIt(ControlCommand);
        }

        /// <summary>
        /// The embedded control calls the selection "assigned object"; this view exposes the same
        /// value under the control command name the presenter interface expects.
        /// </summary>
        public int ControlCommandID
        {
            get { return this._objectAssignedFunctionControl.AssignedObjectID; }
        }

        public int FunctionCode
        {
            get { return this._objectAssignedFunctionControl.FunctionCode; }
        }

        public bool AuthenticationRequired
        {
            get { return this._objectAssignedFunctionControl.AuthenticationRequired; }
        }

        public bool AuthorizationRequired
        {
            get { return this._objectAssignedFunctionControl.AuthorizationRequired; }
        }

        public bool CheckAutorisationForRequestedAction
        {
            get { return this._objectAssignedFunctionControl.CheckAutorisationForRequestedAction; }
        }

        public bool CheckAutorisationForTheControlledObject
        {
            get { return this._objectAssignedFunctionControl.CheckAutorisationForTheControlledObject; }
        }

        public int? ParameterValue
        {
            get { return this._objectAssignedFunctionControl.ParameterValue; }
        }

        /// <summary>
        /// Not a stored value: each read calls LogicFunctionValue on the embedded control, so it
        /// reflects the current selection at that moment.
        /// </summary>
        public byte GetLogicFunction
        {
            get { return this._objectAssignedFunctionControl.LogicFunctionValue(); }
        }

        public void EnableAuthorizationSettings()
        {
            this._objectAssignedFunctionControl.EnableAuthorizationSettings();
        }

        public void DisableAuthorizationSettings()
        {
            this._objectAssignedFunctionControl.DisableAuthorizationSettings();
        }

        public void EnableAuthenticationCheckBox()
        {
            this._objectAssignedFunctionControl.EnableAuthenticationCheckBox();
        }

        /// <summary>
        /// Along with EnableAuthenticationCheckBox, this lets the presenter lock the authentication
        /// box in the checked state or free it again; the work happens in the embedded control.
        /// </summary>
        public void DisableAndCheckAuthenticationCheckBox()
        {
            this._objectAssignedFunctionControl.DisableAndCheckAuthenticationCheckBox();
        }

        public void FillParameterValues(IEnumerable<ParameterValue> values)
        {
            this._objectAssignedFunctionControl.FillParameterValues(values);
        }

        public void SelectFirstParameterValue()
        {
            this._objectAssignedFunctionControl.SelectFirstParameterValue();
        }

        public void ClearAndDisableParameterSettings()
        {
            this._objectAssignedFunctionControl.ClearAndDisableParameterSettings();
        }

        public void EnableParameterSettings()
        {
            this._objectAssignedFunctionControl.EnableParameterSettings();
        }

        public void SetParameterLabel(string labelText)
        {
            this._objectAssignedFunctionControl.SetParameterLabel(labelText);
        }

        public void FillLogicFunctions(IList<ListItem> listLogicFunctions)
        {
            this._objectAssignedFunctionControl.FillLogicFunctions(listLogicFunctions);
        }

        /// <summary>
        /// Every On* method uses a null-conditional call, so an event raised before a presenter is
        /// attached is simply dropped instead of throwing.
        /// </summary>
        public void OnTestCommand()
        {
            this.EventsHandler?.OnTestCommand();
        }

        public void OnControlCommandChanged()
        {
            this.EventsHandler?.OnControlCommandChanged();
        }

        public void OnFunctionChanged()
        {
            this.EventsHandler?.OnFunctionChanged();
        }

        public void OnShowControlCommandAddView()
        {
            this.EventsHandler?.OnShowControlCommandAddView();
        }

        public void OnShowControlCommandEditView()
        {
            this.EventsHandler?.OnShowControlCommandEditView();
        }

        #region IEditViewLocalizableElements Members

        /// <summary>
        /// Each label setter in this region uses a chained assignment, so the layout item's visible
        /// Text and its CustomizationFormText always get the same value.
        /// </summary>
        public string LabelControlCommandNumber
        {
            set { this._objectAssignedFunctionControl.ItemAssignedObject.Text = this._objectAssignedFunctionControl.ItemAssignedObject.CustomizationFormText = value; }

        }

        public string LabelControlCommandFunction
        {
            set { this._objectAssignedFunctionControl.ItemFunction.Text = this._objectAssignedFunctionControl.ItemFunction.CustomizationFormText = value; }
        }

        public string EmptyControlCommandText
        {
            set { this._objectAssignedFunctionControl.LueAssignedObject.Properties.NullText = value; }
        }

        public string EmptyFunctionText
        {
            set { this._objectAssignedFunctionControl.LueFunction.Properties.NullText = value; }
        }

        public string LabelCheckRaiseEvents
        {
            set { this._objectAssignedFunctionControl.ItemRaiseEvents.Text = this._objectAssignedFunctionControl.ItemRaiseEvents.CustomizationFormText = value; }
        }

        public string LabelAuthenticationRequired
        {
            set { this._objectAssignedFunctionControl.ItemAuthenticationRequired.Text = this._objectAssignedFunctionControl.ItemAuthenticationRequired.CustomizationFormText = value; }
        }

        public string LabelCheckAuthorizationForAccessPoint
        {
            set { this._objectAssignedFunctionControl.ItemAuthorizationRequired.Text = this._objectAssignedFunctionControl.ItemAuthorizationRequired.CustomizationFormText = value; }
        }

        public string LabelCheckAuthorizationForFunctionParameter
        {
            set { this._objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.Text = this._objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.CustomizationFormText = value; }
        }

        public string LabelCheckAuthorizationForObject
        {
            set { this._objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.Text = this._objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.CustomizationFormText = value; }
        }

        public string GroupGeneralSettingsText
        {
            set { this._objectAssignedFunctionControl.GroupGeneralSettings.Text = this._objectAssignedFunctionControl.GroupGeneralSettings.CustomizationFormText = value; }
        }

        public string GroupAdditionalSettingsText
        {
            set { this._objectAssignedFunctionControl.GroupAdditionalSettings.Text = this._objectAssignedFunctionControl.GroupAdditionalSettings.CustomizationFormText = value; }
        }

        public string ComboBoxParameterNullText
        {
            set { this._objectAssignedFunctionControl.LueParameter.Properties.NullText = value; }
        }

        /// <summary>
        /// Unlike the other label setters, this one sets only Text, leaving the customization form
        /// text unchanged.
        /// </summary>
        public string LabelLogicFunction
        {
            set { this._objectAssignedFunctionControl.ItemLogicFunctions.Text = value; }
        }

        /// <summary>
        /// The getter is private, so callers outside the view can set this text but not read it
        /// back.
        /// </summary>
        public string GroupParameterText
        {
            private get;
            set;
        }

        /// <summary>
        /// The name column is assumed to be at index 1; the count check skips the caption when the
        /// lookup has fewer than two columns rather than throwing.
        /// </summary>
        public string ComboBoxControlCommandColumnNameCaption
        {
            set
            {
                if (this._objectAssignedFunctionControl.LueAssignedObject.Properties.Columns.Count > 1)
                {
                    this._objectAssignedFunctionControl.LueAssignedObject.Properties.Columns[1].Caption = value;
                }
            }
        }

        public string ComboBoxFunctionColumnNameCaption
        {
            set
            {
                if (this._objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 1)
                {
                    this._objectAssignedFunctionControl.LueFunction.Properties.Columns[1].Caption = value;
                }
            }
        }
        /// <summary>
        /// This column is found by its field name instead of by position, so it does not depend on
        /// column order, and there is no count check here.
        /// </summary>
        public string ComboBoxControlCommandColumnUsageLimitCaption
        {
            set
            {
                this._objectAssignedFunctionControl.LueAssignedObject.Properties.Columns["ObjectUsageLimitIndicator"].Caption = value;
            }
        }

        /// <summary>
        /// Index 0 is treated as the code column, guarded so that a lookup with no columns is left
        /// alone.
        /// </summary>
        public string ComboBoxFunctionColumnCodeCaption
        {
            set
            {
                if (this._objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 0)
                {
                    this._objectAssignedFunctionControl.LueFunction.Properties.Columns[0].Caption = value;
                }
            }
        }
        #endregion
    }
}
