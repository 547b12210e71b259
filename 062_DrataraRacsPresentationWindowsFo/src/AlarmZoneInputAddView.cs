/*
 * Backs the screen for adding an input to an alarm zone by hosting one embedded
 * ObjectAssignedFunctionControl that fills the whole layout and doing all its editing there.
 * Callers push data and texts in through the Fill/Set methods and label setters, which forward to
 * that control, and read the user's choices back through getters that also forward to it. Editor
 * events from the embedded lookups become On* calls that reach the events handler only when one is
 * set. The constructor hooks those events after InitializeComponent, because that is where the
 * embedded control is created.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.Utils;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public class AlarmZoneInputAddView : AddView, IAlarmZoneInputAddView
	{
		private System.ComponentModel.IContainer components;
		private LayoutControl layoutControl2;
		private LayoutControlGroup layoutControlGroup1;
		/// <summary>
		/// The single child editor. Every selection, list and label this view exposes is stored in
		/// this control, not in fields of the view.
		/// </summary>
		private ObjectAssignedFunctionControl _objectAssignedFunctionControl;
		private LayoutControlItem layoutControlItem1;

		public AlarmZoneInputAddView()
		{
			InitializeComponent();
		    // These subscriptions must follow InitializeComponent. Before that call
		    // _objectAssignedFunctionControl is null, and subscribing would throw.
		    _objectAssignedFunctionControl.LueFunction.EditValueChanged += LueFunctionEditValueChanged;
		    _objectAssignedFunctionControl.LueAssignedObject.EditValueChanged += LueAssignedObjectEditValueChanged;
		    _objectAssignedFunctionControl.LueAssignedObject.ButtonClick += LueAssignedObjectButtonClick;
		}

		protected override void OnViewLoad()
		{
		    base.OnViewLoad();
		    // The embedded control's own LayoutControl is passed here, not layoutControl2. The
		    // setting groups being matched are defined inside that inner layout.
		    MatchViewToLayoutControlGroupsStates(_objectAssignedFunctionControl.LayoutControl);
		}

	    /// <summary>
	    /// Clean up any resources being used.
	    /// </summary>
	    protected override void Dispose( bool disposing )
	    {
	        // The designer container is disposed only on an explicit Dispose, not from a
	        // finalizer. The base class disposes in both cases.
	        if (disposing && (components != null))
	        {
	            components.Dispose();
	        }
	        base.Dispose( disposing );
	    }

	    #region Component Designer generated code
	    /// <summary>
	    /// Required method for Designer support - do not modify
	    /// the contents of this method with the code editor.
	    /// </summary>
	    private void InitializeComponent()
	    {
	        this.components = new System.ComponentModel.Container();
	        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmZoneInputAddView));
	        this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
	        this._objectAssignedFunctionControl = new Dratara.Racs.Presentation.WindowsForms.Views.ObjectAssignedFunctionControl();
	        this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
	        this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
	        ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
	        this.layoutControlBase.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
	        this.layoutControl2.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
	        this.SuspendLayout();
	        // 
	        // btnOK
	        // 
	        this.controlIdExtender.SetControlId(this.btnOK, null);
	        this.btnOK.Location = new System.Drawing.Point(282, 2);
	        // 
	        // btnCancel
	        // 
	        this.controlIdExtender.SetControlId(this.btnCancel, null);
	        this.btnCancel.Location = new System.Drawing.Point(372, 2);
	        // 
	        // layoutControlBase
	        // 
	        this.layoutControlBase.AllowCustomization = false;
	        this.controlIdExtender.SetControlId(this.layoutControlBase, null);
	        this.layoutControlBase.Location = new System.Drawing.Point(0, 220);
	        this.layoutControlBase.Size = new System.Drawing.Size(460, 28);
	        this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
	        this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
	        // 
	        // lblError
	        // 
	        this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
	        this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
	        this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
	        this.lblError.Appearance.ImageIndex = 0;
	        this.lblError.Appearance.Options.UseBackColor = true;
	        this.lblError.Appearance.Options.UseForeColor = true;
	        this.lblError.Appearance.Options.UseImageAlign = true;
	        this.lblError.Appearance.Options.UseImageIndex = true;
	        this.lblError.Appearance.Options.UseImageList = true;
	        this.lblError.Size = new System.Drawing.Size(460, 20);
	        // 
	        // layoutControl2
	        // 
	        this.controlIdExtender.SetControlId(this.layoutControl2, null);
	        this.layoutControl2.Controls.Add(this._objectAssignedFunctionControl);
	        this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
	        this.layoutControl2.Location = new System.Drawing.Point(0, 20);
	        this.layoutControl2.Name = "layoutControl2";
	        this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(392, 111, 250, 350);
	        this.layoutControl2.Root = this.layoutControlGroup1;
	        this.layoutControl2.Size = new System.Drawing.Size(460, 200);
	        this.layoutControl2.TabIndex = 1;
	        this.layoutControl2.Text = "layoutControl2";
	        // 
	        // _objectAssignedFunctionControl
	        // 
	        this._objectAssignedFunctionControl.AssignedObjectType = AssignedObjectType.Input;
	        this.controlIdExtender.SetControlId(this._objectAssignedFunctionControl, null);
	        this._objectAssignedFunctionControl.Location = new System.Drawing.Point(2, 2);
	        this._objectAssignedFunctionControl.Name = "_objectAssignedFunctionControl";
	        this._objectAssignedFunctionControl.Size = new System.Drawing.Size(456, 196);
	        this._objectAssignedFunctionControl.TabIndex = 16;
	        // 
	        // layoutControlGroup1
	        // 
	        this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
	        this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
	        this.layoutControlGroup1.GroupBordersVisible = false;
	        this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
	            this.layoutControlItem1});
	        this.layoutControlGroup1.Name = "layoutControlGroup1";
	        this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
	        this.layoutControlGroup1.Size = new System.Drawing.Size(460, 200);
	        this.layoutControlGroup1.TextVisible = false;
	        // 
	        // layoutControlItem1
	        // 
	        this.layoutControlItem1.Control = this._objectAssignedFunctionControl;
	        this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
	        this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
	        this.layoutControlItem1.Name = "layoutControlItem1";
	        this.layoutControlItem1.Size = new System.Drawing.Size(460, 200);
	        this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
	        this.layoutControlItem1.TextVisible = false;
	        // 
	        // AlarmZoneInputAddView
	        // 
	        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	        this.controlIdExtender.SetControlId(this, null);
	        this.Controls.Add(this.layoutControl2);
	        this.Name = "AlarmZoneInputAddView";
	        this.Size = new System.Drawing.Size(460, 248);
	        this.Controls.SetChildIndex(this.layoutControlBase, 0);
	        this.Controls.SetChildIndex(this.lblError, 0);
	        this.Controls.SetChildIndex(this.layoutControl2, 0);
	        ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
	        this.layoutControlBase.ResumeLayout(false);
	        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
	        this.layoutControl2.ResumeLayout(false);
	        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
	        this.ResumeLayout(false);

	    }
	    #endregion

        /// <summary>
        /// A new function selection is only reported onward. Whatever the handler does in response
        /// happens outside this view.
        /// </summary>
        private void LueFunctionEditValueChanged(object sender, EventArgs e)
        {
            OnFunctionChanged();
        }

        private void LueAssignedObjectEditValueChanged(object sender, EventArgs e)
        {
            // The handler is told first and the edit button is updated second. The enablement
            // therefore reflects whatever EditValue holds after the handler has run.
            OnInputChanged();
            SetInputEditButtonEnablement();
        }

	    /// <summary>
	    /// Button 2 is enabled only while an object is selected, so the edit view cannot be opened
	    /// with nothing chosen. The cast assumes the lookup's Properties derive from
	    /// RepositoryItemButtonEdit.
	    /// </summary>
	    private void SetInputEditButtonEnablement()
	    {
	        ((RepositoryItemButtonEdit) _objectAssignedFunctionControl.LueAssignedObject.Properties).Buttons[2].Enabled =
	            _objectAssignedFunctionControl.LueAssignedObject.EditValue != null;
	    }


        /// <summary>
        /// Maps the lookup's extra buttons by position: index 1 requests the add view and index 2
        /// the edit view. Any other index, such as 0, is ignored here.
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

        /// <summary>
        /// Code 1 is handled but deliberately not passed to the base. Code 1039 drives the OK
        /// button, which stays visible for every state except Hidden. Every other code falls
        /// through to the base handling.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
			{
                case 1:
                    break;

                case 1039:
                    // For example, with commandState Hidden the button becomes invisible, and its
                    // Enabled value still comes from IsEnabled.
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
		    // Only the embedded editors are reset. The base ClearControls is not called.
		    _objectAssignedFunctionControl.ClearControls();
		}

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // The three lookups are passed as the controls that ShowErrors can attach validation
            // messages to.
            ShowErrors(validationResult, new Control[]
                    {
                        _objectAssignedFunctionControl.LueAssignedObject, 
                        _objectAssignedFunctionControl.LueFunction, 
                        _objectAssignedFunctionControl.LueParameter
                    });
        }
        /// <summary>
        /// Hides the base property with a typed version. The getter uses a hard cast, so a handler
        /// of another type assigned through the base property makes it throw InvalidCastException.
        /// </summary>
        public new IAlarmZoneInputAddViewEvents EventsHandler
		{
			get { return (IAlarmZoneInputAddViewEvents) base.EventsHandler; }
			set { base.EventsHandler = value; }
		}

        public void FillInputs(System.Collections.Generic.List<Input> inputs)
        {
            // ConvertAll upcasts each Input to ILogicDeviceObject, because the embedded control is
            // typed on that interface. A null list throws before anything is filled.
            _objectAssignedFunctionControl.FillAssignedObjects(inputs.ConvertAll<ILogicDeviceObject>(i => i).ToList());
        }

	    public void FillFunctions(System.Collections.Generic.IList<Function> functions)
	    {
	        _objectAssignedFunctionControl.FillFunctions(functions);
	    }

	    public void FillSchedules(System.Collections.Generic.IList<Schedule> schedules)
	    {
	        throw new System.NotImplementedException();
	    }

	    public void FillPoints(System.Collections.Generic.IList<AccessPoint> points)
	    {
	        throw new System.NotImplementedException();
	    }

        /// <summary>
        /// A null functionID is passed through unchanged to the embedded control.
        /// </summary>
        public void SetFunction(int? functionID)
        {
            _objectAssignedFunctionControl.SetFunction(functionID);
        }

	    public void SetInputName(int inputId, string inputName)
	    {
	        _objectAssignedFunctionControl.SetAssignedObjectName(inputId, inputName);
	    }

	    /// <summary>
	    /// Lets a newly created input be added to the lookup and selected in one step, without
	    /// refilling the whole list.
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

	    public void FillParameterValues(System.Collections.Generic.IEnumerable<ParameterValue> values)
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

	    /// <summary>
	    /// The input's ID is whatever the embedded control reports as its assigned object ID.
	    /// </summary>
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

	    /// <summary>
	    /// Exposed as a property, but each read calls LogicFunctionValue on the embedded control
	    /// afresh.
	    /// </summary>
	    public byte GetLogicFunction
	    {
	        get
	        {
	            return _objectAssignedFunctionControl.LogicFunctionValue();
	        }
	    }

	    public int? BelongsToID { get; }
	    public int? ActivityScheduleID { get; }

	    public void FillLogicFunctions(System.Collections.Generic.IList<ListItem> listLogicFunctions)
	    {
	        _objectAssignedFunctionControl.FillLogicFunctions(listLogicFunctions);
        }

	    public void OnTestCommand()
	    {
	        // With no handler attached, this and the other On* relays below do nothing.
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
		/// The chained assignment gives the layout item's caption and its customization-form text
		/// the same value.
		/// </summary>
		public string LabelInputNumber
		{
		    set { _objectAssignedFunctionControl.ItemAssignedObject.Text = _objectAssignedFunctionControl.ItemAssignedObject.CustomizationFormText = value; }
		}

		public string LabelInputFunction
		{
		    set { _objectAssignedFunctionControl.ItemFunction.Text = _objectAssignedFunctionControl.ItemFunction.CustomizationFormText = value; }
		}

		public string EmptyInputText
		{
		    set { _objectAssignedFunctionControl.LueAssignedObject.Properties.NullText = value; }
		}

		public string EmptyFunctionText
		{
		    set { _objectAssignedFunctionControl.LueFunction.Properties.NullText = value;}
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
            set { _objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.Text = _objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.CustomizationFormText = value; }
        }

        public string LabelCheckAuthorizationForObject
        {
            set { _objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.Text = _objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.CustomizationFormText = value; }
        }

		public string GroupGeneralSettingsText
		{
		    set { _objectAssignedFunctionControl.GroupGeneralSettings.Text = _objectAssignedFunctionControl.GroupGeneralSettings.CustomizationFormText = value; }
		}

		public string GroupAdditionalSettingsText
		{
		    set { _objectAssignedFunctionControl.GroupAdditionalSettings.Text = _objectAssignedFunctionControl.GroupAdditionalSettings.CustomizationFormText = value; }
		}

	    public string GroupParameterText { private get; set; }

	    /// <summary>
	    /// Column 1 is written only when at least two columns exist. A shorter column list leaves
	    /// the caption unchanged instead of throwing.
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

        public string ComboBoxInputColumnUsageLimitCaption
        {
            set
            {
                // This setter has no count check. It looks the column up by the field name
                // ObjectUsageLimitIndicator and relies on that column being present.
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Columns["ObjectUsageLimitIndicator"].Caption = value;
            }
        }

        public string ComboBoxFunctionColumnNameCaption
        {
            set
            {
                // Same guard as the input name caption: the function lookup needs at least two
                // columns for index 1 to exist.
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
                // Index 0 needs only one column. For example, a one-column lookup takes this
                // caption but skips the name caption above.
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

		public string LabelLogicFunction
		{
		    // Unlike the other label setters, this one sets only Text and leaves
		    // CustomizationFormText unchanged.
		    set { _objectAssignedFunctionControl.ItemLogicFunctions.Text = value; }
		}

        public string ComboBoxActivityScheduleNullText
	    { set { } }

        public string ComboBoxBelongsToNullText
	    { set { } }

        public string ComboBoxBelongsToColumnNameCaption
	    { set { } }

        public string ComboBoxActivityScheduleColumnNameCaption
	    { set { } }

        public string LabelActivitySchedule
	    { set { } }

        public string LabelBelongsTo
	    { set { } }

	    public string GroupInputSettingsText { get; set; }

	    /// <summary>
	    /// Builds a title-only SuperToolTip and attaches it to button 2 of the assigned-object
	    /// lookup.
	    /// </summary>
	    public string LueClearButtonText
		{
			set
			{
			    var setupArgs = new DevExpress.Utils.SuperToolTipSetupArgs();
			    setupArgs.Title.Text = value;
                var superTip = new DevExpress.Utils.SuperToolTip();
                superTip.Setup(setupArgs);
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[2].SuperTip = superTip;
			}
		}

        /// <summary>
        /// Stored only to be read by LueEditButtonToolTipDesc. Setting it later does not change a
        /// tooltip that has already been built.
        /// </summary>
        public string LueEditButtonTooltipTitleText
        { get; set; }

        /// <summary>
        /// The title is read at the moment this setter runs, so LueEditButtonTooltipTitleText must
        /// be assigned first. For example, setting the description before the title leaves button
        /// 1's tooltip with an empty or old title.
        /// </summary>
        public string LueEditButtonToolTipDesc
        {
            set
            {
                var setupArgs = new DevExpress.Utils.SuperToolTipSetupArgs();
                setupArgs.Title.Text = LueEditButtonTooltipTitleText;
                setupArgs.Contents.Text = value;
                var superTip = new DevExpress.Utils.SuperToolTip();
                superTip.Setup(setupArgs);
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[1].SuperTip = superTip;
            }
        }

	    /// <summary>
	    /// These captions are only stored, and nothing in this view reads them.
	    /// </summary>
	    public string GridColumnDescriptionCaption { private get; set; }
	    public string GridColumnDeviceCaption { private get; set; }
	    public string GridColumnObjectTypeCaption { private get; set; }
	    public string GridColumnRsAddressCaption { private get; set; }
	    public string GridColumnCommentCaption { private get; set; }
	}
}
