/*
 * A power supply function key edit view that wraps one embedded ObjectAssignedFunctionControl.
 * Write-only string properties push captions, null texts and tooltips into that control's layout
 * items and lookup editors. The Fill and Set methods pass data straight through to it, and
 * read-only properties read the user's current choices back from it. The constructor hooks the
 * function lookup and the assigned-object lookup, and their edits and button clicks are forwarded
 * as On... calls to EventsHandler. SetCommandState drives the OK button for one command code.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public class PowerSupplyFunctionKeyEditView : EditView, IPowerSupplyFunctionKeyEditView, IPowerSupplyFunctionKeyEditViewEvents
	{
		private IContainer components;

		private LayoutControl layoutControl2;

		private LayoutControlGroup layoutControlGroup1;

		/// <summary>
		/// The one control that owns every editor this view reads or writes. It is created in
		/// InitializeComponent, so every setter and event subscription here depends on
		/// InitializeComponent having run first.
		/// </summary>
		private ObjectAssignedFunctionControl _objectAssignedFunctionControl;

		private LayoutControlItem layoutControlItem1;

		/// <summary>
		/// Hides the base property with a typed view of the same stored handler. A null handler
		/// reads back as null, and a handler of another type makes the cast throw.
		/// </summary>
		public new IPowerSupplyFunctionKeyEditViewEvents EventsHandler {
			get {
				return (IPowerSupplyFunctionKeyEditViewEvents)base.EventsHandler;
			}
			set {
				base.EventsHandler = value;
			}
		}

		public string LabelFunctionKeyNumber {
			set {
				// The inner assignment stores value in CustomizationFormText and yields it, so
				// Text and CustomizationFormText get the same string; the similar setters below
				// work the same way.
				_objectAssignedFunctionControl.ItemAssignedObject.Text = (_objectAssignedFunctionControl.ItemAssignedObject.CustomizationFormText = value);
			}
		}

		public string LabelFunctionKeyFunction {
			set {
				_objectAssignedFunctionControl.ItemFunction.Text = (_objectAssignedFunctionControl.ItemFunction.CustomizationFormText = value);
			}
		}

		public string EmptyFunctionKeyText {
			set {
				_objectAssignedFunctionControl.LueAssignedObject.Properties.NullText = value;
			}
		}

		public string EmptyFunctionText {
			set {
				_objectAssignedFunctionControl.LueFunction.Properties.NullText = value;
			}
		}

		public string LabelCheckRaiseEvents {
			set {
				_objectAssignedFunctionControl.ItemRaiseEvents.Text = (_objectAssignedFunctionControl.ItemRaiseEvents.CustomizationFormText = value);
			}
		}

		public string LabelAuthenticationRequired {
			set {
				_objectAssignedFunctionControl.ItemAuthenticationRequired.Text = (_objectAssignedFunctionControl.ItemAuthenticationRequired.CustomizationFormText = value);
			}
		}

		public string LabelCheckAuthorizationForAccessPoint {
			set {
				_objectAssignedFunctionControl.ItemAuthorizationRequired.Text = (_objectAssignedFunctionControl.ItemAuthorizationRequired.CustomizationFormText = value);
			}
		}

		public string LabelCheckAuthorizationForFunctionParameter {
			set {
				_objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.Text = (_objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.CustomizationFormText = value);
			}
		}

		public string LabelCheckAuthorizationForObject {
			set {
				_objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.Text = (_objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.CustomizationFormText = value);
			}
		}

		public string GroupGeneralSettingsText {
			set {
				_objectAssignedFunctionControl.GroupGeneralSettings.Text = (_objectAssignedFunctionControl.GroupGeneralSettings.CustomizationFormText = value);
			}
		}

		public string GroupAdditionalSettingsText {
			set {
				_objectAssignedFunctionControl.GroupAdditionalSettings.Text = (_objectAssignedFunctionControl.GroupAdditionalSettings.CustomizationFormText = value);
			}
		}

		public string ComboBoxFunctionKeyColumnUsageLimitCaption {
			set {
				// Finds the column by its field name rather than by position, unlike the
				// index-based caption setters further down.
				_objectAssignedFunctionControl.LueAssignedObject.Properties.Columns["ObjectUsageLimitIndicator"].Caption = value;
			}
		}

		public string ComboBoxParameterNullText {
			set {
				_objectAssignedFunctionControl.LueParameter.Properties.NullText = value;
			}
		}

		public string LabelLogicFunction {
			set {
				_objectAssignedFunctionControl.ItemLogicFunctions.Text = value;
			}
		}

		/// <summary>
		/// Unlike the setters above, these auto-properties only store the text and change no
		/// control when assigned.
		/// </summary>
		public string ComboBoxActivityScheduleNullText {
			get;
			set;
		}

		public string ComboBoxBelongsToNullText {
			get;
			set;
		}

		public string ComboBoxBelongsToColumnNameCaption {
			get;
			set;
		}

		public string ComboBoxActivityScheduleColumnNameCaption {
			get;
			set;
		}

		public string LabelActivitySchedule {
			get;
			set;
		}

		public string LabelBelongsTo {
			get;
			set;
		}

		public string GroupFunctionKeySettingsText {
			get;
			set;
		}

		public string GroupParameterText {
			// Only the setter is public, so callers can supply this text but cannot read it back.
			private get;
			set;
		}

		public string ComboBoxFunctionKeyColumnNameCaption {
			set {
				// Column index 1 exists only when the lookup has at least two columns. With Count
				// == 1 the caption is dropped without error.
				if (_objectAssignedFunctionControl.LueAssignedObject.Properties.Columns.Count > 1)
				{
					_objectAssignedFunctionControl.LueAssignedObject.Properties.Columns[1].Caption = value;
				}
			}
		}

		public string ComboBoxFunctionColumnNameCaption {
			set {
				if (_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 1)
				{
					_objectAssignedFunctionControl.LueFunction.Properties.Columns[1].Caption = value;
				}
			}
		}

		public string ComboBoxFunctionColumnCodeCaption {
			set {
				// Index 0 needs at least one column; on an empty column collection the value is
				// ignored.
				if (_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 0)
				{
					_objectAssignedFunctionControl.LueFunction.Properties.Columns[0].Caption = value;
				}
			}
		}

		public string GridColumnDescriptionCaption {
			private get;
			set;
		}

		public string GridColumnDeviceCaption {
			private get;
			set;
		}

		public string GridColumnObjectTypeCaption {
			private get;
			set;
		}

		public string GridColumnRsAddressCaption {
			private get;
			set;
		}

		public string GridColumnCommentCaption {
			private get;
			set;
		}

		public string LueClearButtonText {
			set {
				// Builds a tooltip that has only a title and attaches it to button index 2 of the
				// assigned-object lookup, so that lookup is expected to have at least three
				// buttons.
				var args = new SuperToolTipSetupArgs();
				args.Title.Text = value;
				SuperToolTip val = new SuperToolTip();
				val.Setup(args);
				_objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[2].SuperTip = val;
			}
		}

		public string LueEditButtonTooltipTitleText {
			get;
			set;
		}

		public string LueEditButtonToolTipDesc {
			set {
				var args = new SuperToolTipSetupArgs();
				// The title is read when the description is assigned.
				// LueEditButtonTooltipTitleText must therefore be set first; a title assigned
				// afterwards does not reach the tooltip built here.
				args.Title.Text = LueEditButtonTooltipTitleText;
				args.Contents.Text = value;
				SuperToolTip val = new SuperToolTip();
				val.Setup(args);
				_objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[1].SuperTip = val;
			}
		}

		public PowerSupplyFunctionKeyEditView()
		{
			// Runs before the subscriptions below because it creates
			// _objectAssignedFunctionControl and its editors.
			InitializeComponent();
			_objectAssignedFunctionControl.LueFunction.EditValueChanged += LueFunctionEditValueChanged;
			_objectAssignedFunctionControl.LueAssignedObject.EditValueChanged += LueAssignedObjectEditValueChanged;
			_objectAssignedFunctionControl.LueAssignedObject.ButtonClick += LueAssignedObjectButtonClick;
		}

		protected override void OnViewLoad()
		{
			base.OnViewLoad();
			// Runs after the base load so the embedded control's own LayoutControl groups are
			// matched once the view itself is loaded.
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
			// Maps lookup buttons by index: 1 opens the add view and 2 opens the edit view. A
			// click on any other button index raises nothing.
			if (e.Button.Index == 1)
			{
				OnShowFunctionKeyAddView();
			}
			else if (e.Button.Index == 2)
			{
				OnShowFunctionKeyEditView();
			}
		}

		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			// Code 1 is swallowed, neither handled nor passed to the base. For code 1041 the state
			// sets btnOK directly: for example, CommandState.Hidden makes btnOK invisible and also
			// sets Enabled from IsEnabled. Every other code goes to the base implementation.
			switch (command.CommandCode)
			{
			case 1:
				break;
			case 1041:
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
			// Delegates only to the embedded control; the base ClearControls is not called here.
			_objectAssignedFunctionControl.ClearControls();
		}

		public override void ShowValidatingErrors(ValidationResult validationResult)
		{
			// Reports validation errors against the function, assigned-object and parameter
			// lookups only.
			ShowErrors(validationResult, _objectAssignedFunctionControl.LueFunction, _objectAssignedFunctionControl.LueAssignedObject, _objectAssignedFunctionControl.LueParameter);
		}

		public void FillControls(PowerSupplyFunctionKey pointFunctionKey)
		{
			_objectAssignedFunctionControl.FillControlsAndPrepareViewAfterFilling(pointFunctionKey);
		}

		public void FillFunctionKeys(List<FunctionKey> functionKeys)
		{
			// The identity lambda upcasts each FunctionKey to ILogicDeviceObject, and the list is
			// built fresh on each call. An empty input gives an empty list.
			_objectAssignedFunctionControl.FillAssignedObjects(functionKeys.ConvertAll<ILogicDeviceObject>((FunctionKey i) => i).ToList());
		}

		public void FillFunctions(IList<Function> functions)
		{
			_objectAssignedFunctionControl.FillFunctions(functions);
		}

		/// <summary>
		/// These read-backs query the embedded control each time they are accessed, so they reflect
		/// the editors' state at that moment, not at fill time.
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

		public int? ParameterValue => _objectAssignedFunctionControl.ParameterValue;

		/// <summary>
		/// Despite its property form, each read calls LogicFunctionValue on the control.
		/// </summary>
		public byte GetLogicFunction => _objectAssignedFunctionControl.LogicFunctionValue();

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

		public void OnTestCommand()
		{
			// Each On... method checks for a handler first, so events raised before a handler is
			// attached are dropped instead of throwing.
			if (EventsHandler != null)
			{
				EventsHandler.OnTestCommand();
			}
		}

		public void OnFunctionKeyChanged()
		{
			if (EventsHandler != null)
			{
				EventsHandler.OnFunctionKeyChanged();
			}
		}

		public void OnFunctionChanged()
		{
			if (EventsHandler != null)
			{
				EventsHandler.OnFunctionChanged();
			}
		}

		public void OnShowFunctionKeyAddView()
		{
			if (EventsHandler != null)
			{
				EventsHandler.OnShowFunctionKeyAddView();
			}
		}

		public void OnShowFunctionKeyEditView()
		{
			if (EventsHandler != null)
			{
				EventsHandler.OnShowFunctionKeyEditView();
			}
		}

		/// <summary>
		/// Disposes the designer components container only on explicit disposal, then lets the base
		/// release the remaining resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: layoutControl2 fills the view and hosts the embedded control as its
		/// single borderless item, with AssignedObjectType set to ControlCommand. Each BeginInit
		/// and SuspendLayout near the top is paired with an EndInit and ResumeLayout at the end,
		/// and the SetChildIndex calls fix the docking order of the base layout, the error label
		/// and layoutControl2.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PowerSupplyFunctionKeyEditView));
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
            this.layoutControlBase.Location = new System.Drawing.Point(0, 222);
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
            this.layoutControl2.Controls.Add(this._objectAssignedFunctionControl);
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(460, 202);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // _objectAssignedFunctionControl
            // 
            this._objectAssignedFunctionControl.AssignedObjectType = Dratara.Racs.Presentation.WindowsForms.Views.AssignedObjectType.ControlCommand;
            this.controlIdExtender.SetControlId(this._objectAssignedFunctionControl, null);
            this._objectAssignedFunctionControl.Location = new System.Drawing.Point(2, 2);
            this._objectAssignedFunctionControl.Name = "_objectAssignedFunctionControl";
            this._objectAssignedFunctionControl.Size = new System.Drawing.Size(456, 198);
            this._objectAssignedFunctionControl.TabIndex = 17;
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(460, 202);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this._objectAssignedFunctionControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(460, 202);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // PowerSupplyFunctionKeyEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "PowerSupplyFunctionKeyEditView";
            this.Size = new System.Drawing.Size(460, 230);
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
	}
}
