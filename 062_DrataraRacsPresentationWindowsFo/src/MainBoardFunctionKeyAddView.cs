/*
 * Serves as the add dialog that assigns a function to a main-board function key. All editing
 * happens in the embedded ObjectAssignedFunctionControl, which the designer sets to
 * AssignedObjectType.FunctionKey. Edits in its lookups are turned into calls on EventsHandler. The
 * handler then pushes data back through the Fill, Set, Enable and Disable methods, and reads the
 * user's choices through the read-only properties, which query the control live. The localizable
 * setters write captions, null texts and tooltips onto the control's layout items, lookup columns
 * and lookup buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.Core.StandardView;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class MainBoardFunctionKeyAddView : AddView, IMainBoardFunctionKeyAddView
    {
        public MainBoardFunctionKeyAddView()
        {
            // InitializeComponent must run first because it creates
            // _objectAssignedFunctionControl; subscribing to its lookups before that would throw a
            // NullReferenceException.
            InitializeComponent();
            _objectAssignedFunctionControl.LueFunction.EditValueChanged += LueFunctionEditValueChanged;
            _objectAssignedFunctionControl.LueAssignedObject.EditValueChanged += LueFunctionKeyEditValueChanged;
            _objectAssignedFunctionControl.LueAssignedObject.ButtonClick += LueFunctionKeyButtonClick;
        }

        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            // The nested control has its own LayoutControl, separate from the view's layout, so it
            // is passed in explicitly after the base load has finished.
            MatchViewToLayoutControlGroupsStates(_objectAssignedFunctionControl.LayoutControl);
        }

        private void LueFunctionEditValueChanged(object sender, EventArgs e)
        {
            OnFunctionChanged();
        }

        private void LueFunctionKeyEditValueChanged(object sender, EventArgs e)
        {
            // The handler is told about the new function key first, and only then is the button
            // state refreshed from the lookup's current EditValue.
            OnFunctionKeyChanged();
            SetFunctionKeyEditButtonEnablement();
        }

        private void SetFunctionKeyEditButtonEnablement()
        {
            // Button index 2 of the function-key lookup is enabled only while a function key is
            // selected; a null EditValue, for example after clearing, disables it.
            _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[2].Enabled = _objectAssignedFunctionControl.LueAssignedObject.EditValue != null; 
        }

        private void LueFunctionKeyButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Index 1 opens the add view and index 2 opens the edit view; any other button index,
            // including 0, is ignored here and left to the lookup's default behaviour.
            if (e.Button.Index == 1)
            {
                OnShowFunctionKeyAddView();
                return;
            }

            if (e.Button.Index == 2)
            {
                OnShowFunctionKeyEditView();
            }
        }

        /// <summary>
        /// Command code 1 is swallowed without reaching the base class, code 1041 drives the OK
        /// button directly, and every other code falls through to the base implementation.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch(command.CommandCode)
            {
                case 1                          :
                    break;
                case 1041                       :
                    base.btnOK.Enabled = IsEnabled(commandState);
                    // Visibility only tests for a non-zero state, so a non-zero state that
                    // IsEnabled rejects leaves OK visible but disabled; state 0 hides it.
                    base.btnOK.Visible = commandState != 0;
                    break;
                default                         :
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            // Only the embedded control is cleared; the base implementation is not called.
            _objectAssignedFunctionControl.ClearControls();
        }

        /// <summary>
        /// Show validating message 
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only these three lookups are handed to ShowErrors as the controls that can display
            // validation errors.
            ShowErrors(validationResult, new System.Windows.Forms.Control[] {  _objectAssignedFunctionControl.LueAssignedObject, _objectAssignedFunctionControl.LueFunction, _objectAssignedFunctionControl.LueParameter });
        }

        #region IFunctionKeyAddView Members

        /// <summary>
        /// The new property hides the base one so callers get the typed handler. The getter casts
        /// whatever the base holds, so a handler of another type throws InvalidCastException on
        /// read, while a null handler reads back as null.
        /// </summary>
        public new IMainBoardFunctionKeyAddViewEvents EventsHandler
        {
            get { return (IMainBoardFunctionKeyAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillFunctionKeys(List<FunctionKey> functionKeys)
        {
            // Each FunctionKey is cast to ILogicDeviceObject because the shared control works with
            // that interface; a null list throws before anything is filled.
            _objectAssignedFunctionControl.FillAssignedObjects(functionKeys.ConvertAll(i => (ILogicDeviceObject)i).ToList());
        }

        public void FillFunctions(IList<Function> functions)
        {
            _objectAssignedFunctionControl.FillFunctions(functions);
        }

        public void FillSchedules(IList<Dratara.Domain.Common.Entities.Schedule> schedules)
        {
        }

        public void FillPoints(IList<AccessPoint> points)
        {
        }

        public bool RaiseEvents => _objectAssignedFunctionControl.RaiseEvents;

        public void SetFunction(int? functionID)
        {
            _objectAssignedFunctionControl.SetFunction(functionID);
        }

        public void SetFunctionKeyName(int functionKeyId, string FunctionKeyName)
        {
            _objectAssignedFunctionControl.SetAssignedObjectName(functionKeyId, FunctionKeyName);
        }

        public void AddFunctionKeyAndSelectIt(FunctionKey functionKey)
        {
            _objectAssignedFunctionControl.AddAssignedObjectAndSelectIt(functionKey);
        }

        /// <summary>
        /// This and the following properties read the embedded control's current state on every
        /// access rather than caching it.
        /// </summary>
        public int FunctionKeyID => _objectAssignedFunctionControl.AssignedObjectID;

        public int FunctionCode => _objectAssignedFunctionControl.FunctionCode;

        public bool AuthenticationRequired => _objectAssignedFunctionControl.AuthenticationRequired;

        public bool AuthorizationRequired => _objectAssignedFunctionControl.AuthorizationRequired;

        public bool CheckAutorisationForRequestedAction => _objectAssignedFunctionControl.CheckAutorisationForRequestedAction;

        public bool CheckAutorisationForTheControlledObject => _objectAssignedFunctionControl.CheckAutorisationForTheControlledObject;

        public int? ParameterValue => _objectAssignedFunctionControl.ParameterValue;

        /// <summary>
        /// Calls LogicFunctionValue on each read, so the value reflects the logic-function
        /// selection at the moment of the call.
        /// </summary>
        public byte GetLogicFunction => _objectAssignedFunctionControl.LogicFunctionValue();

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
            // The null-conditional call makes this and the following notifications do nothing
            // while no handler is attached.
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

        #region IMainBoardFunctionKeyAddViewLocalizableElements Members

        public string LabelFunctionKeyNumber
        {
            // The chained assignment gives Text and CustomizationFormText the same value, so the
            // label and its entry in the layout customization form stay in step.
            set => _objectAssignedFunctionControl.ItemAssignedObject.Text = _objectAssignedFunctionControl.ItemAssignedObject.CustomizationFormText = value;
        }

        public string LabelFunctionKeyFunction
        {
            set => _objectAssignedFunctionControl.ItemFunction.Text = _objectAssignedFunctionControl.ItemFunction.CustomizationFormText = value;
        }

        public string EmptyFunctionKeyText
        {
            set => _objectAssignedFunctionControl.LueAssignedObject.Properties.NullText = value;
        }

        public string EmptyFunctionText
        {
            set => _objectAssignedFunctionControl.LueFunction.Properties.NullText = value;
        }

        public string LabelCheckRaiseEvents
        {
            set => _objectAssignedFunctionControl.ItemRaiseEvents.Text = _objectAssignedFunctionControl.ItemRaiseEvents.CustomizationFormText = value;
        }

        public string LabelAuthenticationRequired
        {
            set => _objectAssignedFunctionControl.ItemAuthenticationRequired.Text = _objectAssignedFunctionControl.ItemAuthenticationRequired.CustomizationFormText = value;
        }

        public string LabelCheckAuthorizationForAccessPoint
        {
            set => _objectAssignedFunctionControl.ItemAuthorizationRequired.Text = _objectAssignedFunctionControl.ItemAuthorizationRequired.CustomizationFormText = value;
        }

        public string LabelCheckAuthorizationForFunctionParameter
        {
            set => _objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.Text = _objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.CustomizationFormText = value;
        }

        public string LabelCheckAuthorizationForObject
        {
            set => _objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.Text = _objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.CustomizationFormText = value;
        }

        public string GroupGeneralSettingsText
        {
            set => _objectAssignedFunctionControl.GroupGeneralSettings.Text = _objectAssignedFunctionControl.GroupGeneralSettings.CustomizationFormText = value;
        }

        public string GroupAdditionalSettingsText
        {
            set => _objectAssignedFunctionControl.GroupAdditionalSettings.Text = _objectAssignedFunctionControl.GroupAdditionalSettings.CustomizationFormText = value;
        }

        public string GroupParameterText { private get; set; }

        public string ComboBoxFunctionKeyColumnNameCaption
        {
            set
            {
                // The caption goes to column index 1, so it is written only when at least two
                // columns exist; otherwise the value is dropped without error.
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

        public string ComboBoxFunctionColumnCodeCaption
        {
            set
            {
                // Index 0 is guarded by a count above zero, so a lookup with no columns silently
                // ignores the caption.
                if (_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 0)
                {
                    _objectAssignedFunctionControl.LueFunction.Properties.Columns[0].Caption = value;
                }
            }
        }

        public string ComboBoxFunctionKeyColumnUsageLimitCaption
        {
            // The column is found by its field name rather than by position, so it does not depend
            // on column order.
            set => _objectAssignedFunctionControl.LueAssignedObject.Properties.Columns["ObjectUsageLimitIndicator"].Caption = value;
        }

        public string ComboBoxParameterNullText
        {
            set => _objectAssignedFunctionControl.LueParameter.Properties.NullText = value;
        }

        public string LabelLogicFunction
        {
            // Unlike the other label setters, only Text is set here; CustomizationFormText keeps
            // whatever the designer gave it.
            set => _objectAssignedFunctionControl.ItemLogicFunctions.Text = value;
        }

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

        public string GroupFunctionKeySettingsText { get; set; }

        public string GridColumnDescriptionCaption { private get; set; }

        public string GridColumnDeviceCaption { private get; set; }

        public string GridColumnObjectTypeCaption { private get; set; }

        public string GridColumnRsAddressCaption { private get; set; }

        public string GridColumnCommentCaption { private get; set; }

        public string LueClearButtonText
        {
            set
            {
                // Every assignment builds a fresh SuperToolTip that has only a title and replaces
                // any tooltip already on button index 2.
                DevExpress.Utils.SuperToolTipSetupArgs args = new DevExpress.Utils.SuperToolTipSetupArgs();
                args.Title.Text = value;
                var superTip = new DevExpress.Utils.SuperToolTip();
                superTip.Setup(args);

                _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[2].SuperTip = superTip;
            }
        }

        public string LueEditButtonTooltipTitleText { get; set; }

        public string LueEditButtonToolTipDesc
        {
            set
            {
                DevExpress.Utils.SuperToolTipSetupArgs args = new DevExpress.Utils.SuperToolTipSetupArgs();
                // The title is read from LueEditButtonTooltipTitleText when this setter runs, so
                // that property must be assigned first; otherwise the tooltip on button index 1
                // gets a null or stale title.
                args.Title.Text = LueEditButtonTooltipTitleText;
                args.Contents.Text = value;
                DevExpress.Utils.SuperToolTip superTip = new DevExpress.Utils.SuperToolTip();
                superTip.Setup(args);
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[1].SuperTip = superTip;
            }
        }

        #endregion

    }
}
