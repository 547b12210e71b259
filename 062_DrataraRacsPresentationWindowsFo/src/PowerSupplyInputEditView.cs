/*
 * Wraps one embedded assigned-object/function control and acts as a two-way adapter between it and
 * a presenter. The presenter pushes data in through the Fill, Set and Add methods and the string
 * label setters, and reads the user's choices back through the getter properties, all of which
 * pass straight through to the embedded control. In the other direction, edit-value changes and
 * lookup button clicks on that control are turned into calls on EventsHandler. When no handler is
 * attached, those calls do nothing. SetCommandState handles command codes 1 and 1039 here and
 * sends every other code to the base view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.Controls;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class PowerSupplyInputEditView : EditView, IPowerSupplyInputEditView
    {

        #region Constructor
        
        /// <summary>
        /// InitializeComponent must run before the subscriptions below, because it creates
        /// _objectAssignedFunctionControl. Subscribing first would throw a NullReferenceException.
        /// Each handler is attached once per view instance.
        /// </summary>
        public PowerSupplyInputEditView()
        {
            InitializeComponent();

            _objectAssignedFunctionControl.LueFunction.EditValueChanged += LueFunctionEditValueChanged;
            _objectAssignedFunctionControl.LueAssignedObject.EditValueChanged += LueAssignedObjectEditValueChanged;

            // The lookup's extra buttons are told apart by index in LueAssignedObjectButtonClick,
            // not by separate handlers.
            _objectAssignedFunctionControl.LueAssignedObject.ButtonClick += LueAssignedObjectButtonClick;
        }

        protected override void OnViewLoad()
        {
            base.OnViewLoad();

            // Runs after base.OnViewLoad so the base load work is done first. It passes the
            // embedded control's own layout rather than this view's layout.
            MatchViewToLayoutControlGroupsStates(_objectAssignedFunctionControl.LayoutControl);
        }

       
        #endregion

        #region Event handlers

        private void LueFunctionEditValueChanged(object sender, EventArgs e)
        {
            OnFunctionChanged();
        }

        private void LueAssignedObjectEditValueChanged(object sender, EventArgs e)
        {
            OnInputChanged();
        }
       
        /// <summary>
        /// Button index 1 requests the add view and index 2 requests the edit view. Any other
        /// index, such as the editor's own button 0, is ignored. The early return keeps index 1
        /// from falling through to the second check.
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
            }
        }

        #endregion

        #region Other methods

        /// <summary>
        /// Code 1 is swallowed: neither this view nor the base changes anything for it. Code 1039
        /// drives the OK button. For example, a Disabled state leaves the button visible but sets
        /// Enabled from IsEnabled, and only Hidden hides it.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 1039:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.Hidden;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Does not call the base implementation; clearing is left entirely to the embedded
        /// control.
        /// </summary>
        public override void ClearControls()
        {
            _objectAssignedFunctionControl.ClearControls();
        }

        /// <summary>
        /// Validation messages can attach only to these three lookup editors of the embedded
        /// control.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            this.ShowErrors(validationResult,
                _objectAssignedFunctionControl.LueFunction,
                _objectAssignedFunctionControl.LueAssignedObject,
                _objectAssignedFunctionControl.LueParameter
            );
        }
        #endregion

        #region IPowerSupplyInputEditView members

        /// <summary>
        /// The getter uses an explicit cast, so it throws InvalidCastException if the base holds a
        /// handler of some other type. It returns null when no handler has been set.
        /// </summary>
        public IPowerSupplyInputEditViewEvents EventsHandler
        {
            get { return (IPowerSupplyInputEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(PowerSupplyInput powerSupplyInput)
        {
            _objectAssignedFunctionControl.FillControlsAndPrepareViewAfterFilling(powerSupplyInput);
        }
        /// <summary>
        /// ConvertAll upcasts each Input to ILogicDeviceObject, and ToList then makes a further
        /// copy of that list. A null inputs argument throws a NullReferenceException from the
        /// ConvertAll call.
        /// </summary>
        public void FillInputs(List<Input> inputs)
        {
            _objectAssignedFunctionControl.FillAssignedObjects(
                inputs.ConvertAll<ILogicDeviceObject>(i => i).ToList());
        }

        public void FillFunctions(IList<Function> functions)
        {
            _objectAssignedFunctionControl.FillFunctions(functions);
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
        /// Exposed as a read-only property despite its verb-like name; each read calls
        /// LogicFunctionValue on the embedded control again.
        /// </summary>
        public byte GetLogicFunction
        {
            get { return _objectAssignedFunctionControl.LogicFunctionValue(); }
        }

        #region Authorization settings
        public void EnableAuthorizationSettings()
        {
            _objectAssignedFunctionControl.EnableAuthorizationSettings();
        }

        public void DisableAuthorizationSettings()
        {
            _objectAssignedFunctionControl.DisableAuthorizationSettings();
        }
        #endregion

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

        public int InputID
        {
            get { return _objectAssignedFunctionControl.AssignedObjectID; }
        }

        public int FunctionCode
        {
            get { return _objectAssignedFunctionControl.FunctionCode; }
        }

        public bool RaiseEvents
        {
            get { return _objectAssignedFunctionControl.RaiseEvents; }
        }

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

        public int? ParameterValue
        {
            get { return _objectAssignedFunctionControl.ParameterValue; }
        }

        #endregion
        /// <summary>
        /// Each of these raisers uses the null-conditional call, so when EventsHandler is null the
        /// event is dropped without error. The two lookup handlers above route through them.
        /// </summary>
        public void OnTestCommand()
        {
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

        /// <summary>
        /// The chained assignment writes the same text to both Text and CustomizationFormText. For
        /// example, setting "Input" makes both read "Input". The remaining label setters follow
        /// this pattern.
        /// </summary>
        public string LabelInputNumber
		{
			set { _objectAssignedFunctionControl.ItemAssignedObject.Text = 
			        _objectAssignedFunctionControl.ItemAssignedObject.CustomizationFormText = value; }
		}

		public string LabelInputFunction
		{
		    set { _objectAssignedFunctionControl.ItemFunction.Text = 
		            _objectAssignedFunctionControl.ItemFunction.CustomizationFormText = value; }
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
		    set { _objectAssignedFunctionControl.ItemRaiseEvents.Text = 
		            _objectAssignedFunctionControl.ItemRaiseEvents.CustomizationFormText = value; }
		}

		public string LabelAuthenticationRequired
		{
		    set { _objectAssignedFunctionControl.ItemAuthenticationRequired.Text = 
		            _objectAssignedFunctionControl.ItemAuthenticationRequired.CustomizationFormText = value; }
		}

		public string LabelCheckAuthorizationForAccessPoint
		{
		    set { _objectAssignedFunctionControl.ItemAuthorizationRequired.Text = 
		            _objectAssignedFunctionControl.ItemAuthorizationRequired.CustomizationFormText = value; }
		}

	    public string LabelCheckAuthorizationForFunctionParameter
		{
		    set { _objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.Text = 
		            _objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.CustomizationFormText = value; }
		}

		public string LabelCheckAuthorizationForObject
		{
		    set { _objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.Text = 
		            _objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.CustomizationFormText = value; }
		}

		public string GroupGeneralSettingsText
		{
		    set { _objectAssignedFunctionControl.GroupGeneralSettings.Text = 
		            _objectAssignedFunctionControl.GroupGeneralSettings.CustomizationFormText = value; }
		}

		public string GroupAdditionalSettingsText
		{
		    set { _objectAssignedFunctionControl.GroupAdditionalSettings.Text = 
		            _objectAssignedFunctionControl.GroupAdditionalSettings.CustomizationFormText = value; }
		}

		public string ComboBoxParameterNullText
		{
		    set { _objectAssignedFunctionControl.LueParameter.Properties.NullText = value; }
		}

		/// <summary>
		/// Unlike the other label setters, this one sets only Text and leaves CustomizationFormText
		/// unchanged.
		/// </summary>
		public string LabelLogicFunction
		{
		    set { _objectAssignedFunctionControl.ItemLogicFunctions.Text = value; }
		}

		/// <summary>
		/// Values assigned to this and the next five setters are discarded, so no control on this
		/// view changes.
		/// </summary>
		public string ComboBoxActivityScheduleNullText
		{
            set{/*not used*/}
        }

		public string ComboBoxBelongsToNullText
		{
			set{/*not used*/}
		}

		public string ComboBoxBelongsToColumnNameCaption
		{
		    set{/*not used*/}
		}

		public string ComboBoxActivityScheduleColumnNameCaption
		{
		    set{/*not used*/}
		}

		public string LabelActivitySchedule
		{
		    set{/*not used*/}
		}

		public string LabelBelongsTo
		{
		    set{/*not used*/}
		}

		/// <summary>
		/// Stored and returned as-is; nothing in this class applies it to a control.
		/// </summary>
		public string GroupInputSettingsText { get; set; }

	    /// <summary>
	    /// Each set builds a fresh SuperToolTip containing only a title and attaches it to lookup
	    /// button 2. The Buttons indexer throws if the lookup has fewer than three buttons.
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
	    /// Holds the title that LueEditButtonToolTipDesc reads when it builds its tooltip. It must
	    /// be set before the description. Changing it afterwards does not update a tooltip that has
	    /// already been built.
	    /// </summary>
	    public string LueEditButtonTooltipTitleText { get; set; }

        /// <summary>
        /// Combines the stored title with this description into a new SuperToolTip for lookup
        /// button 1, replacing any earlier tooltip on that button.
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
	    /// Stored only. The private getter means just this class can read it, and nothing here
	    /// does.
	    /// </summary>
	    public string GroupParameterText { private get; set; }

	    /// <summary>
	    /// Renames column 1 only when at least two columns exist. With zero or one column the value
	    /// is ignored, which avoids an index error.
	    /// </summary>
	    public string ComboBoxInputColumnNameCaption
	    {
	        set
	        {
	            if (_objectAssignedFunctionControl.LueAssignedObject.Properties.Columns.Count > 1)
	            {
	                _objectAssignedFunctionControl.LueAssignedObject.Properties.Columns[1].Caption = value;
	            }
	        }
	    }

	    /// <summary>
	    /// Looks the column up by field name rather than by index, and has no guard like the
	    /// neighbouring setters.
	    /// </summary>
	    public string ComboBoxInputColumnUsageLimitCaption
	    {
	        set
	        {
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

	    /// <summary>
	    /// Column 0 needs only one column to exist, so its guard is Count &gt; 0 rather than Count
	    /// &gt; 1.
	    /// </summary>
	    public string ComboBoxFunctionColumnCodeCaption
	    {
	        set
	        {
	            if (_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 0)
	            {
	                _objectAssignedFunctionControl.LueFunction.Properties.Columns[0].Caption = value;
	            }
	        }
	    }

	    /// <summary>
	    /// Like GroupParameterText, these grid captions are kept with private getters, and nothing
	    /// in this class reads them or applies them to a grid.
	    /// </summary>
	    public string GridColumnDescriptionCaption { private get; set; }

	    public string GridColumnDeviceCaption { private get; set; }

        public string GridColumnObjectTypeCaption { private get; set; }

        public string GridColumnRsAddressCaption { private get; set; }

	    public string GridColumnCommentCaption { private get; set; }

    }
}
