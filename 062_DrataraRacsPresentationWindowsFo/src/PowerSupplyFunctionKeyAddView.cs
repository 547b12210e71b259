/*
 * Builds an add dialog around one embedded ObjectAssignedFunctionControl, which sits in a
 * borderless layout group that fills the view. The presenter calls the public fill, set and enable
 * methods, and each one is passed straight to that inner control. Values the user chose are read
 * back live through getter properties; nothing is cached here. Selection changes and lookup button
 * clicks go back to the presenter through EventsHandler. Label and caption text arrives through
 * write-only properties that update the inner control's layout items and lookup editors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	/// <summary>
	/// The inner control is created in InitializeComponent with AssignedObjectType.ControlCommand,
	/// and almost every member below is a thin wrapper over it.
	/// </summary>
	public class PowerSupplyFunctionKeyAddView : AddView, IPowerSupplyFunctionKeyAddView
	{
		private System.ComponentModel.IContainer components;
		private LayoutControl layoutControl2;
		private LayoutControlGroup layoutControlGroup1;
		private ObjectAssignedFunctionControl _objectAssignedFunctionControl;
		private LayoutControlItem layoutControlItem1;

		/// <summary>
		/// The handlers are attached only after InitializeComponent, because the inner control and
		/// its lookup editors do not exist until that call has run.
		/// </summary>
		public PowerSupplyFunctionKeyAddView()
		{
			InitializeComponent();
			_objectAssignedFunctionControl.LueFunction.EditValueChanged += LueFunctionEditValueChanged;
			_objectAssignedFunctionControl.LueAssignedObject.EditValueChanged +=
				LueFunctionKeyEditValueChanged;
			_objectAssignedFunctionControl.LueAssignedObject.ButtonClick +=
				LueFunctionKeyButtonClick;
		}

		/// <summary>
		/// Base loading runs first, and then the inner control's own LayoutControl is passed to the
		/// base helper, so its groups are included along with the view's.
		/// </summary>
		protected override void OnViewLoad()
		{
			base.OnViewLoad();
			MatchViewToLayoutControlGroupsStates(_objectAssignedFunctionControl.LayoutControl);
		}

		private void LueFunctionEditValueChanged(object sender, EventArgs e)
		{
			this.OnFunctionChanged();
		}

		/// <summary>
		/// The presenter is told about the change before the edit button is re-evaluated, so the
		/// button state matches the final selection.
		/// </summary>
		private void LueFunctionKeyEditValueChanged(object sender, EventArgs e)
		{
			this.OnFunctionKeyChanged();
			this.SetFunctionKeyEditButtonEnablement();
		}

		/// <summary>
		/// Button index 2 is enabled only while a function key is selected: a null EditValue
		/// disables it. The editor needs at least three buttons for this index to exist.
		/// </summary>
		private void SetFunctionKeyEditButtonEnablement()
		{
			_objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[2].Enabled =
				_objectAssignedFunctionControl.LueAssignedObject.EditValue != null;
		}

		/// <summary>
		/// Index 1 opens the add view and index 2 opens the edit view. Clicks on any other button
		/// index are ignored here.
		/// </summary>
		private void LueFunctionKeyButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Index == 1)
			{
				this.OnShowFunctionKeyAddView();
			}
			else if (e.Button.Index == 2)
			{
				this.OnShowFunctionKeyEditView();
			}
		}

		/// <summary>
		/// Command code 1 is swallowed: it is neither handled nor passed to the base class. Code
		/// 1041 drives the OK button, which is hidden only for CommandState.Invisible and otherwise
		/// enabled according to IsEnabled. Every other code falls through to the base handling.
		/// </summary>
		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			switch (command.CommandCode)
			{
				case 1:
					break;
				case 1041:
					btnOK.Enabled = IsEnabled(commandState);
					btnOK.Visible = commandState != CommandState.Invisible;

					break;
				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		/// <summary>
		/// Only the inner control is cleared; the base implementation is not called.
		/// </summary>
		public override void ClearControls()
		{
			_objectAssignedFunctionControl.ClearControls();
		}

		/// <summary>
		/// Validation errors are shown on the three lookups: assigned object, function and
		/// parameter.
		/// </summary>
		public override void ShowValidatingErrors(ValidationResult validationResult)
		{
			base.ShowErrors(validationResult,
				_objectAssignedFunctionControl.LueAssignedObject,
				_objectAssignedFunctionControl.LueFunction,
				_objectAssignedFunctionControl.LueParameter);
		}

		/// <summary>
		/// This hides the base property with a typed view of the same handler. Reading it casts, so
		/// it fails if the base handler holds an object that does not implement this interface.
		/// </summary>
		public new IPowerSupplyFunctionKeyAddViewEvents EventsHandler
		{
			get => (IPowerSupplyFunctionKeyAddViewEvents)base.EventsHandler;
			set => base.EventsHandler = value;
		}

		/// <summary>
		/// ConvertAll with an identity lambda upcasts each FunctionKey to ILogicDeviceObject, which
		/// is the element type the inner control expects. ConvertAll already returns a List, and
		/// ToList makes a further copy of it.
		/// </summary>
		public void FillFunctionKeys(List<FunctionKey> functionKeys)
		{
			_objectAssignedFunctionControl.FillAssignedObjects(functionKeys
				.ConvertAll<ILogicDeviceObject>(i => i)
				.ToList());
		}

		public void FillFunctions(IList<Function> functions)
		{
			_objectAssignedFunctionControl.FillFunctions(functions);
		}

		/// <summary>
		/// This getter and the ones below read the inner control each time they are accessed, so
		/// they always reflect the current on-screen state.
		/// </summary>
		public bool RaiseEvents => _objectAssignedFunctionControl.RaiseEvents;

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
			_objectAssignedFunctionControl.AddAssignedObjectAndSelectIt(functionKey);
		}

		public int FunctionKeyID => _objectAssignedFunctionControl.AssignedObjectID;

		public int FunctionCode => _objectAssignedFunctionControl.FunctionCode;

		public bool AuthenticationRequired => _objectAssignedFunctionControl.AuthenticationRequired;

		public bool AuthorizationRequired => _objectAssignedFunctionControl.AuthorizationRequired;

		public bool CheckAutorisationForRequestedAction =>
			_objectAssignedFunctionControl.CheckAutorisationForRequestedAction;

		public bool CheckAutorisationForTheControlledObject =>
			_objectAssignedFunctionControl.CheckAutorisationForTheControlledObject;

		public int? ParameterValue => _objectAssignedFunctionControl.ParameterValue;

		/// <summary>
		/// Each read calls LogicFunctionValue on the inner control again, so the value is never
		/// stored.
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
		/// The On* methods use null-conditional calls, so user actions are silently dropped while
		/// no EventsHandler is assigned.
		/// </summary>
		public void OnTestCommand()
		{
			this.EventsHandler?.OnTestCommand();
		}

		public void OnFunctionKeyChanged()
		{
			this.EventsHandler?.OnFunctionKeyChanged();
		}

		public void OnFunctionChanged()
		{
			this.EventsHandler?.OnFunctionChanged();
		}

		public void OnShowFunctionKeyAddView()
		{
			this.EventsHandler?.OnShowFunctionKeyAddView();
		}

		public void OnShowFunctionKeyEditView()
		{
			this.EventsHandler?.OnShowFunctionKeyEditView();
		}

		/// <summary>
		/// The chained assignment gives the layout item's Text and CustomizationFormText the same
		/// string.
		/// </summary>
		public string LabelFunctionKeyNumber
		{
			set =>
				_objectAssignedFunctionControl.ItemAssignedObject.Text =
					_objectAssignedFunctionControl.ItemAssignedObject.CustomizationFormText = value;
		}

		public string LabelFunctionKeyFunction
		{
			set =>
				_objectAssignedFunctionControl.ItemFunction.Text =
					_objectAssignedFunctionControl.ItemFunction.CustomizationFormText = value;
		}

		/// <summary>
		/// NullText is the text the lookup shows while its EditValue is null.
		/// </summary>
		public string EmptyFunctionKeyText
		{
			set => _objectAssignedFunctionControl.LueAssignedObject.Properties.NullText = value;
		}

		public string EmptyFunctionText
		{
			set => _objectAssignedFunctionControl.LueFunction.Properties.NullText = value;
		}

		public string LabelCheckRaiseEvents
		{
			set =>
				_objectAssignedFunctionControl.ItemRaiseEvents.Text =
					_objectAssignedFunctionControl.ItemRaiseEvents.CustomizationFormText =
						value;
		}

		public string LabelAuthenticationRequired
		{
			set =>
				_objectAssignedFunctionControl.ItemAuthenticationRequired.Text =
					_objectAssignedFunctionControl.ItemAuthenticationRequired.CustomizationFormText
						= value;
		}

		public string LabelCheckAuthorizationForAccessPoint
		{
			set =>
				_objectAssignedFunctionControl.ItemAuthorizationRequired.Text =
					_objectAssignedFunctionControl.ItemAuthorizationRequired.CustomizationFormText =
						value;
		}

		public string LabelCheckAuthorizationForFunctionParameter
		{
			set =>
				_objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.Text =
					_objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction
						.CustomizationFormText = value;
		}

		public string LabelCheckAuthorizationForObject
		{
			set =>
				_objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.Text =
					_objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject
						.CustomizationFormText = value;
		}

		public string GroupGeneralSettingsText
		{
			set =>
				_objectAssignedFunctionControl.GroupGeneralSettings.Text =
					_objectAssignedFunctionControl.GroupGeneralSettings.CustomizationFormText = value;
		}

		public string GroupAdditionalSettingsText
		{
			set =>
				_objectAssignedFunctionControl.GroupAdditionalSettings.Text =
					_objectAssignedFunctionControl.GroupAdditionalSettings.CustomizationFormText =
						value;
		}

		public string GroupParameterText { private get; set; }

		/// <summary>
		/// Column 1 is written only when the editor has more than one column; with fewer columns,
		/// the caption is dropped without an error.
		/// </summary>
		public string ComboBoxFunctionKeyColumnNameCaption
		{
			set
			{
				if (_objectAssignedFunctionControl.LueAssignedObject.Properties.Columns.Count > 1)
				{
					_objectAssignedFunctionControl.LueAssignedObject.Properties.Columns[1]
						.Caption = value;
				}
			}
		}

		public string ComboBoxFunctionColumnNameCaption
		{
			set
			{
				if (_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 1)
				{
					_objectAssignedFunctionControl.LueFunction.Properties.Columns[1].Caption =
						value;
				}
			}
		}

		/// <summary>
		/// This uses index 0, so it only needs at least one column to exist.
		/// </summary>
		public string ComboBoxFunctionColumnCodeCaption
		{
			set
			{
				if (_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 0)
				{
					_objectAssignedFunctionControl.LueFunction.Properties.Columns[0].Caption =
						value;
				}
			}
		}

		/// <summary>
		/// Unlike the setters above, this finds the column by its field name,
		/// ObjectUsageLimitIndicator, and has no existence check.
		/// </summary>
		public string ComboBoxFunctionKeyColumnUsageLimitCaption
		{
			set
			{
				_objectAssignedFunctionControl.LueAssignedObject
						.Properties.Columns["ObjectUsageLimitIndicator"]
						.Caption =
					value;
			}
		}

		public string ComboBoxParameterNullText
		{
			set =>
				_objectAssignedFunctionControl.LueParameter.Properties.NullText =
					value;
		}

		/// <summary>
		/// Only Text is set here, so CustomizationFormText keeps its designer value.
		/// </summary>
		public string LabelLogicFunction
		{
			set =>
				_objectAssignedFunctionControl.ItemLogicFunctions.Text = value;
		}

		public string ComboBoxActivityScheduleNullText
		{
			set
			{
				;
			}
		}

		public string ComboBoxBelongsToNullText
		{
			set
			{
				;
			}
		}

		public string ComboBoxBelongsToColumnNameCaption
		{
			set
			{
				;
			}
		}

		public string ComboBoxActivityScheduleColumnNameCaption
		{
			set
			{
				;
			}
		}

		public string LabelActivitySchedule
		{
			set
			{
				;
			}
		}

		public string LabelBelongsTo
		{
			set
			{
				;
			}
		}

		public string GroupFunctionKeySettingsText { get; set; }

		public string GridColumnDescriptionCaption { private get; set; }

		public string GridColumnDeviceCaption { private get; set; }

		public string GridColumnObjectTypeCaption { private get; set; }

		public string GridColumnRsAddressCaption { private get; set; }

		public string GridColumnCommentCaption { private get; set; }

		/// <summary>
		/// A SuperToolTip with only a title is built and attached to button index 2. That is the
		/// same button that SetFunctionKeyEditButtonEnablement toggles and that the click handler
		/// maps to the edit view.
		/// </summary>
		public string LueClearButtonText
		{
			set
			{
				var toolTipAgs = new SuperToolTipSetupArgs();
				toolTipAgs.Title.Text = value;
				var supetToolTip = new SuperToolTip();
				supetToolTip.Setup(toolTipAgs);
				_objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[2].SuperTip =
					supetToolTip;
			}
		}

		/// <summary>
		/// This value is read when LueEditButtonToolTipDesc is assigned, so it must be set first,
		/// or that tooltip will have a null title.
		/// </summary>
		public string LueEditButtonTooltipTitleText { get; set; }

		/// <summary>
		/// The tooltip is built with a title and a description and attached to button index 1,
		/// which the click handler maps to the add view. Setting the title property later does not
		/// rebuild this tooltip.
		/// </summary>
		public string LueEditButtonToolTipDesc
		{
			set
			{
				var toolTipAgs = new SuperToolTipSetupArgs();
				toolTipAgs.Title.Text = LueEditButtonTooltipTitleText;
				toolTipAgs.Contents.Text = value;
				var supetToolTip = new SuperToolTip();
				supetToolTip.Setup(toolTipAgs);
				_objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[1].SuperTip =
					supetToolTip;
			}
		}


		/// <summary>
		/// The designer container is disposed only on explicit disposal and only if it was created.
		/// The base class always runs its own disposal afterwards.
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
		/// This sets up the designer layout: OK and Cancel sit in the base button strip at the
		/// bottom, the error label is at the top, and layoutControl2 fills the rest with the inner
		/// control as its only item. BeginInit and SuspendLayout are paired with EndInit and
		/// ResumeLayout at the end, so layout is calculated once after all properties are set.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources =
				new System.ComponentModel.ComponentResourceManager(typeof(PowerSupplyFunctionKeyAddView));
			this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this._objectAssignedFunctionControl = new ObjectAssignedFunctionControl();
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
			this.layoutControlBase.Location = new System.Drawing.Point(0, 223);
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
			this.layoutControl2.Root = this.layoutControlGroup1;
			this.layoutControl2.Size = new System.Drawing.Size(460, 203);
			this.layoutControl2.TabIndex = 1;
			this.layoutControl2.Text = "layoutControl2";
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
			this.layoutControlGroup1.Size = new System.Drawing.Size(460, 203);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// _objectAssignedFunctionControl
			// 
			this._objectAssignedFunctionControl.AssignedObjectType = Dratara.Racs.Presentation.WindowsForms.Views.AssignedObjectType.ControlCommand;
			this.controlIdExtender.SetControlId(this._objectAssignedFunctionControl, null);
			this._objectAssignedFunctionControl.Location = new System.Drawing.Point(2, 2);
			this._objectAssignedFunctionControl.Name = "_objectAssignedFunctionControl";
			this._objectAssignedFunctionControl.Size = new System.Drawing.Size(456, 199);
			this._objectAssignedFunctionControl.TabIndex = 17;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this._objectAssignedFunctionControl;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(460, 203);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// PowerSupplyFunctionKeyAddView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.controlIdExtender.SetControlId(this, null);
			this.Controls.Add(this.layoutControl2);
			this.Name = "PowerSupplyFunctionKeyAddView";
			this.RightToLeft = System.Windows.Forms.RightToLeft.No;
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
