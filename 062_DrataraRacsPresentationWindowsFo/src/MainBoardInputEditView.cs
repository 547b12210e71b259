/*
 * Edits the assignment of a main-board input by wrapping one ObjectAssignedFunctionControl, which
 * the designer docks to fill the view above the OK/Cancel bar. Almost every
 * IMainBoardInputEditView member hands its work to that inner control: Fill and Set calls push
 * data in, read-only properties read the chosen input, function, parameter and flags back out, and
 * string setters write captions, null texts and tooltips. User actions go the other way: editor
 * events on the inner control become On calls, which forward to EventsHandler. If EventsHandler is
 * null, those calls do nothing.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class MainBoardInputEditView : EditView, IMainBoardInputEditView
    {
        public MainBoardInputEditView()
        {
            InitializeComponent();

            // These subscriptions must follow InitializeComponent, because
            // _objectAssignedFunctionControl and its editors are created there. Before that call
            // the field is null and subscribing would throw.
            _objectAssignedFunctionControl.LueFunction.EditValueChanged += LueFunctionEditValueChanged;
            _objectAssignedFunctionControl.LueAssignedObject.EditValueChanged += LueAssignedObjectEditValueChanged;
            _objectAssignedFunctionControl.LueAssignedObject.ButtonClick += LueAssignedObjectButtonClick;
        }
        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            // The base load runs first. Only then is the view matched to the group states of the
            // inner control's own layout control rather than this view's layoutControl2.
            this.MatchViewToLayoutControlGroupsStates(_objectAssignedFunctionControl.LayoutControl);
        }
        void LueFunctionEditValueChanged(object sender, EventArgs e)
        {
            OnFunctionChanged();
        }
        void LueAssignedObjectEditValueChanged(object sender, EventArgs e)
        {
            OnInputChanged();
        }
        void LueAssignedObjectButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Button index 1 asks for the input add view and index 2 for the input edit view. A
            // click on any other index, such as the default drop-down button, raises nothing.
            if (e.Button.Index == 1)
              OnShowInputAddView();
            else if (e.Button.Index == 2)
              OnShowInputEditView();
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            // The command code chooses the handling. A null command throws here, before any case
            // runs.
            switch (command.CommandCode)
            {
                // Code 1 is handled by doing nothing, so base.SetCommandState never sees it.
                case 1:
                    break;
                // Code 1039 drives the OK button directly. Its enabled state comes from IsEnabled,
                // and it is hidden only when the state is Invisible, so a disabled command still
                // shows a greyed button.
                case 1039:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = (commandState != Dratara.Application.Commands.CommandState.Invisible);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }

        }

        public override void ClearControls()
        {
            // Only the inner control is cleared; the base implementation is not called.
            _objectAssignedFunctionControl.ClearControls();
        }

        #region Implementation of IEditView

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // These three editors from the inner control are the controls given to ShowErrors
            // together with the validation result.
            ShowErrors(validationResult, new System.Windows.Forms.Control[]
                                             {
                                                 _objectAssignedFunctionControl.LueFunction,
                                                 _objectAssignedFunctionControl.LueAssignedObject,
                                                 _objectAssignedFunctionControl.LueParameter,
                                             });
        }

        #endregion

        #region Implementation of IMainBoardInputEditView
        public new IMainBoardInputEditViewEvents EventsHandler
        {
            // The getter casts whatever the base stores. A null handler stays null, but a handler
            // that does not implement IMainBoardInputEditViewEvents makes this getter throw
            // InvalidCastException.
            get { return (IMainBoardInputEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(MainBoardInput MainBoardInput)
        {
            _objectAssignedFunctionControl.FillControlsAndPrepareViewAfterFilling(MainBoardInput);
        }
        public void FillInputs(List<Input> inputs)
        {
            // Each Input is cast to ILogicDeviceObject so that the inner control can take a list
            // of generic assigned objects. A null list throws before anything reaches the control.
            _objectAssignedFunctionControl.FillAssignedObjects(inputs.ConvertAll(i => (ILogicDeviceObject)i).ToList());
        }

        public void FillFunctions(IList<Function> functions)
        {
            _objectAssignedFunctionControl.FillFunctions(functions);
        }
        /// <summary>
        /// The schedules passed in are not used by this view.
        /// </summary>
        public void FillSchedules(IList<Schedule> schedules)
        {
        }

        /// <summary>
        /// The access points passed in are not used by this view.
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
        /// <summary>
        /// Read straight from the inner control each time, so the value reflects the current
        /// selection, not a stored copy.
        /// </summary>
        public byte GetLogicFunction => _objectAssignedFunctionControl.LogicFunctionValue();
        /// <summary>
        /// Neither get-only property is assigned in either part of this class, so both always
        /// return null.
        /// </summary>
        public int? BelongsToID { get; }
        public int? ActivityScheduleID { get; }

        public void FillParameterValues(IEnumerable<ParameterValue> values)
        {
            _objectAssignedFunctionControl.FillParameterValues(values);
        }

        /// <summary>
        /// Has no effect on this view; no parameter value is selected here.
        /// </summary>
        public void SelectFirstParameterValue()
        {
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
        /// Like the properties below, this reads the inner control at the moment of the call, so
        /// the values reflect what the user has selected right now.
        /// </summary>
        public int InputID =>
            _objectAssignedFunctionControl.AssignedObjectID;

        public int FunctionCode =>
            _objectAssignedFunctionControl.FunctionCode;

        public bool RaiseEvents => _objectAssignedFunctionControl.RaiseEvents;

        public bool AuthenticationRequired => _objectAssignedFunctionControl.AuthenticationRequired;

        public bool AuthorizationRequired => _objectAssignedFunctionControl.AuthorizationRequired;

        public bool CheckAutorisationForRequestedAction  => _objectAssignedFunctionControl.CheckAutorisationForRequestedAction;

        public bool CheckAutorisationForTheControlledObject => _objectAssignedFunctionControl.CheckAutorisationForTheControlledObject;

        public int? ParameterValue => _objectAssignedFunctionControl.ParameterValue;

        public void OnTestCommand()
        {
            // Each On method forwards to the handler only when one is set. With a null
            // EventsHandler, the event is silently dropped.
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
            // The chained assignment writes the same text to both the visible caption and the
            // customization-form caption of the layout item.
            set => _objectAssignedFunctionControl.ItemAssignedObject.Text = _objectAssignedFunctionControl.ItemAssignedObject.CustomizationFormText = value;
        }

        public string LabelInputFunction
        {
            set => _objectAssignedFunctionControl.ItemFunction.Text = _objectAssignedFunctionControl.ItemFunction.CustomizationFormText = value;
        }

        public string EmptyInputText
        {
            // NullText is what the lookup shows while its edit value is null, that is, before an
            // input is selected.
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
        public string ComboBoxParameterNullText
        {
            set => _objectAssignedFunctionControl.LueParameter.Properties.NullText = value;
        }
        public string LabelLogicFunction
        {
            // Unlike the other label setters, this one sets only Text and leaves
            // CustomizationFormText unchanged.
            set => _objectAssignedFunctionControl.ItemLogicFunctions.Text = value;
        }
        public string ComboBoxActivityScheduleNullText
        {
            // This setter and the five below it accept a value and discard it.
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
        /// <summary>
        /// The value is only stored; nothing in this view reads it to change a control.
        /// </summary>
        public string GroupInputSettingsText
        { get; set; }

        public string LueClearButtonText
        {
            set
            {
                // Each set builds a new SuperToolTip and replaces whatever tooltip the lookup
                // button at index 2 had before.
                var superToolTipSetupArgsTooltipClear = new SuperToolTipSetupArgs();
                superToolTipSetupArgsTooltipClear.Title.Text = value;
                var ssToolTipClear = new SuperToolTip();
                ssToolTipClear.Setup(superToolTipSetupArgsTooltipClear);
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[2].SuperTip = ssToolTipClear;
            }
        }

        /// <summary>
        /// Read only by LueEditButtonToolTipDesc, and only when that setter runs.
        /// </summary>
        public string LueEditButtonTooltipTitleText { get; set; }

        public string LueEditButtonToolTipDesc
        {
            set
            {
                var superToolTipSetupArgsTooltipEdit = new SuperToolTipSetupArgs();
                // The title is copied from LueEditButtonTooltipTitleText at this moment, so that
                // property must be set first. If the order is reversed, the tooltip keeps an empty
                // or stale title until the description is set again.
                superToolTipSetupArgsTooltipEdit.Title.Text = LueEditButtonTooltipTitleText;
                superToolTipSetupArgsTooltipEdit.Contents.Text = value;
                var ssToolTipEdit = new SuperToolTip();
                ssToolTipEdit.Setup(superToolTipSetupArgsTooltipEdit);
                // The finished tooltip replaces any earlier one on the lookup button at index 1.
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[1].SuperTip = ssToolTipEdit;
            }
        }
        /// <summary>
        /// Only stored; nothing in this class reads it.
        /// </summary>
        public string GroupParameterText
        { private get; set; }
        #region инпуты
        public string ComboBoxInputColumnNameCaption
        {
            set
            {
                // Input Name
                if (_objectAssignedFunctionControl.LueAssignedObject.Properties.Columns.Count > 1)
                {
                    // The guard makes sure column index 1 exists. With zero or one column, for
                    // example before columns are set up, the caption is skipped instead of
                    // throwing.
                    _objectAssignedFunctionControl.LueAssignedObject.Properties.Columns[1].Caption = value;
                }
            }
        }

        public string ComboBoxInputColumnUsageLimitCaption
        {
            // The column is found by its field name rather than by position, so it does not depend
            // on column order.
            set => _objectAssignedFunctionControl.LueAssignedObject.Properties.Columns["ObjectUsageLimitIndicator"].Caption = value;
        }
        #endregion
        #region branch functions
        public string ComboBoxFunctionColumnNameCaption
        {
            set
            {
                // branch function Name
                if (_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 1)
                {
                    // Requires at least two columns, for the same reason as the input name caption
                    // above. Index 1 is the name column and index 0 is the code column.
                    _objectAssignedFunctionControl.LueFunction.Properties.Columns[1].Caption = value;
                }
            }
        }
        public string ComboBoxFunctionColumnCodeCaption
        {
            set
            {
                // branch function Code
                if (_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 0)
                {
                    // Only one column needs to exist for index 0, so this caption can be set in
                    // cases where the name caption above would be skipped.
                    _objectAssignedFunctionControl.LueFunction.Properties.Columns[0].Caption = value;
                }
            }
        }
        #endregion

        #endregion
        //Не используется в этой версии
        public string GridColumnDescriptionCaption { private get; set; }
        //Не используется в этой версии
        public string GridColumnDeviceCaption { private get; set; }
        //Не используется в этой версии
        public string GridColumnObjectTypeCaption { private get; set; }
        //Не используется в этой версии
        public string GridColumnRsAddressCaption { private get; set; }
        //Не используется в этой версии
        public string GridColumnCommentCaption { private get; set; }
    }
}
