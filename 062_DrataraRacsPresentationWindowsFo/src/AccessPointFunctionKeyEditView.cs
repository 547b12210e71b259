/*
 * An edit view that attaches a function to an access point's function key. Almost all of its state
 * and UI lives in one embedded ObjectAssignedFunctionControl created by InitializeComponent. Value
 * changes and button clicks on that control's lookup edits become calls on whatever object is
 * assigned to EventsHandler. Data is pushed in through the Fill and Set methods, and the user's
 * choices are read back through read-only properties that query the control on every read. The
 * localizable text setters write directly into the control's layout items, lookup columns and
 * buttons, so they only work once the constructor has run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessPointFunctionKeyEditView : EditView, IAccessPointFunctionKeyEditView
    {
        #region Constructors

        public AccessPointFunctionKeyEditView()
        {
            // Must come first: the embedded control and its lookup edits are created here, and the
            // subscriptions below would throw on null without it.
            InitializeComponent();

            // Choosing a different function raises OnFunctionChanged. Choosing a different
            // function key (the assigned object) raises OnFunctionKeyChanged. Clicks on the
            // function-key lookup's extra buttons are routed by button index.
            _objectAssignedFunctionControl.LueFunction.EditValueChanged += LueFunctionEditValueChanged;
            _objectAssignedFunctionControl.LueAssignedObject.EditValueChanged += LueAssignedObjectEditValueChanged;
            _objectAssignedFunctionControl.LueAssignedObject.ButtonClick += LueAssignedObjectButtonClick;
        }
        #endregion

        #region Overrides
        protected override void OnViewLoad()
        {
            // The base view loads first. The layout groups of the embedded control are then
            // matched to the view's group states.
            base.OnViewLoad();
            this.MatchViewToLayoutControlGroupsStates(_objectAssignedFunctionControl.LayoutControl);
        }

        private void LueFunctionEditValueChanged(object sender, EventArgs e)
        {
            OnFunctionChanged();
        }

        private void LueAssignedObjectEditValueChanged(object sender, EventArgs e)
        {
            OnFunctionKeyChanged();
        }

        private void LueAssignedObjectButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Index 1 asks for the add view and index 2 for the edit view. Any other index, such
            // as the lookup's own dropdown button at 0, is ignored here.
            if (e.Button.Index == 1)
            {
                OnShowFunctionKeyAddView();
            }
            else if (e.Button.Index == 2)
            {
                OnShowFunctionKeyEditView();
            }
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Code 1 is swallowed, so it never reaches the base handler. Code 1041 drives only the
            // OK button. Every other code falls through to the base.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 1041:
                    // Enabled follows IsEnabled, while visibility changes only for Hidden. So a
                    // state that IsEnabled rejects leaves the button shown but greyed out.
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
            // Only the embedded control is cleared; the base ClearControls is not called.
            _objectAssignedFunctionControl.ClearControls();
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only these two lookup edits are offered to ShowErrors as targets for marking
            // validation errors from the result.
            ShowErrors(validationResult, new Control[]
                                         {
                                             _objectAssignedFunctionControl.LueFunction,
                                             _objectAssignedFunctionControl.LueAssignedObject,
                                         });
        }
        #endregion

        #region IAccessPointFunctionKeyEditView Members

        public new IAccessPointFunctionKeyEditViewEvents EventsHandler
        {
            // The base stores the handler untyped. The cast throws InvalidCastException if the
            // stored handler does not implement the derived events interface, and a null handler
            // passes through as null.
            get { return (IAccessPointFunctionKeyEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessPointFunctionKey pointFunctionKey)
        {
            _objectAssignedFunctionControl.FillControlsAndPrepareViewAfterFilling(pointFunctionKey);
        }

        public void FillFunctionKeys(List<FunctionKey> functionKeys)
        {
            // ConvertAll builds a new list, casting each FunctionKey up to ILogicDeviceObject, and
            // ToList copies it once more. The caller's list is not modified. A null list throws
            // NullReferenceException.
            _objectAssignedFunctionControl.FillAssignedObjects(functionKeys.ConvertAll(i => (ILogicDeviceObject)i).ToList());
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

        public bool RaiseEvents
        {
            // Read live from the embedded control on every access, like all the read-only
            // properties below; nothing is cached in this view.
            get { return _objectAssignedFunctionControl.RaiseEvents; }
        }

        public void SetFunction(int? functionID)
        {
            _objectAssignedFunctionControl.SetFunction(functionID);
        }

        public void SetFunctionKeyName(int FunctionKeyId, string FunctionKeyName)
        {
            // Renames the entry whose id matches FunctionKeyId in the function-key lookup, for
            // example after the edit view changed its name.
            _objectAssignedFunctionControl.SetAssignedObjectName(FunctionKeyId, FunctionKeyName);
        }

        public void AddFunctionKeyAndSelectIt(FunctionKey FunctionKey)
        {
            // Inserts the new key into the lookup and makes it the current selection. That
            // selection may raise EditValueChanged and, through it, OnFunctionKeyChanged.
            _objectAssignedFunctionControl.AddAssignedObjectAndSelectIt(FunctionKey);
        }

        public int FunctionKeyID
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
            // Computed by calling LogicFunctionValue on each read rather than read from a stored
            // field.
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
            // Both disables and checks the authentication box. The enable counterpart above only
            // enables it and leaves the check state unchanged.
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
        #endregion

        #region IAccessPointFunctionKeyEditViewEvents Members

        public void OnTestCommand()
        {
            // The null-conditional call makes every event raiser here a no-op while no handler is
            // assigned, for example if a lookup changes before a handler is set.
            EventsHandler?.OnTestCommand();
        }

        public void OnFunctionKeyChanged()
        {
            EventsHandler?.OnFunctionKeyChanged();
        }

        public void OnFunctionChanged()
        {
            EventsHandler?.OnFunctionChanged();
        }

        public void OnShowFunctionKeyAddView()
        {
            EventsHandler?.OnShowFunctionKeyAddView();
        }

        public void OnShowFunctionKeyEditView()
        {
            EventsHandler?.OnShowFunctionKeyEditView();
        }
        #endregion

        #region IFunctionKeyAssignViewLocalizableElements Members

        public string LabelFunctionKeyNumber
        {
            // The chained assignment writes the same text to both the visible label and the
            // customization form's caption. The setters below follow the same pattern unless
            // noted.
            set { _objectAssignedFunctionControl.ItemAssignedObject.Text = _objectAssignedFunctionControl.ItemAssignedObject.CustomizationFormText = value; }
        }

        public string LabelFunctionKeyFunction
        {
            set { _objectAssignedFunctionControl.ItemFunction.Text = _objectAssignedFunctionControl.ItemFunction.CustomizationFormText = value; }
        }

        public string EmptyFunctionKeyText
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
            set
            {
                _objectAssignedFunctionControl
                    .ItemCheckAutorisationForRequestedAction.Text = _objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.CustomizationFormText = value;
            }
        }

        public string LabelCheckAuthorizationForObject
        {
            set
            {
                _objectAssignedFunctionControl
                    .ItemCheckAutorisationForTheControlledObject.Text = _objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.CustomizationFormText = value;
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

        public string GroupFunctionKeySettingsText { get; set; }

        public string GroupParameterText { private get; set; }

        public string ComboBoxFunctionKeyColumnNameCaption
        {
            set
            {
                // Column 1 holds the key's name. The Count check means the caption is silently
                // dropped if the lookup has fewer than two columns.
                if (_objectAssignedFunctionControl.LueAssignedObject.Properties.Columns.Count > 1)
                {
                    _objectAssignedFunctionControl.LueAssignedObject.Properties.Columns[1].Caption = value;
                }
            }
        }

        public string ComboBoxFunctionKeyColumnUsageLimitCaption
        {
            // Unlike the neighbouring setters, this finds the column by its field name and does no
            // count check first.
            set { _objectAssignedFunctionControl.LueAssignedObject.Properties.Columns["ObjectUsageLimitIndicator"].Caption = value; }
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
                // Column 0 holds the function code and column 1 (set above) the name, so each
                // needs its own bound check.
                if (_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 0)
                {
                    _objectAssignedFunctionControl.LueFunction.Properties.Columns[0].Caption = value;
                }
            }
        }

        public string ComboBoxParameterNullText
        {
            set { _objectAssignedFunctionControl.LueParameter.Properties.NullText = value; }
        }

        public string GridColumnDescriptionCaption { private get; set; }

        public string GridColumnDeviceCaption { private get; set; }

        public string GridColumnObjectTypeCaption { private get; set; }

        public string GridColumnRsAddressCaption { private get; set; }

        public string GridColumnCommentCaption { private get; set; }

        public string LabelLogicFunction
        {
            // Only the visible text is set here; CustomizationFormText is left unchanged, unlike
            // the other label setters.
            set { _objectAssignedFunctionControl.ItemLogicFunctions.Text = value; }
        }
        public string ComboBoxActivityScheduleNullText
        {
            set {  }
        }

        public string ComboBoxBelongsToNullText
        {
            set {  }
        }

        public string ComboBoxBelongsToColumnNameCaption
        {
            set {  }
        }

        public string ComboBoxActivityScheduleColumnNameCaption
        {
            set { }
        }

        public string LabelActivitySchedule
        {
            set { }
        }

        public string LabelBelongsTo
        {
            set { }
        }
        #endregion

        #region IAccessPointFunctionKeyAssignViewLocalizableElements Members

        public string LueClearButtonText
        {
            set
            {
                // Each assignment builds a fresh SuperToolTip that replaces any earlier one on the
                // button. This tooltip has a title and no body text.
                var args = new SuperToolTipSetupArgs();
                args.Title.Text = value;
                var superToolTip = new SuperToolTip();
                superToolTip.Setup(args);

                // Button 2 is the one whose click raises OnShowFunctionKeyEditView.
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[2].SuperTip = superToolTip;
            }
        }

        /// <summary>
        /// Read only at the moment LueEditButtonToolTipDesc is set. This title must therefore be
        /// assigned first; changing it later does not update an existing tooltip.
        /// </summary>
        public string LueEditButtonTooltipTitleText { get; set; }

        public string LueEditButtonToolTipDesc
        {
            set
            {
                var args = new SuperToolTipSetupArgs();
                // If the title has not been set yet, the tooltip is built with a null title.
                args.Title.Text = LueEditButtonTooltipTitleText;
                args.Contents.Text = value;
                var superToolTip = new SuperToolTip();
                superToolTip.Setup(args);

                // Button 1 is the one whose click raises OnShowFunctionKeyAddView.
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[1].SuperTip = superToolTip;
            }
        }
        #endregion
    }
}
