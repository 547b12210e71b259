/*
 * Binds an access-door input to a function through one embedded assigned-function control, with
 * the view itself adding little logic. The constructor hooks the control's function and input
 * lookups so that edits and lookup button clicks are passed on to EventsHandler, which is the
 * presenter side. The presenter drives the view back through the Fill, Set and Enable methods, all
 * of which delegate to the embedded control. It reads the user's choices through properties that
 * query the control each time they are read. Label and caption setters write straight into the
 * control's layout items and lookup columns.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public partial class AccessDoorInputAddView : AddView, IAccessDoorInputAddView
	{
        /// <summary>
        /// For command code 1, SetCommandState returns at once, so neither this view nor the base
        /// class changes any control.
        /// </summary>
        private const short IgnoredCommandCode = 1;

        /// <summary>
        /// This command code is the one that drives btnOK's enabled and visible state in
        /// SetCommandState.
        /// </summary>
        private const short OkCommandCode = 1039;

        public AccessDoorInputAddView()
        {
            // The embedded control is created inside InitializeComponent, so the event
            // subscriptions below must come after this call; placed earlier they would dereference
            // a null field.
            InitializeComponent();

            _objectAssignedFunctionControl.LueFunction.EditValueChanged += LueFunctionEditValueChanged;
            _objectAssignedFunctionControl.LueAssignedObject.EditValueChanged += LueAssignedObjectEditValueChanged;
            // ButtonClick routes the lookup's extra buttons by index, so the handler relies on the
            // button order defined in the embedded control.
            _objectAssignedFunctionControl.LueAssignedObject.ButtonClick += LueAssignedObjectButtonClick;

        }

        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            // This runs after base.OnViewLoad so the embedded control's own LayoutControl is
            // processed once the base view has finished loading.
            MatchViewToLayoutControlGroupsStates(_objectAssignedFunctionControl.LayoutControl);
        }
        
        private void LueFunctionEditValueChanged(object sender, System.EventArgs e)
        {
            OnFunctionChanged();
        }

        private void LueAssignedObjectEditValueChanged(object sender, System.EventArgs e)
        {
            // The presenter is notified first, and then the edit button is re-evaluated against
            // whatever EditValue the lookup holds afterwards.
            OnInputChanged();

            SetInputEditButtonEnablement();
        }

        private void SetInputEditButtonEnablement()
        {
            // Index 2 is the button that LueAssignedObjectButtonClick sends to
            // OnShowInputEditView, so editing is offered only while an input is selected
            // (EditValue not null). This line assumes the lookup has at least three buttons.
            var lueInputButton = _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[2];
            lueInputButton.Enabled = _objectAssignedFunctionControl.LueAssignedObject.EditValue != null;
        }

        private void LueAssignedObjectButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Index 1 opens the add-input view and index 2 the edit-input view; any other index,
            // such as the lookup's own drop-down button, is ignored here.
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
            // For example, code 1039 with CommandState.Hidden sets btnOK.Enabled from IsEnabled
            // and hides the button. Code 1 does nothing, and every other code is handled by the
            // base class.
            switch (command.CommandCode)
            {
                case IgnoredCommandCode:
                    return;

                case OkCommandCode:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.Hidden;
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    return;
            }
        }

        public override void ClearControls()
        {
            // This only clears the embedded control and does not call base.ClearControls.
            _objectAssignedFunctionControl.ClearControls();
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // These three lookups are the editors that ShowErrors can attach the validation
            // messages to.
            ShowErrors(validationResult, _objectAssignedFunctionControl.LueAssignedObject, _objectAssignedFunctionControl.LueFunction, _objectAssignedFunctionControl.LueParameter);
        }

        /// <summary>
        /// This hides the base property with the typed events interface. The getter casts whatever
        /// the base holds: null stays null, but a handler that does not implement
        /// IAccessDoorInputAddViewEvents throws InvalidCastException.
        /// </summary>
        public new IAccessDoorInputAddViewEvents EventsHandler
        {
            get => (IAccessDoorInputAddViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillInputs(List<Input> inputs)
        {
            // ConvertAll casts each Input to ILogicDeviceObject so the shared control can take any
            // assigned-object type. A null list throws NullReferenceException before the control
            // is reached.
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
            _objectAssignedFunctionControl.AddAssignedObjectAndSelectIt(input);
        }

        /// <summary>
        /// The value is read from the control at call time and is not cached.
        /// </summary>
        public byte GetLogicFunction => _objectAssignedFunctionControl.LogicFunctionValue();

        /// <summary>
        /// These get-only auto-properties are never assigned in this class, so both return null.
        /// </summary>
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

        public void FillLogicFunctions(IList<ListItem> list)
        {
            _objectAssignedFunctionControl.FillLogicFunctions(list);
        }

        /// <summary>
        /// These properties query the embedded control each time they are read, so they reflect the
        /// current UI state rather than a snapshot.
        /// </summary>
        public int InputID => _objectAssignedFunctionControl.AssignedObjectID;

        public int FunctionCode => _objectAssignedFunctionControl.FunctionCode;

        public bool RaiseEvents => _objectAssignedFunctionControl.RaiseEvents;

        public bool AuthenticationRequired => _objectAssignedFunctionControl.AuthenticationRequired;

        public bool AuthorizationRequired => _objectAssignedFunctionControl.AuthorizationRequired;

        public bool CheckAutorisationForRequestedAction => _objectAssignedFunctionControl.CheckAutorisationForRequestedAction;

        public bool CheckAutorisationForTheControlledObject => _objectAssignedFunctionControl.CheckAutorisationForTheControlledObject;

        public int? ParameterValue => _objectAssignedFunctionControl.ParameterValue;

        public void OnTestCommand()
        {
            // Every relay uses a null-conditional call, so with no EventsHandler set the event is
            // dropped silently.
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
            // A chained assignment gives the layout item's Text and CustomizationFormText the same
            // value, so the customization form matches the visible label.
            set => _objectAssignedFunctionControl.ItemAssignedObject.Text = _objectAssignedFunctionControl.ItemAssignedObject.CustomizationFormText = value;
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

        public string ComboBoxInputColumnNameCaption
        {
            set
            {
                // The column at index 1 is written only when at least two columns exist; with zero
                // or one column the caption is not applied and no error is raised.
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
                // Unlike the positional caption setters, this one looks up its column by field
                // name and has no guard, so it relies on a column named ObjectUsageLimitIndicator
                // being defined.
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
                // The column at index 0 is written only when the function lookup has any columns
                // at all.
                if (_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 0)
                {
                    _objectAssignedFunctionControl.LueFunction.Properties.Columns[0].Caption = value;
                }
            }
        }

        public string ComboBoxParameterNullText
        {
            set => _objectAssignedFunctionControl.LueParameter.Properties.NullText = value;
        }

        public string LabelLogicFunction
        {
            // Only Text is set here, so the customization form keeps its own text for this item.
            set => _objectAssignedFunctionControl.ItemLogicFunctions.Text = value;
        }

        public string ComboBoxActivityScheduleNullText { set { } }

        public string ComboBoxBelongsToNullText { set { } }

        public string ComboBoxBelongsToColumnNameCaption { set { } }

        public string ComboBoxActivityScheduleColumnNameCaption { set { } }

        public string LabelActivitySchedule { set { } }

        public string LabelBelongsTo { set { } }

        public string GroupInputSettingsText { get; set; }

        public string LueClearButtonText
        {
            set
            {
                // The tooltip gets a title only and no body text.
                SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();
                
                args.Title.Text = value;

                SuperToolTip superTip = new SuperToolTip();
                superTip.Setup(args);

                // The tooltip goes on button index 2, the same button that
                // SetInputEditButtonEnablement toggles and that opens the edit view.
                var lueInputButton = _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[2];
                lueInputButton.SuperTip = superTip;
            }
        }

        /// <summary>
        /// LueEditButtonToolTipDesc reads this value when it builds its tooltip, so it must be set
        /// first; if it is set later, the tooltip keeps the earlier title (null if never set).
        /// </summary>
        public string LueEditButtonTooltipTitleText { get; set; }

        public string LueEditButtonToolTipDesc
        {
            set
            {
                SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();
                
                // The title is taken as it stands at this moment and is not updated if
                // LueEditButtonTooltipTitleText changes later.
                args.Title.Text = LueEditButtonTooltipTitleText;
                args.Contents.Text = value;

                SuperToolTip superTip = new SuperToolTip();
                superTip.Setup(args);

                // Button index 1 is the one the click handler routes to OnShowInputAddView.
                var lueInputButton = _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[1];
                lueInputButton.SuperTip = superTip;
            }
        }

        public string GridColumnDescriptionCaption { private get; set; }

        public string GridColumnDeviceCaption { private get; set; }

        public string GridColumnObjectTypeCaption { private get; set; }

        public string GridColumnRsAddressCaption { private get; set; }

        public string GridColumnCommentCaption { private get; set; }
    }
}
