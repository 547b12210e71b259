/*
 * Serves as a DevExpress add view for one input: the designer fills the area above the inherited
 * OK/Cancel bar with a single ObjectAssignedFunctionControl, set to AssignedObjectType.Input, and
 * this class is a thin adapter around it. Calls from the events handler (Fill…, Set…, Enable…, the
 * label and caption setters) are forwarded into that child control, and its current selections are
 * read back live through the read-only properties. User actions on the input and function lookups
 * go back the other way, through the On… methods, to the IMainBoardInputAddViewEvents handler.
 * Several fill methods and caption setters have empty bodies, so the values passed to them do not
 * appear in this view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Application.Commands;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Controls;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class MainBoardInputAddView :
        AddView, IMainBoardInputAddView
    {
        /// <summary>
        /// Wires the child control's lookup events. This must run after InitializeComponent,
        /// because the child control is only created there and would still be null before it.
        /// </summary>
        public MainBoardInputAddView()
        {
            InitializeComponent();

            _objectAssignedFunctionControl.LueFunction.EditValueChanged += LueFunctionEditValueChanged;
            _objectAssignedFunctionControl.LueAssignedObject.EditValueChanged += LueAssignedObjectEditValueChanged;

            _objectAssignedFunctionControl.LueAssignedObject.ButtonClick += LueAssignedObjectButtonClick;
        }

        /// <summary>
        /// Runs the base load first, then passes the child control's own LayoutControl to the
        /// inherited method. That way it works on the groups nested inside the child, not only on
        /// this view's outer layout.
        /// </summary>
        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            
            MatchViewToLayoutControlGroupsStates(
                _objectAssignedFunctionControl.LayoutControl);
        }

        private void LueFunctionEditValueChanged(object sender, EventArgs e)
        {
            OnFunctionChanged();
        }

        /// <summary>
        /// Notifies the handler before refreshing the button state. The edit button therefore
        /// reflects the new value only after the handler has reacted.
        /// </summary>
        private void LueAssignedObjectEditValueChanged(object sender, EventArgs e)
        {
            OnInputChanged();

            SetInputEditButtonEnablement();
        }

        /// <summary>
        /// Button index 2 is the one that opens the edit view (see the click handler). It is
        /// enabled only while an input is selected, so the edit view cannot be requested with
        /// nothing chosen. The state is refreshed only on value changes, so it stays as designed
        /// until the first change.
        /// </summary>
        private void SetInputEditButtonEnablement() 
        {
            (_objectAssignedFunctionControl.LueAssignedObject.Properties).Buttons[2].Enabled
                = _objectAssignedFunctionControl.LueAssignedObject.EditValue != null;
        }

        /// <summary>
        /// Dispatches by button index: 1 requests the add view and 2 requests the edit view. Any
        /// other button, such as 0, falls through and does nothing here.
        /// </summary>
        private void LueAssignedObjectButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                OnShowInputAddView();
                return;
            }

            if (e.Button.Index == 2) 
            {
                OnShowInputEditView();
                return;
            }
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Commands are matched by numeric code. Code 1 is swallowed on purpose, so the base
            // never handles it. Code 1039 drives the OK button. Every other code goes to the base
            // implementation.
            switch (command.CommandCode)
            {
                case 1:
                    break;

                case 1039:
                    // OK stays visible in every state except Disabled. In that state it is hidden
                    // as well as disabled, while its enabled flag follows IsEnabled.
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.Disabled;
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        public override void ClearControls()
        {
            // Only the child control is cleared; the base ClearControls is not called.
            _objectAssignedFunctionControl.ClearControls();
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Passes the three lookups to ShowErrors so that validation messages can attach to the
            // input, function and parameter editors.
            ShowErrors(validationResult,
                _objectAssignedFunctionControl.LueAssignedObject,
                _objectAssignedFunctionControl.LueFunction,
                _objectAssignedFunctionControl.LueParameter);
        }

        /// <summary>
        /// Hides the base property with a typed version. The getter casts the stored handler, so a
        /// handler of another type throws InvalidCastException, while a null handler stays null.
        /// </summary>
        public new IMainBoardInputAddViewEvents EventsHandler
        {
            get { return (IMainBoardInputAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Each Input is converted to ILogicDeviceObject to fit the child's shared signature, then
        /// copied again by ToList. A null list throws NullReferenceException at ConvertAll.
        /// </summary>
        public void FillInputs(List<Input> inputs)
        {
            _objectAssignedFunctionControl.FillAssignedObjects(inputs
                .ConvertAll<ILogicDeviceObject>(i => i).ToList());
        }

        public void FillFunctions(IList<Function> functions)
        {
            _objectAssignedFunctionControl.FillFunctions(functions);
        }

        /// <summary>
        /// The body is empty, so the supplied schedules are not shown anywhere in this view.
        /// </summary>
        public void FillSchedules(IList<Schedule> schedules)
        {
        }

        /// <summary>
        /// The body is empty, so the supplied access points are not shown anywhere in this view.
        /// </summary>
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

        /// <summary>
        /// Lets a newly created input be inserted into the lookup and selected, presumably after
        /// the add view triggered by button 1 returns. Selecting it raises EditValueChanged, which
        /// refreshes the edit button.
        /// </summary>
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

        public byte GetLogicFunction => _objectAssignedFunctionControl.LogicFunctionValue();

        /// <summary>
        /// This get-only auto-property is never assigned in the constructor, so it always returns
        /// null.
        /// </summary>
        public int? BelongsToID { get; }

        /// <summary>
        /// This get-only auto-property is never assigned in the constructor, so it always returns
        /// null.
        /// </summary>
        public int? ActivityScheduleID { get; }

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

        /// <summary>
        /// These properties read straight from the child control on every access. Nothing is
        /// cached, so each read returns the user's current choices.
        /// </summary>
        public int InputID => _objectAssignedFunctionControl.AssignedObjectID;

        public int FunctionCode => _objectAssignedFunctionControl.FunctionCode;

        public bool RaiseEvents => _objectAssignedFunctionControl.RaiseEvents;

        public bool AuthenticationRequired => _objectAssignedFunctionControl.AuthenticationRequired;

        public bool AuthorizationRequired => _objectAssignedFunctionControl.AuthorizationRequired;

        public bool
            CheckAutorisationForRequestedAction => _objectAssignedFunctionControl.CheckAutorisationForRequestedAction;

        public bool CheckAutorisationForTheControlledObject =>
            _objectAssignedFunctionControl.CheckAutorisationForTheControlledObject;

        public int? ParameterValue => _objectAssignedFunctionControl.ParameterValue;
        /// <summary>
        /// Each relay uses ?., so with no events handler attached the call silently does nothing.
        /// </summary>
        public void OnTestCommand() => this.EventsHandler?.OnTestCommand();
        public void OnInputChanged() => this.EventsHandler?.OnInputChanged();
        public void OnFunctionChanged() => this.EventsHandler?.OnFunctionChanged();
        public void OnShowInputAddView() => this.EventsHandler?.OnShowInputAddView();
        public void OnShowInputEditView() => this.EventsHandler?.OnShowInputEditView();

        /// <summary>
        /// The chained assignment gives the same text to the layout item's caption and to its
        /// customization-form caption.
        /// </summary>
        public string LabelInputNumber
        {
            set
            {
                _objectAssignedFunctionControl.ItemAssignedObject.Text = _objectAssignedFunctionControl.ItemAssignedObject.CustomizationFormText = value;
            }
        }
        public string LabelInputFunction
        {
            set
            {
                _objectAssignedFunctionControl.ItemFunction.Text =
                    _objectAssignedFunctionControl.ItemFunction.CustomizationFormText = value;
            }
        }
        public string EmptyInputText
        {
            set
            {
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
                _objectAssignedFunctionControl.ItemRaiseEvents.Text =
                    _objectAssignedFunctionControl.ItemRaiseEvents.CustomizationFormText = value;
            }
        }
        public string LabelAuthenticationRequired
        {
            set
            {
                _objectAssignedFunctionControl.ItemAuthenticationRequired.Text =
                    _objectAssignedFunctionControl.ItemAuthenticationRequired.CustomizationFormText = value;
            }
        }
        public string LabelCheckAuthorizationForAccessPoint
        {
            set
            {
                _objectAssignedFunctionControl.ItemAuthorizationRequired.Text =
                    _objectAssignedFunctionControl.ItemAuthorizationRequired.CustomizationFormText = value;
            }
        }
        public string LabelCheckAuthorizationForFunctionParameter
        {
            set
            {
                _objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.Text =
                    (_objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction).CustomizationFormText = value;
            }
        }
        public string LabelCheckAuthorizationForObject
        {
            set
            {
                _objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.Text =
                    _objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.CustomizationFormText = value;
            }
        }
        public string GroupGeneralSettingsText
        {
            set
            {
                _objectAssignedFunctionControl.GroupGeneralSettings.Text =
                    _objectAssignedFunctionControl.GroupGeneralSettings.CustomizationFormText = value;
            }
        }
        public string GroupAdditionalSettingsText
        {
            set
            {
                _objectAssignedFunctionControl.GroupAdditionalSettings.Text =
                    _objectAssignedFunctionControl.GroupAdditionalSettings.CustomizationFormText = value;
            }
        }
        public string GroupParameterText { private get; set; }
        public string ComboBoxInputColumnNameCaption
        {
            set
            {
                // Column 1 is captioned only when at least two columns exist; otherwise the value
                // is dropped without error.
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
                // This setter looks the column up by its field name rather than by position, and
                // unlike the neighbouring setters it has no count guard.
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
                // Column 0 is the code column, and it is captioned only when at least one column
                // exists.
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
            set
            {
                // Unlike the other label setters, this one sets only Text and leaves
                // CustomizationFormText unchanged.
                _objectAssignedFunctionControl.ItemLogicFunctions.Text = value;
            }
        }
        /// <summary>
        /// This setter and the next five have empty bodies, so the text assigned to them has no
        /// effect on this view.
        /// </summary>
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

        public string GroupInputSettingsText { get; set; }

        /// <summary>
        /// Builds a new SuperToolTip on each assignment, holding only a title, and attaches it to
        /// button index 2.
        /// </summary>
        public string LueClearButtonText
        {
            set
            {
                var superToolTipSetupArgs = new DevExpress.Utils.SuperToolTipSetupArgs();
                superToolTipSetupArgs.Title.Text = value;

                var superToolTip = new DevExpress.Utils.SuperToolTip();
                superToolTip.Setup(superToolTipSetupArgs);
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[2].SuperTip = superToolTip;
            }
        }

        /// <summary>
        /// This title is read only when LueEditButtonToolTipDesc is assigned, so it must be set
        /// first to appear in that tooltip.
        /// </summary>
        public string LueEditButtonTooltipTitleText
        { get; set; }

        /// <summary>
        /// Combines the stored title with this description and attaches the tooltip to button index
        /// 1. The tooltip is built once, at the moment this is set, so changing the title
        /// afterwards does not update it.
        /// </summary>
        public string LueEditButtonToolTipDesc
        {
            set
            {
                var superToolTipSetupArgs = new DevExpress.Utils.SuperToolTipSetupArgs();
                superToolTipSetupArgs.Title.Text = LueEditButtonTooltipTitleText;
                superToolTipSetupArgs.Contents.Text = value;

                var superToolTip = new DevExpress.Utils.SuperToolTip();
                superToolTip.Setup(superToolTipSetupArgs);
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[1].SuperTip = superToolTip;
            }
        }

        /// <summary>
        /// These captions are write-only from outside and are only stored here.
        /// </summary>
        public string GridColumnDescriptionCaption { private get; set; }

        public string GridColumnDeviceCaption { private get; set; }

        public string GridColumnObjectTypeCaption { private get; set; }

        public string GridColumnRsAddressCaption { private get; set; }

        public string GridColumnCommentCaption { private get; set; }
    }
}
