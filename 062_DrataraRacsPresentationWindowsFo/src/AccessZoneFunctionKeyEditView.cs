/*
 * Presents an edit form for a function key of an access zone by embedding one shared
 * assigned-function control and forwarding almost everything to it. The presenter pushes data in
 * through the Fill and Set methods and reads the user's choices back through the read-only
 * properties, each of which queries the embedded control at the moment it is read. Edits in the
 * function and assigned-object lookups, plus the add and edit buttons of the object lookup, are
 * relayed to the presenter through EventsHandler. Localised captions arrive through write-only
 * string properties that write into the embedded control's layout items, lookup columns and button
 * tooltips.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using Dratara.Application.Commands;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using ListItem = Dratara.Domain.Core.Entities.ListItem;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessZoneFunctionKeyEditView : EditView, IAccessZoneFunctionKeyEditView
    {
        public AccessZoneFunctionKeyEditView()
        {
            // The embedded control is created inside InitializeComponent, so its editor events can
            // only be subscribed after this call; subscribing earlier would dereference a null
            // field.
            InitializeComponent();
            _objectAssignedFunctionControl.LueFunction.EditValueChanged += LueFunctionEditValueChanged;
            _objectAssignedFunctionControl.LueAssignedObject.EditValueChanged += LueAssignedObjectEditValueChanged;
            _objectAssignedFunctionControl.LueAssignedObject.ButtonClick += LueAssignedObjectButtonClick;
        }

        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            // Receives the embedded control's own layout control, so its groups are handled in
            // addition to this view's layout, and only after the base load has run.
            MatchViewToLayoutControlGroupsStates(_objectAssignedFunctionControl.LayoutControl);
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
            // Index 1 raises the add-view request and index 2 the edit-view request; every other
            // button index, including 0, is ignored here.
            if (e.Button.Index == 1)
                OnShowFunctionKeyAddView();
            else if (e.Button.Index == 2)
                OnShowFunctionKeyEditView();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Command code 1 is absorbed here, so the base class never sees it; 1041 drives the OK
            // button; every other code falls through to the base handling.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 1041:
                    btnOK.Enabled = IsEnabled(commandState);
                    // Only the Hidden state hides the button; any other state leaves it visible
                    // and IsEnabled alone decides whether it can be clicked.
                    btnOK.Visible = commandState != CommandState.Hidden;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            // Resets only the embedded control, because this view holds no inputs of its own.
            _objectAssignedFunctionControl.ClearControls();
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only these three lookup editors are passed on, so validation errors can be shown
            // against the function, the assigned object and the parameter, and nowhere else.
            ShowErrors(validationResult,
                _objectAssignedFunctionControl.LueFunction,
                _objectAssignedFunctionControl.LueAssignedObject,
                _objectAssignedFunctionControl.LueParameter);
        }

        /// <summary>
        /// Hides the base property with a typed version: the getter casts whatever the base stores,
        /// so a handler that does not implement this interface throws InvalidCastException on read,
        /// while a null handler reads back as null.
        /// </summary>
        public new IAccessZoneFunctionKeyEditViewEvents EventsHandler
        {
            get => (IAccessZoneFunctionKeyEditViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillControls(AccessZoneFunctionKey pointFunctionKey)
        {
            _objectAssignedFunctionControl.FillControlsAndPrepareViewAfterFilling(pointFunctionKey);
        }

        public void FillFunctionKeys(List<FunctionKey> functionKeys)
        {
            // Each function key is cast to ILogicDeviceObject so the generic control can list it;
            // a null list throws before anything reaches the control.
            _objectAssignedFunctionControl.FillAssignedObjects(functionKeys.ConvertAll(i => (ILogicDeviceObject) i).ToList());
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
        /// Like the other read-only properties below, this reads the embedded control on every
        /// access, so the value tracks the current UI state rather than a snapshot.
        /// </summary>
        public bool RaiseEvents => _objectAssignedFunctionControl.RaiseEvents;

        public void SetFunction(int? functionID)
        {
            _objectAssignedFunctionControl.SetFunction(functionID);
        }

        public void SetFunctionKeyName(int FunctionKeyId, string FunctionKeyName)
        {
            _objectAssignedFunctionControl.SetAssignedObjectName(FunctionKeyId, FunctionKeyName);
        }

        public void AddFunctionKeyAndSelectIt(FunctionKey FunctionKey)
        {
            _objectAssignedFunctionControl.AddAssignedObjectAndSelectIt(FunctionKey);
        }

        public int FunctionKeyID => _objectAssignedFunctionControl.AssignedObjectID;

        public int FunctionCode => _objectAssignedFunctionControl.FunctionCode;

        public bool AuthenticationRequired => _objectAssignedFunctionControl.AuthenticationRequired;

        public bool AuthorizationRequired => _objectAssignedFunctionControl.AuthorizationRequired;

        public bool CheckAutorisationForRequestedAction => _objectAssignedFunctionControl.CheckAutorisationForRequestedAction;
        public bool CheckAutorisationForTheControlledObject => _objectAssignedFunctionControl.CheckAutorisationForTheControlledObject;
        /// <summary>
        /// Calls the control's LogicFunctionValue method on each read instead of caching the
        /// result.
        /// </summary>
        public byte GetLogicFunction { get { return _objectAssignedFunctionControl.LogicFunctionValue(); } }
        public int? BelongsToID { get; }

        public int? ActivityScheduleID { get; }

        public int? ParameterValue => _objectAssignedFunctionControl.ParameterValue;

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
        /// <summary>
        /// The relay methods use the null-conditional call, so events raised before a handler is
        /// attached are silently dropped.
        /// </summary>
        public void OnTestCommand()
        {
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

        public string LabelFunctionKeyNumber
        {
            // The chained assignment writes the same value to both the visible Text and
            // CustomizationFormText, which keeps the label consistent in the layout customization
            // form.
            set => _objectAssignedFunctionControl.ItemAssignedObject.Text = _objectAssignedFunctionControl.ItemAssignedObject.CustomizationFormText = value;
        }

        public string LabelFunctionKeyFunction
        {
            set => _objectAssignedFunctionControl.ItemFunction.Text = _objectAssignedFunctionControl.ItemFunction.CustomizationFormText = value;
        }

        public string EmptyFunctionKeyText
        {
            // NullText is what the lookup shows while it has no selected value.
            set => _objectAssignedFunctionControl.LueAssignedObject.Properties.NullText = value;
        }
        /// <summary>
        /// Заголовок ячейки очистки значения в выпадающем списке Функция входного пункта СКУД (таб. АЗ/Входные\Выходные пункты СКУД)
        /// </summary>
        public string EmptyFunctionText
        {
            set => _objectAssignedFunctionControl.LueFunction.Properties.NullText = value;
        }

        public string LabelCheckRaiseEvents
        {
            set => _objectAssignedFunctionControl.ItemRaiseEvents.Text = _objectAssignedFunctionControl.ItemRaiseEvents.CustomizationFormText = value;
        }

        /// <summary>
        ///Подпись чек-бокса Требуется проход по идентификатору
        /// </summary>
        public string LabelAuthenticationRequired
        {
            set => _objectAssignedFunctionControl.ItemAuthenticationRequired.Text = _objectAssignedFunctionControl.ItemAuthenticationRequired.CustomizationFormText = value;
        }

        /// <summary>
        ///Подпись чек-бокса Проверять права доступа для функции управления точкой
        /// </summary>
        public string LabelCheckAuthorizationForAccessPoint
        {
            set => _objectAssignedFunctionControl.ItemAuthorizationRequired.Text = _objectAssignedFunctionControl.ItemAuthorizationRequired.CustomizationFormText = value;
        }

        /// <summary>
        ///Подпись чек-бокса Проверять права доступа для параметра функции
        /// </summary>
        public string LabelCheckAuthorizationForFunctionParameter
        {
            set => _objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.Text = _objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.CustomizationFormText = value;
        }

        /// <summary>
        ///Подпись чек-бокса Проверять права доступа к управляемой точке
        /// </summary>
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
        /// <summary>
        /// Заголовок колонки лимита использования функциональной клавиши входного пункта СКУД (таб. АЗ/Входные\Выходные пункты СКУД)
        /// </summary>
        public string ComboBoxFunctionKeyColumnUsageLimitCaption
        {
            set
            {
                // The column is found by field name rather than by position, unlike the
                // name-caption setters below that index columns numerically.
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Columns["ObjectUsageLimitIndicator"].Caption = value;
            }
        }

        /// <summary>
        /// Only stored; the setter does not touch any control.
        /// </summary>
        public string GroupFunctionKeySettingsText { get; set; }

        /// <summary>
        /// Write-only from outside; the value is stored and no code in this class reads it back.
        /// </summary>
        public string GroupParameterText { private get; set; }

        public string ComboBoxParameterNullText
        {
            set => _objectAssignedFunctionControl.LueParameter.Properties.NullText = value;
        }

        public string LabelLogicFunction
        {
            // Unlike the other label setters, this writes only Text and leaves
            // CustomizationFormText unchanged.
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

        public string ComboBoxFunctionKeyColumnNameCaption
        {
            set
            {
                // Column 1 exists only when there are at least two columns, for example code and
                // name; with fewer, the caption is silently discarded.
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
                // Same rule as for the function-key lookup: the caption reaches column 1 only when
                // at least two columns are defined.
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
                // Column 0 needs just one defined column; with an empty column collection the
                // caption is dropped.
                if (_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 0)
                {
                    _objectAssignedFunctionControl.LueFunction.Properties.Columns[0].Caption = value;
                }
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

        /// <summary>
        /// These grid caption properties are write-only from outside and only store their values.
        /// </summary>
        public string GridColumnDescriptionCaption { private get; set; }

        public string GridColumnDeviceCaption { private get; set; }

        public string GridColumnObjectTypeCaption { private get; set; }

        public string GridColumnRsAddressCaption { private get; set; }

        public string GridColumnCommentCaption { private get; set; }

        public string LueClearButtonText
        {
            set
            {
                // Each assignment builds a fresh SuperToolTip with a title and no body and
                // replaces the previous one on button 2.
                var si = new SuperToolTipSetupArgs();
                si.Title.Text = value;
                var uc = new SuperToolTip();
                uc.Setup(si);
                // Buttons[2] is indexed without a count check, so the lookup must define at least
                // three buttons or this setter throws.
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[2].SuperTip = uc;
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

		/// <summary>
		/// Used only as input for LueEditButtonToolTipDesc; changing it afterwards does not update
		/// an already built tooltip.
		/// </summary>
		public string LueEditButtonTooltipTitleText { get; set; }

		/// <summary>
		/// Order matters: the title is read when this setter runs, so LueEditButtonTooltipTitleText
		/// must be assigned first, otherwise the tooltip on button 1 gets whatever title was stored
		/// before, or none.
		/// </summary>
		public string LueEditButtonToolTipDesc
        {
            set
            {
                var si = new SuperToolTipSetupArgs();
                si.Title.Text = LueEditButtonTooltipTitleText;
                si.Contents.Text = value;
                var uc = new SuperToolTip();
                uc.Setup(si);
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[1].SuperTip = uc;
            }
        }
    }
}
