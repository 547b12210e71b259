/*
 * A WinForms edit view for assigning a function to a function key of an access door. It hosts a
 * single ObjectAssignedFunctionControl inside a layout control and passes nearly every interface
 * member straight through to it. User actions on the control's lookups come in through handlers
 * wired in the constructor and go out as calls on EventsHandler, so the presenter behind that
 * handler decides what happens next. The presenter then fills lists, toggles settings and reads
 * the entered values through the methods and read-only properties here. Localized captions, null
 * texts and tooltips arrive through setters that write onto the control's layout items, lookup
 * columns and lookup buttons.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;
	using Dratara.Application.Commands;
	using Dratara.Domain.Core.Entities;
	using Dratara.Infrastructure.Data.Validation;
	using Dratara.Racs.Application.Views.StandardView;
	using Dratara.Racs.Domain.MainModule;
	using Dratara.Racs.Domain.MainModule.Entities;
	using Dratara.Presentation.WindowsForms.StandardView.Core;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraLayout;


	public class AccessDoorFunctionKeyEditView : EditView, IAccessDoorFunctionKeyEditView
	{
        #region Fields

		private System.ComponentModel.IContainer components;
		private LayoutControl layoutControl2;
		private LayoutControlGroup layoutControlGroup1;
		#endregion

		public AccessDoorFunctionKeyEditView()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
            InitializeComponent();
            // These subscriptions must come after InitializeComponent, because that is where
            // _objectAssignedFunctionControl is created. Before that call the field is null, and
            // subscribing would throw a NullReferenceException.
            _objectAssignedFunctionControl.LueFunction.EditValueChanged += LueFunctionEditValueChanged;
            _objectAssignedFunctionControl.LueAssignedObject.EditValueChanged += LueAssignedObjectEditValueChanged;
            _objectAssignedFunctionControl.LueAssignedObject.ButtonClick += LueAssignedObjectButtonClick;
		}

		protected override void OnViewLoad()
		{
			base.OnViewLoad();

            // The nested control has its own LayoutControl, separate from this view's layouts, so
            // it is passed in explicitly to have its groups brought into line with the view.
            MatchViewToLayoutControlGroupsStates(_objectAssignedFunctionControl.LayoutControl);
		}

        private void LueFunctionEditValueChanged(Object sender, EventArgs e)
        {
            OnFunctionChanged();
        }

        private void LueAssignedObjectEditValueChanged(Object sender, EventArgs e)
        {
            OnFunctionKeyChanged();
        }

        /// <summary>
        /// Maps lookup buttons by position: index 1 opens the add view and index 2 opens the edit
        /// view. Any other index, such as 0, falls through without raising anything.
        /// </summary>
        private void LueAssignedObjectButtonClick(Object sender, ButtonPressedEventArgs e)
		{
            if (e.Button.Index == 1)
            {
                OnShowFunctionKeyAddView();
                return;
            }
           
            if (e.Button.Index == 2)
            {
                OnShowFunctionKeyEditView();
                return;
            }
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is released only on an explicit Dispose, not from a finalizer.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// The heights add up to the form height: lblError is 20, layoutControl2 starts at y 20 and
		/// is 186 tall, and layoutControlBase starts at y 206 and is 28 tall, so 20 + 186 + 28 =
		/// 234. Each SetChildIndex(…, 0) moves a control to the front, so layoutControl2 ends at
		/// index 0. In WinForms docking, that lets its Fill take only the space the other docked
		/// controls leave.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager __resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessDoorFunctionKeyEditView));
			this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this._objectAssignedFunctionControl = new ObjectAssignedFunctionControl();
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
			this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
			this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
			this.btnOK.Location = new System.Drawing.Point(277, 2);
			this.controlIdExtender.SetControlId(this.btnCancel, null);
			this.btnCancel.Location = new System.Drawing.Point(367, 2);
			// 
			// layoutControlBase
			// 
			this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
			this.layoutControlBase.Location = new System.Drawing.Point(0, 206);
			this.layoutControlBase.Size = new System.Drawing.Size(455, 28);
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
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(__resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.lblError.Size = new System.Drawing.Size(455, 20);
			// 
			// layoutControl2
			// 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
			this.layoutControl2.Controls.Add(this._objectAssignedFunctionControl);
			this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl2.Location = new System.Drawing.Point(0, 20);
			this.layoutControl2.Name = "layoutControl2";
			this.layoutControl2.Root = this.layoutControlGroup1;
			this.layoutControl2.Size = new System.Drawing.Size(455, 186);
			this.layoutControl2.TabIndex = 1;
			this.layoutControl2.Text = "layoutControl2";
			// 
            // _objectAssignedFunctionControl
			// 
            this._objectAssignedFunctionControl.AssignedObjectType = AssignedObjectType.FunctionKey;
            this.controlIdExtender.SetControlId(this._objectAssignedFunctionControl, null);
			this._objectAssignedFunctionControl.Location = new System.Drawing.Point(2, 2);
            this._objectAssignedFunctionControl.Name = "_objectAssignedFunctionControl";
            this._objectAssignedFunctionControl.Size = new System.Drawing.Size(434, 203);
            this._objectAssignedFunctionControl.TabIndex = 5;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup1.Size = new System.Drawing.Size(438, 207);
			this.layoutControlGroup1.TextVisible = false;
			// 
            // layoutControlItem1
			// 
            this.layoutControlItem1.Control = this._objectAssignedFunctionControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(438, 207);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
			// 
			// AccessDoorFunctionKeyEditView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
			this.Controls.Add(this.layoutControl2);
			this.Name = "AccessDoorFunctionKeyEditView";
			this.ParentHeight = 234;
			this.ParentWidth = 455;
			this.Size = new System.Drawing.Size(455, 234);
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

		/// <summary>
		/// Command code 1 is swallowed without reaching the base class. Code 1041 drives the OK
		/// button directly. Every other code is left to the base implementation.
		/// </summary>
		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			switch (command.CommandCode)
			{
				case 1:
					break;

				case 1041:
					btnOK.Enabled = IsEnabled(commandState);
					// Any state other than Invisible keeps the button shown, so a disabled command
					// appears as a greyed-out OK button rather than vanishing.
					btnOK.Visible = commandState != CommandState.Invisible;
					break;

				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		/// <summary>
		/// Replaces the base behaviour entirely; only the nested control's inputs are cleared.
		/// </summary>
		public override void ClearControls()
        {
            _objectAssignedFunctionControl.ClearControls();
		}

		public override void ShowValidatingErrors(ValidationResult validationResult)
		{
			// Validation errors can be attached to just these three lookups.
			ShowErrors(validationResult, _objectAssignedFunctionControl.LueFunction, _objectAssignedFunctionControl.LueAssignedObject, _objectAssignedFunctionControl.LueParameter);
            
		}

		#region IFunctionKeyAssignView Members

		/// <summary>
		/// Hides the base property with a typed view of the same stored handler. The getter throws
		/// InvalidCastException if the handler set on the base does not implement
		/// IAccessDoorFunctionKeyEditViewEvents.
		/// </summary>
		public new IAccessDoorFunctionKeyEditViewEvents EventsHandler
		{
			get { return (IAccessDoorFunctionKeyEditViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}

        public void FillControls(AccessDoorFunctionKey pointFunctionKey)
        {
            _objectAssignedFunctionControl.FillControlsAndPrepareViewAfterFilling(pointFunctionKey);
            
        }

        public void FillFunctionKeys(List<FunctionKey> functionKeys)
        {
            // Each FunctionKey is cast to ILogicDeviceObject to form a new list for the control. A
            // null list throws here, because ConvertAll is an instance method.
            _objectAssignedFunctionControl.FillAssignedObjects(functionKeys.ConvertAll(i => (ILogicDeviceObject)i).ToList());
        }
          

		public void FillSchedules(IList<Dratara.Domain.Common.Entities.Schedule> schedules)
		{
		}


		public void FillPoints(IList<AccessPoint> points)
		{
		}

		public void FillFunctions(IList<Function> functions)
		{
			_objectAssignedFunctionControl.FillFunctions(functions);
		}

		public bool RaiseEvents
		{
			get
			{
                return _objectAssignedFunctionControl.RaiseEvents;
			}
		}

        public void SetFunction(Int32? functionID)
        {
            _objectAssignedFunctionControl.SetFunction(functionID);
        }

        public void SetFunctionKeyName(Int32 FunctionKeyId, String FunctionKeyName)
		{
            _objectAssignedFunctionControl.SetAssignedObjectName(FunctionKeyId, FunctionKeyName);
        }

        public void AddFunctionKeyAndSelectIt(FunctionKey FunctionKey)
        {
            _objectAssignedFunctionControl.AddAssignedObjectAndSelectIt(FunctionKey);
        }

        public Int32 FunctionKeyID
        {
            get
            {
                return _objectAssignedFunctionControl.AssignedObjectID;
            }
        }

        public Int32 FunctionCode
        {
            get
            {
                return _objectAssignedFunctionControl.FunctionCode;
            }
        }

        public Boolean AuthenticationRequired
        {
            get
            {
                return _objectAssignedFunctionControl.AuthenticationRequired;
            }
        }

        public Boolean AuthorizationRequired
        {
            get
            {
                return _objectAssignedFunctionControl.AuthorizationRequired;
            }
        }

        public Boolean CheckAutorisationForRequestedAction
        {
            get
            {
                return _objectAssignedFunctionControl.CheckAutorisationForRequestedAction;
            }
        }

        public Boolean CheckAutorisationForTheControlledObject
        {
            get
            {
                return _objectAssignedFunctionControl.CheckAutorisationForTheControlledObject;
            }
        }

        /// <summary>
        /// Computed by calling the control on every read, so two reads can differ if the user
        /// changes the selection in between.
        /// </summary>
        public Byte GetLogicFunction
        {
            get
            {
                return _objectAssignedFunctionControl.LogicFunctionValue();
            }
        }

        public Int32? BelongsToID
        {
            get; 
        }

        public Int32? ActivityScheduleID
        {
            get; 
        }

        public Int32? ParameterValue
        {
            get { return _objectAssignedFunctionControl.ParameterValue; }
        }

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

        #endregion        

		#region FieldsLocalizableElements

        /// <summary>
        /// Each forwarding method uses ?. so that, with no handler attached yet, a raised user
        /// action is simply dropped.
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
            // The chained assignment writes the same text to both the visible caption and the
            // customization-form caption.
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

        public string ComboBoxFunctionKeyColumnUsageLimitCaption
        {
            // The column is found by its field name rather than by position, unlike the name and
            // code captions below.
            set { _objectAssignedFunctionControl.LueAssignedObject.Properties.Columns["ObjectUsageLimitIndicator"].Caption = value; }
        }

        public string ComboBoxParameterNullText
        {
            set { _objectAssignedFunctionControl.LueParameter.Properties.NullText = value; }
        }

        public string LabelLogicFunction
        {
            // Unlike the other labels, only the visible Text is set here, so the
            // customization-form caption keeps its previous value.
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
            set { }
        }

        public string ComboBoxActivityScheduleColumnNameCaption
        {
            set {  }
        }

        public string LabelActivitySchedule
        {
            set {}
        }

        public string LabelBelongsTo
        {
            set { }
        }

        /// <summary>
        /// Only stored; nothing in this class reads it.
        /// </summary>
        public string GroupFunctionKeySettingsText { get; set; }

        public string GroupParameterText { private get; set; }

        public string ComboBoxFunctionKeyColumnNameCaption
        {
            set
            {
                // The Count guard makes the setter a no-op if it runs before the lookup has at
                // least two columns, so a caption set too early is lost rather than applied later.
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
                // In the function lookup, column 0 carries the code caption and column 1 the name
                // caption. Each setter checks for enough columns before writing its caption.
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
                if (_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 0)
				{
                    _objectAssignedFunctionControl.LueFunction.Properties.Columns[0].Caption = value;
				}
			}
		}

        public string GridColumnDescriptionCaption { private get; set; }

        public string GridColumnDeviceCaption { private get; set; }

        public string GridColumnObjectTypeCaption { private get; set; }

        public string GridColumnRsAddressCaption { private get; set; }

        public string GridColumnCommentCaption { private get; set; }

		public string LueClearButtonText
		{
			set
			{
                // A new SuperToolTip carrying only a title is built on each set and attached to
                // button 2 of the assigned-object lookup, replacing any earlier tooltip there.
                var superToolTipSetupArgs = new DevExpress.Utils.SuperToolTipSetupArgs();
                superToolTipSetupArgs.Title.Text = value;
                var toolTipControllerActionClick = new DevExpress.Utils.SuperToolTip();
                toolTipControllerActionClick.Setup(superToolTipSetupArgs);
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[2].SuperTip = toolTipControllerActionClick;
            }
		}

		/// <summary>
		/// Only stored. It is read when LueEditButtonToolTipDesc is set, so it must be assigned
		/// first to show up as the title of the edit-button tooltip.
		/// </summary>
		public string LueEditButtonTooltipTitleText { get; set; }

		public string LueEditButtonToolTipDesc
		{
			set
			{
                var superToolTipSetupArgs = new DevExpress.Utils.SuperToolTipSetupArgs();
                // The title is copied at the moment the description is set. Changing
                // LueEditButtonTooltipTitleText afterwards does not update a tooltip that is
                // already attached.
                superToolTipSetupArgs.Title.Text = LueEditButtonTooltipTitleText;
                superToolTipSetupArgs.Contents.Text = value;
                var toolTipControllerActionClick = new DevExpress.Utils.SuperToolTip();
                toolTipControllerActionClick.Setup(superToolTipSetupArgs);
                // The combined title and description go on button 1, the same button whose click
                // opens the add view.
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[1].SuperTip = toolTipControllerActionClick;
            }
		}

		#endregion FieldsLocalizableElements
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Created and placed in InitializeComponent. Every pass-through member in this class works
        /// against this one instance.
        /// </summary>
        private ObjectAssignedFunctionControl _objectAssignedFunctionControl;

		
	}
}
