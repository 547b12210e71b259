/*
 * A WinForms add view for assigning a function to an access point's function key. Nearly all of
 * its work is delegated to one embedded ObjectAssignedFunctionControl. The constructor hooks that
 * control's lookup editors, so selection changes and add/edit button clicks reach the events
 * handler through the On… methods. The Fill and Set methods push lists and selections down into
 * the control, and the read-only properties read the user's choices back from it. The localizable
 * setters write captions, null texts and tooltips onto the control's layout items and editors.
 * InitializeComponent must run before anything touches the embedded control, because that is where
 * it is created.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	/// <summary>
	/// Builds on AddView for the OK/Cancel bar, error label and validation display, and adds the
	/// function-key and function pickers through the embedded control.
	/// </summary>
	public class AccessPointFunctionKeyAddView : AddView,
		IAccessPointFunctionKeyAddView
	{
		#region Fields

		/// <summary>
		/// Container created in InitializeComponent and released in Dispose when disposing is true.
		/// </summary>
		private IContainer components;
		private LayoutControl layoutControl2;
		private LayoutControlGroup layoutControlGroup1;
		/// <summary>
		/// Protected, so derived views can reach the same editors; it holds every editor that this
		/// view reads from or writes to.
		/// </summary>
		protected ObjectAssignedFunctionControl _objectAssignedFunctionControl;
		private LayoutControlItem layoutControlItem1;

		#endregion

		#region Constructor

		public AccessPointFunctionKeyAddView()
		{
			// Must come first: _objectAssignedFunctionControl is null until InitializeComponent
			// creates it, so subscribing earlier would throw a NullReferenceException.
			InitializeComponent();

			_objectAssignedFunctionControl.LueFunction.EditValueChanged += LueFunctionEditValueChanged;
			// The assigned-object lookup serves as the function-key picker, so a change both
			// notifies the handler and refreshes the edit button.
			_objectAssignedFunctionControl.LueAssignedObject.EditValueChanged += LueFunctionKeyEditValueChanged;
			_objectAssignedFunctionControl.LueAssignedObject.ButtonClick += LueFunctionKeyButtonClick;
		}

		protected override void OnViewLoad()
		{
			base.OnViewLoad();

			// Runs after the base load and hands over the embedded control's own LayoutControl,
			// not layoutControl2, so the base helper works on the groups that hold the editors.
			MatchViewToLayoutControlGroupsStates(_objectAssignedFunctionControl.LayoutControl);
		}

		#endregion Constructor

		#region Private methods

		private void LueFunctionEditValueChanged(object sender, EventArgs e)
		{
			OnFunctionChanged();
		}

		private void LueFunctionKeyEditValueChanged(object sender, EventArgs e)
		{
			// The handler is notified before the edit button is updated, so the handler sees the
			// new key while the button still shows its old state.
			OnFunctionKeyChanged();
			SetFunctionKeyEditButtonEnablement();
		}

		private void SetFunctionKeyEditButtonEnablement()
		{
			// The edit button is enabled only while a key is selected; clearing the picker sets
			// EditValue to null and disables it. The state is recalculated only on
			// EditValueChanged.
			_objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[ButtonIndexConstants.EditButton]
					.Enabled = _objectAssignedFunctionControl.LueAssignedObject.EditValue != null;
		}

		private void LueFunctionKeyButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// The add button is checked first and returns early. Any button index other than the
			// add and edit constants falls through without raising anything.
			if (e.Button.Index == ButtonIndexConstants.AddButton)
			{
				OnShowFunctionKeyAddView();
				return;
			}
			if (e.Button.Index == ButtonIndexConstants.EditButton)
			{
				OnShowFunctionKeyEditView();
			}
		}

		#endregion

		#region Overrides

		public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
		{
			switch (command.CommandCode)
			{
				// Command code 1 is absorbed here: neither this view nor the base changes any
				// control for it.
				case 1:
					break;
				case (short)CommandName.Apply:
					// The Apply command drives the OK button. It stays visible for every state
					// except Hidden, while IsEnabled decides whether it can be clicked.
					btnOK.Enabled = IsEnabled(commandState);
					btnOK.Visible = (commandState != Dratara.Application.Commands.CommandState.Hidden);
					break;
				default:
					// Every other command keeps the base behaviour.
					base.SetCommandState(command, commandState);
					break;
			}
		}

		public override void ClearControls()
		{
			// base.ClearControls is not called, so only the embedded control's editors are reset.
			_objectAssignedFunctionControl.ClearControls();
		}

		public override void ShowValidatingErrors(ValidationResult validationResult)
		{
			// Validation errors are shown against these two editors only: the function-key picker
			// first, then the function picker.
			ShowErrors(validationResult, new Control[] { _objectAssignedFunctionControl.LueAssignedObject, _objectAssignedFunctionControl.LueFunction });
		}

		#endregion

		#region IAccessPointFunctionKeyAddView members

		public new IAccessPointFunctionKeyAddViewEvents EventsHandler
		{
			// The getter casts whatever the base holds, so a handler of another type assigned
			// through the base property makes this cast throw InvalidCastException.
			get { return (IAccessPointFunctionKeyAddViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}

		public void FillFunctionKeys(List<FunctionKey> functionKeys)
		{
			// Each FunctionKey is cast to ILogicDeviceObject and passed on as a new list. A null
			// argument throws before the control is reached.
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

		public bool RaiseEvents
		{
			get { return _objectAssignedFunctionControl.RaiseEvents; }
		}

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
			// The key is added to the picker and selected, which can raise EditValueChanged and so
			// notify the handler and refresh the edit button.
			_objectAssignedFunctionControl.AddAssignedObjectAndSelectIt(functionKey);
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
			// Returns the control's current logic-function selection as a byte.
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
		
		public void FillLogicFunctions(IList<ListItem> listLogicFunction)
		{
			_objectAssignedFunctionControl.FillLogicFunctions(listLogicFunction);
		}

		#endregion

		#region Events handler

		public void OnTestCommand()
		{
			// All five forwarders use the null-conditional call, so events raised before a handler
			// is attached are dropped without error.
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

		#region IAccessPointFunctionKeyAssignViewLocalizableElements members

		public string LabelFunctionKeyNumber
		{
			// The chained assignment gives the layout item's visible text and its
			// customization-form text the same value.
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

		public string GroupParameterText { private get; set; }
		
		public string ComboBoxFunctionKeyColumnNameCaption
		{
			set
			{
				// The caption is set only when the lookup already has more columns than the
				// second-column index. Otherwise the value is ignored, so this must be set after
				// the columns exist.
				if (_objectAssignedFunctionControl.LueAssignedObject.Properties.Columns.Count > ColumnIndexConstants.SecondColumn)
				{
					_objectAssignedFunctionControl.LueAssignedObject.Properties.Columns[ColumnIndexConstants.SecondColumn].Caption = value;
				}
			}
		}

		public string ComboBoxFunctionColumnNameCaption
		{
			set
			{
				if (_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > ColumnIndexConstants.SecondColumn)
				{
					_objectAssignedFunctionControl.LueFunction.Properties.Columns[ColumnIndexConstants.SecondColumn].Caption = value;
				}
			}
		}

		public string ComboBoxFunctionColumnCodeCaption
		{
			set
			{
				// The same guard applies to the first column: nothing happens while the lookup has
				// no columns.
				if (_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > ColumnIndexConstants.FirscolumnIndex)
				{
					_objectAssignedFunctionControl.LueFunction.Properties.Columns[ColumnIndexConstants.FirscolumnIndex].Caption = value;
				}
			}
		}

		public string ComboBoxFunctionKeyColumnUsageLimitCaption
		{
			// Unlike the other caption setters, this one finds its column by field name and has no
			// existence check.
			set { _objectAssignedFunctionControl.LueAssignedObject.Properties.Columns["ObjectUsageLimitIndicator"].Caption = value; }
		}

		public string ComboBoxParameterNullText
		{
			set { _objectAssignedFunctionControl.LueParameter.Properties.NullText = value; }
		}

		public string LabelLogicFunction
		{
			// Only Text is set here, so the customization form keeps its previous text for this
			// item.
			set { _objectAssignedFunctionControl.ItemLogicFunctions.Text = value; }
		}
		
		public string ComboBoxActivityScheduleNullText { set { } }
		public string ComboBoxBelongsToNullText { set { } }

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

		#endregion

		#region IFunctionKeyAssignViewLocalizableElements members

		public string GroupFunctionKeySettingsText { get; set; }
		public string GridColumnDescriptionCaption { private get; set; }
		public string GridColumnDeviceCaption { private get; set; }
		public string GridColumnObjectTypeCaption { private get; set; }
		public string GridColumnRsAddressCaption { private get; set; }

		#endregion

		#region IAssignableObjectEditViewLocalizableElements members
		public string GridColumnCommentCaption { private get; set; }

		#endregion

		#region IAddViewLocalizableElements members

		public string LueClearButtonText
		{
			set
			{
				// The tooltip for button 2 of the key picker gets only a title, with no content
				// text.
				var setup = new SuperToolTipSetupArgs();
				setup.Title.Text = value;

				var toolTip = new SuperToolTip();
				toolTip.Setup(setup);

				_objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[2].SuperTip = toolTip;
			}
		}

		/// <summary>
		/// Stored only and never applied by itself. It is read when LueEditButtonToolTipDesc is
		/// set.
		/// </summary>
		public string LueEditButtonTooltipTitleText { set; get; }
		

		public string LueEditButtonToolTipDesc
		{
			set
			{
				var setup = new SuperToolTipSetupArgs();
				// The order of calls matters: the title is copied when the description is set. If
				// the title is set to "Edit" and then the description to "Opens the key", the
				// tooltip shows both. If the title is set afterwards, the change never reaches the
				// tooltip.
				setup.Title.Text = LueEditButtonTooltipTitleText;
				setup.Contents.Text = value;

				var toolTip = new SuperToolTip();
				toolTip.Setup(setup);

				// The assembled tooltip goes on button 1 of the key picker.
				_objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[1].SuperTip = toolTip;
			}
		}

		#endregion

		#region Initialize components

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The designer container is disposed only on an explicit dispose, and only if it was
			// created. base.Dispose runs in every case.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessPointFunctionKeyAddView));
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
			this.layoutControlBase.Location = new System.Drawing.Point(0, 206);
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
			this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
			this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.lblError.Size = new System.Drawing.Size(460, 20);
			// 
			// layoutControl2
			// 
			this.controlIdExtender.SetControlId(this.layoutControl2, null);
			this.layoutControl2.Controls.Add(this._objectAssignedFunctionControl);
			this.layoutControl2.Dock = DockStyle.Fill;
			this.layoutControl2.Location = new System.Drawing.Point(0, 20);
			this.layoutControl2.Name = "layoutControl2";
			this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(392, 111, 250, 350);
			this.layoutControl2.Root = this.layoutControlGroup1;
			this.layoutControl2.Size = new System.Drawing.Size(460, 186);
			this.layoutControl2.TabIndex = 1;
			this.layoutControl2.Text = "layoutControl2";
			// 
			// _objectAssignedFunctionControl
			// 
			this._objectAssignedFunctionControl.AssignedObjectType = AssignedObjectType.Input;
			this.controlIdExtender.SetControlId(this._objectAssignedFunctionControl, null);
			this._objectAssignedFunctionControl.Location = new System.Drawing.Point(2, 2);
			this._objectAssignedFunctionControl.Name = "_objectAssignedFunctionControl";
			this._objectAssignedFunctionControl.Size = new System.Drawing.Size(439, 203);
			this._objectAssignedFunctionControl.TabIndex = 16;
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
			this.layoutControlGroup1.Size = new System.Drawing.Size(443, 207);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this._objectAssignedFunctionControl;
			this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(443, 207);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// AccessPointFunctionKeyAddView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.controlIdExtender.SetControlId(this, null);
			this.Controls.Add(this.layoutControl2);
			this.Name = "AccessPointFunctionKeyAddView";
			this.ParentHeight = 234;
			this.ParentWidth = 460;
			this.Size = new System.Drawing.Size(460, 234);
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

		#endregion
	}
}
