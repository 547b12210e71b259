/*
 * Provides the Windows Forms screen for adding a control command assignment by wrapping one
 * embedded ObjectAssignedFunctionControl set up for control commands. The view forwards each fill,
 * set, enable and read call to that control. It relays the control's lookup-edit changes and
 * button clicks to the EventsHandler presenter through the On* methods. The constructor subscribes
 * to those events only after InitializeComponent has created the embedded control. Write-only
 * label properties push localized texts into the control's layout items and lookup columns.
 * SetCommandState adds custom handling for two command codes on top of the base behaviour.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enums;
using Dratara.Racs.Presentation.WindowsForms.Common;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	/// <summary>
	/// View for adding a new Access Door Control Command
	/// </summary>
	public class AccessDoorControlCommandAddView : 
			AddView, 
			Dratara.Racs.Application.Views.StandardView.IAccessDoorControlCommandAddView
	{

		public AccessDoorControlCommandAddView()
		{
			// Must run before the subscriptions below, because _objectAssignedFunctionControl is
			// created inside it; subscribing earlier would dereference a null field.
			InitializeComponent();

			// Any change of the selected function goes straight to the presenter through
			// OnFunctionChanged, with no local handling.
			_objectAssignedFunctionControl.LueFunction.EditValueChanged += LueFunctionEditValueChanged;

			_objectAssignedFunctionControl.LueAssignedObject.EditValueChanged += LueAssignedObjectEditValueChanged;
			// One handler serves every editor button; it tells the add and edit buttons apart by
			// their index in the Buttons collection.
			_objectAssignedFunctionControl.LueAssignedObject.ButtonClick += LueAssignedObjectButtonClick;
		}

		#region Private methods

		protected override void OnViewLoad()
		{
			// The base load runs first so the layout groups exist and have their final state
			// before their visibility is copied.
			base.OnViewLoad();

			// Make the layouts have the same visibility - Otherwise the border will be missing when the group is collapsed.
			MatchViewToLayoutControlGroupsStates(_objectAssignedFunctionControl.LayoutControl);
		}

		/// <summary>
		/// Handle function selection change
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void LueFunctionEditValueChanged(object sender, EventArgs e)
		{
			OnFunctionChanged();
		}

		/// <summary>
		/// Handle Access Door Control Command selection change
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void LueAssignedObjectEditValueChanged(object sender, EventArgs e)
		{
			// The presenter is notified before the edit button is re-enabled, so the button state
			// always reflects the final EditValue, even if the handler changed it.
			OnControlCommandChanged();

			SetControlCommandEditButtonEnablement();
		}

		private void SetControlCommandEditButtonEnablement()
		{
			// Button index 2 is the same edit button that LueAssignedObjectButtonClick handles. It
			// is enabled only while a command is selected, so clearing the selection back to null
			// greys it out. The editor needs at least three buttons or this indexer throws.
			_objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[2].Enabled = _objectAssignedFunctionControl.LueAssignedObject.EditValue != null;
		}

		/// <summary>
		/// Handle control command buttons' click event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void LueAssignedObjectButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// Index 1 opens the add view and index 2 opens the edit view. Clicks on any other
			// index, such as 0, are ignored here.
			if (e.Button.Index == 1)// Add new
			{
				OnShowControlCommandAddView();
			}
			else if (e.Button.Index == 2)// Edit selected
			{
				OnShowControlCommandEditView();
			}
		}

		/// <summary>
		/// Changes control state (Visible or Enabled) based on user actions
		/// </summary>
		/// <param name="command">User action</param>
		/// <param name="commandState">The state a control will be set on</param>
		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			// Codes are compared as raw integers. Code 1 is swallowed with no base call, so its
			// control keeps its current state. Code 1146 drives the OK button. Every other code
			// falls back to the base behaviour.
			switch (command.CommandCode)
			{
				case 1:
					break;

				case 1146:
					// OK is enabled according to IsEnabled, and it is shown for every state except
					// Hidden. A disabled but not hidden state therefore leaves the button visible
					// and greyed out.
					btnOK.Enabled = IsEnabled(commandState);
					btnOK.Visible = commandState != CommandState.Hidden;
					break;

				default:
					// Call the base method (Set the default behaviour)
					base.SetCommandState(command, commandState);
					break;
			}
		}

		#endregion Private methods

		public override void ClearControls()
		{
			// Clearing is delegated entirely to the embedded control, and the base ClearControls
			// is not called.
			_objectAssignedFunctionControl.ClearControls();
		}

		public override void ShowValidatingErrors(ValidationResult validationResult)
		{
			// Validation errors are shown against the three lookup editors passed here. Errors
			// that belong to other controls have no editor to attach to in this call.
			ShowErrors(validationResult,
				_objectAssignedFunctionControl.LueAssignedObject,
				_objectAssignedFunctionControl.LueFunction,
				_objectAssignedFunctionControl.LueParameter);
		}

		#region IAccessDoorControlCommandAddView Members
		/// <summary>
		/// Event handler for current view interface
		/// </summary>
		public new IAccessDoorControlCommandAddViewEvents EventsHandler
		{
			// The getter casts the base handler, so it throws InvalidCastException if something
			// assigned a handler that does not implement IAccessDoorControlCommandAddViewEvents
			// through the base property.
			get { return (IAccessDoorControlCommandAddViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}

		public void FillControlCommands(List<ControlCommand> ControlCommands)
		{
			// Each ControlCommand is upcast to ILogicDeviceObject so the embedded control, which
			// works on generic assigned objects, can hold it. A null list throws.
			_objectAssignedFunctionControl.FillAssignedObjects(
				ControlCommands.ConvertAll(i => (ILogicDeviceObject)i).ToList());
		}

		public void FillFunctions(IList<Function> functions)
		{
			_objectAssignedFunctionControl.FillFunctions(functions);
		}

		public bool RaiseEvents
		{
			get
			{
				// Read live from the embedded control on each access. Nothing is cached in this
				// view.
				return _objectAssignedFunctionControl.RaiseEvents;
			}
		}

		public void SetFunction(int? functionID)
		{
			_objectAssignedFunctionControl.SetFunction(functionID);
		}
		public void SetControlCommandName(int ControlCommandId, string ControlCommandName)
		{
			_objectAssignedFunctionControl.SetAssignedObjectName(ControlCommandId, ControlCommandName);
		}

		public void AddControlCommandAndSelectIt(ControlCommand ControlCommand)
		{
			_objectAssignedFunctionControl.AddAssignedObjectAndSelectIt(ControlCommand);
		}

		/// <summary>
		/// Get selected control command id
		/// </summary>
		/// <returns>Control command id</returns>
		public int ControlCommandID
		{
			get
			{
				// Returns whatever the embedded control reports for the current selection at the
				// moment of the call. The presenter should read it after the selection change
				// events have fired.
				return _objectAssignedFunctionControl.AssignedObjectID;
			}
		}

		/// <summary>
		/// Get selected logic function code
		/// </summary>
		/// <returns>Selected logic function code</returns>
		public int FunctionCode
		{
			get
			{
				return _objectAssignedFunctionControl.FunctionCode;
			}
        }

        /// <summary>
        /// Get selected is autentication required
        /// </summary>
        /// <returns>Selected is autentication required</returns>
        public bool AuthenticationRequired
        {
            get
            {
                return _objectAssignedFunctionControl.AuthenticationRequired;
            }
        }
        /// <summary>
        /// Get selected is autentorisation required
        /// </summary>
        /// <returns>Selected is autentorisation required</returns>
        public bool AuthorizationRequired
        {
            get
            {
                return _objectAssignedFunctionControl.AuthorizationRequired;
            }
        }
        /// <summary>
        /// Get selected is autentorisation for request action required
        /// </summary>
        /// <returns>Selected is autentorisation for request action required</returns>
        public bool CheckAutorisationForRequestedAction
        {
            get
            {
                return _objectAssignedFunctionControl.CheckAutorisationForRequestedAction;
            }
        }
        /// <summary>
        /// Get selected is autentorisation for the controlled object required
        /// </summary>
        /// <returns>Selected is autentorisation for the controlled object required</returns>
        public bool CheckAutorisationForTheControlledObject
        {
            get
            {
                return _objectAssignedFunctionControl.CheckAutorisationForTheControlledObject;
            }
        }

		public byte GetLogicFunction
		{
			get
			{
				// Unlike the other getters, this one calls a method on the control, and it runs on
				// every read of the property.
				return _objectAssignedFunctionControl.LogicFunctionValue();
			}
		}

		/// <summary>
		/// Get selected parameter value
		/// </summary>
		/// <returns>Parameter value</returns>
		public int? ParameterValue
		{
			get
			{
				return _objectAssignedFunctionControl.ParameterValue;
			}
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
			// This single call both disables and checks the authentication box.
			// EnableAuthenticationCheckBox only re-enables it and is not shown to change its
			// checked state.
			_objectAssignedFunctionControl.DisableAndCheckAuthenticationCheckBox();
        }
        public void FillParameterValues(IEnumerable<ParameterValue> values)
        {
            _objectAssignedFunctionControl.FillParameterValues(values);
        }

        public void ClearAndDisableParameterSettings()
        {
            // Clearing and disabling happen together in the embedded control.
            // EnableParameterSettings re-enables the settings but does not refill them, so the
            // presenter is expected to call FillParameterValues as well.
            _objectAssignedFunctionControl.ClearAndDisableParameterSettings();
        }

        public void EnableParameterSettings()
        {
            _objectAssignedFunctionControl.EnableParameterSettings();
        }
        /// <summary>
        /// Set parameter label text
        /// </summary>
        /// <param name="labelText">Label text</param>
        public void SetParameterLabel(string labelText)
        {
            _objectAssignedFunctionControl.SetParameterLabel(labelText);
        }
        /// <summary>
        /// Fill logic functions combo
        /// </summary>
        /// <param name="listLogicFunctions">List of Logic Functions</param>
        public void FillLogicFunctions(IList<ListItem> listLogicFunctions)
        {
            _objectAssignedFunctionControl.FillLogicFunctions(listLogicFunctions);
        }

        #endregion IAccessDoorControlCommandAddView Members

        #region IAccessDoorControlCommandAddViewEvents View Events
        /// <summary>
        /// Handle Test button click
        /// </summary>
        public void OnTestCommand()
        {
            // If no EventsHandler is attached, the null-conditional call drops the event silently
            // instead of throwing.
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// Handle Access Door Control Command selection change
        /// </summary>
        public void OnControlCommandChanged()
        {
            // Raised from LueAssignedObjectEditValueChanged just before the edit button state is
            // recomputed.
            EventsHandler?.OnControlCommandChanged();
        }

        public void OnFunctionChanged()
        {
            EventsHandler?.OnFunctionChanged();
        }

        /// <summary>
        /// Handle control command add button click event
        /// </summary>
        public void OnShowControlCommandAddView()
        {
            // Raised by editor button index 1. The presenter is expected to open the add view and
            // can then call AddControlCommandAndSelectIt with the result.
            EventsHandler?.OnShowControlCommandAddView();
        }
        /// <summary>
        /// Handle control command edit button click event
        /// </summary>
        public void OnShowControlCommandEditView()
        {
            EventsHandler?.OnShowControlCommandEditView();
        }

        #endregion

        /// <summary>
        /// Control command label text 
        /// </summary>
        public string LabelControlCommandNumber
        {
            set
            {
                // The chained assignment stores the same value in CustomizationFormText and then
                // in Text, so the layout customization form shows the same caption as the form
                // itself.
                _objectAssignedFunctionControl.ItemAssignedObject.Text = 
                    _objectAssignedFunctionControl.ItemAssignedObject.CustomizationFormText = value;
            }
        }

		/// <summary>
		/// Function label text
		/// </summary>
		public string LabelControlCommandFunction
		{
			set
			{
				_objectAssignedFunctionControl.ItemFunction.Text = 
					_objectAssignedFunctionControl.ItemFunction.CustomizationFormText = value;
			}
		}
        /// <summary>
        /// Empty control command text in control command combo
        /// </summary>
        public string EmptyControlCommandText
		{			
            set
            {
				// NullText is what the lookup displays while EditValue is null, which is also the
				// state in which the edit button is disabled.
				_objectAssignedFunctionControl.LueAssignedObject.Properties.NullText = value;
			}
        }
        /// <summary>
        /// Empty function text in function combo
        /// </summary>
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
		/// <summary>
		/// Label text for authentication required checkbox
		/// </summary>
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
				// This property and LabelCheckAuthorizationForAccessDoor write the same layout
				// item, so whichever setter runs last decides the visible label.
				_objectAssignedFunctionControl.ItemAuthorizationRequired.Text =
					_objectAssignedFunctionControl.ItemAuthorizationRequired.CustomizationFormText = value;
			}
        }

		public string LabelCheckAuthorizationForAccessDoor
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
					_objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.CustomizationFormText = value;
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
		/// <summary>
		/// General settings group text
		/// </summary>
		public string GroupGeneralSettingsText
        {
			set
			{
				_objectAssignedFunctionControl.GroupGeneralSettings.Text =
					_objectAssignedFunctionControl.GroupGeneralSettings.CustomizationFormText = value;
			}
        }
		/// <summary>
		/// Additional settings group text
		/// </summary>
        public string GroupAdditionalSettingsText
		{
			set
			{
				_objectAssignedFunctionControl.GroupAdditionalSettings.Text =
					_objectAssignedFunctionControl.GroupAdditionalSettings.CustomizationFormText = value;
			}
        }
		/// <summary>
		/// Parameter group text
		/// </summary>
		public string GroupParameterText
        {
			private get; 
			set;
        }

		/// <summary>
		/// Control command combo column name caption
		/// </summary>
        public string ComboBoxControlCommandColumnNameCaption
		{
			set
			{
				// The guard makes the setter a no-op when the lookup has fewer than two columns.
				// Assigning it before the columns exist therefore changes nothing.
				if (_objectAssignedFunctionControl.LueAssignedObject.Properties.Columns.Count > 1)
				{
					_objectAssignedFunctionControl.LueAssignedObject.Properties.Columns[1].Caption = value;
				}
			}
        }
		/// <summary>
		/// Function combo column name caption
		/// </summary>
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
		///  Control command combo column usage limit caption
		/// </summary>
		public string ComboBoxControlCommandColumnUsageLimitCaption
		{
			set
			{
				// The column is looked up by field name with no guard. The lookup must already
				// define an ObjectUsageLimitIndicator column when this setter runs.
				_objectAssignedFunctionControl.LueAssignedObject.Properties.Columns["ObjectUsageLimitIndicator"].Caption = value;
			}
		}
		/// <summary>
		///  Function combo column code caption
		/// </summary>
		public string ComboBoxFunctionColumnCodeCaption
		{
			set
			{
				// Column 0 is the code column, while ComboBoxFunctionColumnNameCaption writes
				// column 1. Each setter checks only the count that its own index needs.
				if (_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 0)
				{
					_objectAssignedFunctionControl.LueFunction.Properties.Columns[0].Caption = value;
				}
			}
		}
		/// <summary>
		///  Parameter combo null text
		/// </summary>
		public string ComboBoxParameterNullText
		{
			set
			{
				_objectAssignedFunctionControl.LueParameter.Properties.NullText = value;
			}
		}
		/// <summary>
		/// Logic function label text
		/// </summary>
		public string LabelLogicFunction
		{
			set
			{
				// Only Text is set here. Unlike the other label setters, the customization form
				// text keeps its previous value.
				_objectAssignedFunctionControl.ItemLogicFunctions.Text = value;
			}
		}

		/// <summary>
		/// Distinctly clean up any resources
		/// </summary>
		/// <param name="disposing">Indicating whether or not to call Dispose for all contained components</param>
		protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not during
            // finalization, and the base class then releases the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

			base.Dispose(disposing);

		}
		#region Component Designer generated code
		
		/// <summary>
		/// Creates layoutControl2 to fill the area between the error label and the button bar, and
		/// hosts the embedded control in it. Setting AssignedObjectType to ControlCommand makes the
		/// shared control behave for control commands. The BeginInit/EndInit and
		/// Suspend/ResumeLayout pairs postpone layout until every property is set.
		/// </summary>
		private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessDoorControlCommandAddView));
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
			this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
			this.btnOK.Appearance.Options.UseBackColor = true;
			this.controlIdExtender.SetControlId(this.btnOK, null);
			this.btnOK.Location = new System.Drawing.Point(277, 2);
			// 
			// btnCancel
			// 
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
			this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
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
			this._objectAssignedFunctionControl.AssignedObjectType = Dratara.Racs.Presentation.WindowsForms.Views.AssignedObjectType.ControlCommand;
			this.controlIdExtender.SetControlId(this._objectAssignedFunctionControl, null);
			this._objectAssignedFunctionControl.Location = new System.Drawing.Point(2, 2);
			this._objectAssignedFunctionControl.Name = "_objectAssignedFunctionControl";
			this._objectAssignedFunctionControl.Size = new System.Drawing.Size(434, 203);
			this._objectAssignedFunctionControl.TabIndex = 17;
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
			// AccessDoorControlCommandAddView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.controlIdExtender.SetControlId(this, null);
			this.Controls.Add(this.layoutControl2);
			this.Name = "AccessDoorControlCommandAddView";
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
        /// Designer container whose components are disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		/// <summary>
		/// The single embedded control that every member of this view delegates to, so its lifetime
		/// starts in InitializeComponent.
		/// </summary>
		private ObjectAssignedFunctionControl _objectAssignedFunctionControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        #endregion
	}
}
