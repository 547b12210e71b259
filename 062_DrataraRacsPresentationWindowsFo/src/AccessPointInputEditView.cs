/*
 * Provides a WinForms edit form for an access point input that hands almost all of its work to one
 * embedded ObjectAssignedFunctionControl. The constructor subscribes to that control's function
 * and assigned-object lookups, so edits and lookup button presses are passed on to the events
 * handler. The handler then pushes data back through the Fill and Set methods and reads the user's
 * choices through properties that query the inner control live. Localization setters write
 * captions, null texts, tooltips and column headers directly onto the inner control's layout items
 * and lookup editors. InitializeComponent must run first, because it creates the inner control
 * that every other member dereferences.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public class AccessPointInputEditView : EditView, IAccessPointInputEditView
	{
		/// <summary>
		/// Holds designer components and is disposed in Dispose only when it was created.
		/// </summary>
		private IContainer components;
		private LayoutControl layoutControl2;
		private LayoutControlGroup layoutControlGroup1;
		private LayoutControlGroup layoutControlGroup2;
		/// <summary>
		/// Protected, so a derived view can reach the inner control that every member here
		/// delegates to.
		/// </summary>
		protected ObjectAssignedFunctionControl _objectAssignedFunctionControl;
		private LayoutControlItem layoutControlItem1;

		#region Initialization

		public AccessPointInputEditView()
		{
			InitializeComponent();

			// The subscriptions come after InitializeComponent because the inner control and its
			// lookups exist only once it has run.
			_objectAssignedFunctionControl.LueFunction.EditValueChanged += LueFunctionEditValueChanged;
			_objectAssignedFunctionControl.LueAssignedObject.EditValueChanged += LueAssignedObjectEditValueChanged;
			_objectAssignedFunctionControl.LueAssignedObject.ButtonClick += LueAssignedObjectButtonClick;
		}

		#endregion

		protected override void OnViewLoad()
		{
			// The base load runs first, and only then are the inner layout control's groups
			// matched to the view's collapsed-state handling.
			base.OnViewLoad();

			// Propere Layotu collapsed mode
			MatchViewToLayoutControlGroupsStates(_objectAssignedFunctionControl.LayoutControl);
		}

		#region Events

		private void LueFunctionEditValueChanged(object sender, System.EventArgs e)
		{
			OnFunctionChanged();
		}

		private void LueAssignedObjectEditValueChanged(object sender, System.EventArgs e)
		{
			OnInputChanged();
		}

		/// <summary>
		/// Button index 1 raises the add-view event and index 2 raises the edit-view event; any
		/// other index, including 0, raises nothing.
		/// </summary>
		private void LueAssignedObjectButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Index == 1)
			{
				OnShowInputAddView();
			}
			else if (e.Button.Index == 2)
			{
				OnShowInputEditView();
			}
		}

		#endregion

		/// <summary>
		/// Command code 1 is absorbed here and never reaches the base class. Code 1039 drives the
		/// OK button: a Disabled state hides it entirely, while any other state keeps it visible
		/// and leaves enabling to IsEnabled. All remaining codes go to the base.
		/// </summary>
		public override void SetCommandState(ICommand command, CommandState
			commandState)
		{
			switch (command.CommandCode)
			{
				case 1:
					break;
				case 1039:
					btnOK.Enabled = IsEnabled(commandState);
					btnOK.Visible = commandState != CommandState.Disabled;
					break;
				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		#region IEditView<AccessPointInput> Members

		public override void ClearControls()
		{
			_objectAssignedFunctionControl.ClearControls();
		}

		/// <summary>
		/// Shows the validating errors.
		/// </summary>
		/// <param name="validationResult">The validation result.</param>
		public override void ShowValidatingErrors(ValidationResult validationResult)
		{
			// Only the function and assigned-object lookups are given to ShowErrors as controls
			// that can carry validation errors.
			ShowErrors(validationResult, new Control[2]
				{_objectAssignedFunctionControl.LueFunction, _objectAssignedFunctionControl.LueAssignedObject});
		}

		#endregion

		#region IAccesPointInputEditView Members

		/// <summary>
		/// Gets or sets the events handler.
		/// </summary>
		/// <value>The events.</value>
		public new IAccessPointInputEditViewEvents EventsHandler
		{
			// The setter stores through the base property, so both properties share one handler
			// object. The getter casts it back, which throws if a handler of another type was
			// assigned through the base.
			get { return (IAccessPointInputEditViewEvents) base.EventsHandler; }
			set { base.EventsHandler = value; }
		}

		public void FillControls(AccessPointInput pointInput)
		{
			_objectAssignedFunctionControl.FillControlsAndPrepareViewAfterFilling(pointInput);
		}

		public void FillInputs(List<Input> inputs)
		{
			// The inner control takes ILogicDeviceObject items, so each Input is cast one by one;
			// a null list throws before the control is reached.
			_objectAssignedFunctionControl.FillAssignedObjects(inputs.ConvertAll(i => (ILogicDeviceObject) i).ToList());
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

		public bool RaiseEvents
		{
			// Read live from the inner control on every access; nothing is cached in this view.
			get { return _objectAssignedFunctionControl.RaiseEvents; }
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
		/// Like the other read-only values below, this reflects whatever the inner control
		/// currently has selected at the moment it is read.
		/// </summary>
		public int InputID => _objectAssignedFunctionControl.AssignedObjectID;

		public int FunctionCode => _objectAssignedFunctionControl.FunctionCode;

		public virtual bool AuthenticationRequired =>
			_objectAssignedFunctionControl.AuthenticationRequired;

		public virtual bool AuthorizationRequired =>
			_objectAssignedFunctionControl.AuthorizationRequired;

		public virtual bool CheckAutorisationForRequestedAction =>
			_objectAssignedFunctionControl.CheckAutorisationForRequestedAction;

		public virtual bool CheckAutorisationForTheControlledObject =>
			_objectAssignedFunctionControl.CheckAutorisationForTheControlledObject;

		public int? ParameterValue => _objectAssignedFunctionControl.ParameterValue;

		public byte GetLogicFunction => _objectAssignedFunctionControl.LogicFunctionValue();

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

		public void FillLogicFunctions(IList<ListItem> logicFunctionsList)
		{
			_objectAssignedFunctionControl.FillLogicFunctions(logicFunctionsList);
		}

		/// <summary>
		/// Called when [test click].
		/// </summary>
		public void OnTestCommand()
		{
			// The null-conditional call means any event raised before a handler is assigned is
			// silently dropped; the four methods below behave the same way.
			EventsHandler?.OnTestCommand();
		}

		/// <summary>
		/// Called when [input changed].
		/// </summary>
		public void OnInputChanged()
		{
			EventsHandler?.OnInputChanged();
		}

		/// <summary>
		/// Called when [function changed].
		/// </summary>
		public void OnFunctionChanged()
		{
			EventsHandler?.OnFunctionChanged();
		}

		/// <summary>
		/// Called when [show input add view].
		/// </summary>
		public void OnShowInputAddView()
		{
			EventsHandler?.OnShowInputAddView();
		}

		/// <summary>
		/// Called when [show input edit view].
		/// </summary>
		public void OnShowInputEditView()
		{
			EventsHandler?.OnShowInputEditView();
		}

		#endregion

		#region Localization

		public string LabelInputNumber
		{
			// Both Text and CustomizationFormText get the value, so the layout customization form
			// shows the same localized caption; the setters below follow the same pattern.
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

		public string ComboBoxParameterNullText
		{
			set { _objectAssignedFunctionControl.LueParameter.Properties.NullText = value; }
		}

		public string LabelLogicFunction
		{
			// Only Text is set here, so the customization form keeps its designer caption.
			set { _objectAssignedFunctionControl.ItemLogicFunctions.Text = value; }
		}

		public string ComboBoxActivityScheduleNullText
		{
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

		public string GroupInputSettingsText { get; set; }

		public string LueClearButtonText
		{
			set
			{
				// Builds a title-only tooltip for the lookup's button at index 2; the lookup's
				// button collection needs at least three buttons for this index to exist.
				var setup = new SuperToolTipSetupArgs();
				setup.Title.Text = value;
				var superTip = new SuperToolTip();
				superTip.Setup(setup);
				_objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[2].SuperTip = superTip;
			}
		}

		/// <summary>
		/// Read by LueEditButtonToolTipDesc at the moment that setter runs, so this title must be
		/// assigned first; changing it later does not update a tooltip that was already built.
		/// </summary>
		public string LueEditButtonTooltipTitleText { get; set; }

		public string LueEditButtonToolTipDesc
		{
			set
			{
				// Builds the tooltip for button index 1 from the stored title plus this value as
				// its description text.
				var setup = new SuperToolTipSetupArgs();
				setup.Title.Text = LueEditButtonTooltipTitleText;
				setup.Contents.Text = value;
				var superTip = new SuperToolTip();
				superTip.Setup(setup);
				_objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[1].SuperTip = superTip;
			}
		}

		public string GroupParameterText { private get; set; }

		public string ComboBoxInputColumnNameCaption
		{
			set
			{
				// The count guard skips the assignment when the lookup has only one column or
				// none, so a missing name column is ignored quietly.
				if (_objectAssignedFunctionControl.LueAssignedObject.Properties.Columns.Count > 1)
					_objectAssignedFunctionControl.LueAssignedObject.Properties.Columns[1].Caption =
						value;
			}
		}

		public string ComboBoxInputColumnUsageLimitCaption
		{
			set
			{
				// Finds the column by field name instead of by index, and unlike its neighbours it
				// has no guard against that column being absent.
				_objectAssignedFunctionControl.LueAssignedObject.Properties.Columns["ObjectUsageLimitIndicator"].Caption = value;
			}
		}

		public string ComboBoxFunctionColumnNameCaption
		{
			set
			{
				if (_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 1)
					_objectAssignedFunctionControl.LueFunction.Properties.Columns[1].Caption =
						value;
			}
		}

		public string ComboBoxFunctionColumnCodeCaption
		{
			set
			{
				// Column 0 gets the code caption and column 1 the name caption, each guarded by a
				// count check, so an empty column list leaves both unchanged.
				if (_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 0)
					_objectAssignedFunctionControl.LueFunction.Properties.Columns[0].Caption =
						value;
			}
		}

		public string GridColumnDescriptionCaption { private get; set; }
		public string GridColumnDeviceCaption { private get; set; }
		public string GridColumnObjectTypeCaption { private get; set; }
		public string GridColumnRsAddressCaption { private get; set; }
		public string GridColumnCommentCaption { private get; set; }

		#endregion

		#region Component Designer generated code

		protected override void Dispose(bool disposing)
		{
			// Only designer components are disposed here; the base releases its own resources
			// after that.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout is suspended on the base layout control, this form's own layout control and the
		/// form, and it is resumed without an immediate relayout at the end. btnOK, btnCancel,
		/// layoutControlBase, lblError, errorProvider and controlIdExtender come from the base view
		/// and are only adjusted here. The nesting runs layoutControl2 → layoutControlGroup1 →
		/// layoutControlGroup2 → layoutControlItem1, which hosts the inner control set to
		/// AssignedObjectType.Input.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			var resources = new ComponentResourceManager(typeof(AccessPointInputEditView));
			layoutControl2 = new LayoutControl();
			_objectAssignedFunctionControl = new ObjectAssignedFunctionControl();
			layoutControlGroup1 = new LayoutControlGroup();
			layoutControlGroup2 = new LayoutControlGroup();
			layoutControlItem1 = new LayoutControlItem();
			((ISupportInitialize) layoutControlBase).BeginInit();
			layoutControlBase.SuspendLayout();
			((ISupportInitialize) errorProvider).BeginInit();
			((ISupportInitialize) layoutControl2).BeginInit();
			layoutControl2.SuspendLayout();
			((ISupportInitialize) layoutControlGroup1).BeginInit();
			((ISupportInitialize) layoutControlGroup2).BeginInit();
			((ISupportInitialize) layoutControlItem1).BeginInit();
			SuspendLayout();
			// 
			// btnOK
			// 
			btnOK.Appearance.BackColor = DXSkinColors.FillColors.Success;
			btnOK.Appearance.Options.UseBackColor = true;
			controlIdExtender.SetControlId(btnOK, null);
			btnOK.Location = new Point(282, 2);
			// 
			// btnCancel
			// 
			controlIdExtender.SetControlId(btnCancel, null);
			btnCancel.Location = new Point(372, 2);
			// 
			// layoutControlBase
			// 
			layoutControlBase.AllowCustomization = false;
			controlIdExtender.SetControlId(layoutControlBase, null);
			layoutControlBase.Location = new Point(0, 206);
			layoutControlBase.Size = new Size(460, 28);
			layoutControlBase.Controls.SetChildIndex(btnCancel, 0);
			layoutControlBase.Controls.SetChildIndex(btnOK, 0);
			// 
			// lblError
			// 
			lblError.Appearance.BackColor = SystemColors.Info;
			lblError.Appearance.ForeColor = Color.Red;
			lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
			lblError.Appearance.ImageIndex = 0;
			lblError.Appearance.Options.UseBackColor = true;
			lblError.Appearance.Options.UseForeColor = true;
			lblError.Appearance.Options.UseImageAlign = true;
			lblError.Appearance.Options.UseImageIndex = true;
			lblError.Appearance.Options.UseImageList = true;
			lblError.ImageOptions.SvgImage = (SvgImage) resources.GetObject("lblError.ImageOptions.SvgImage");
			lblError.ImageOptions.SvgImageSize = new Size(16, 16);
			lblError.Size = new Size(460, 20);
			// 
			// layoutControl2
			// 
			controlIdExtender.SetControlId(layoutControl2, null);
			layoutControl2.Controls.Add(_objectAssignedFunctionControl);
			layoutControl2.Dock = DockStyle.Fill;
			layoutControl2.Location = new Point(0, 20);
			layoutControl2.Name = "layoutControl2";
			layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(627, 91, 250, 350);
			layoutControl2.Root = layoutControlGroup1;
			layoutControl2.Size = new Size(460, 186);
			layoutControl2.TabIndex = 1;
			layoutControl2.Text = "layoutControl2";
			// 
			// _objectAssignedFunctionControl
			// 
			_objectAssignedFunctionControl.AssignedObjectType = AssignedObjectType.Input;
			controlIdExtender.SetControlId(_objectAssignedFunctionControl, null);
			_objectAssignedFunctionControl.Location = new Point(2, 2);
			_objectAssignedFunctionControl.Name = "_objectAssignedFunctionControl";
			_objectAssignedFunctionControl.Size = new Size(439, 203);
			_objectAssignedFunctionControl.TabIndex = 4;
			// 
			// layoutControlGroup1
			// 
			layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
			layoutControlGroup1.GroupBordersVisible = false;
			layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {layoutControlGroup2});
			layoutControlGroup1.Name = "layoutControlGroup1";
			layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutControlGroup1.Size = new Size(443, 207);
			layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlGroup2
			// 
			layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
			layoutControlGroup2.GroupBordersVisible = false;
			layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {layoutControlItem1});
			layoutControlGroup2.Location = new Point(0, 0);
			layoutControlGroup2.Name = "layoutControlGroup2";
			layoutControlGroup2.OptionsItemText.TextAlignMode = TextAlignModeGroup.CustomSize;
			layoutControlGroup2.Size = new Size(443, 207);
			// 
			// layoutControlItem1
			// 
			layoutControlItem1.Control = _objectAssignedFunctionControl;
			layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			layoutControlItem1.Location = new Point(0, 0);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Size = new Size(443, 207);
			layoutControlItem1.TextSize = new Size(0, 0);
			layoutControlItem1.TextVisible = false;
			// 
			// AccessPointInputEditView
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			controlIdExtender.SetControlId(this, null);
			Controls.Add(layoutControl2);
			Name = "AccessPointInputEditView";
			ParentHeight = 234;
			ParentWidth = 460;
			Size = new Size(460, 234);
			Controls.SetChildIndex(layoutControlBase, 0);
			Controls.SetChildIndex(lblError, 0);
			Controls.SetChildIndex(layoutControl2, 0);
			((ISupportInitialize) layoutControlBase).EndInit();
			layoutControlBase.ResumeLayout(false);
			((ISupportInitialize) errorProvider).EndInit();
			((ISupportInitialize) layoutControl2).EndInit();
			layoutControl2.ResumeLayout(false);
			((ISupportInitialize) layoutControlGroup1).EndInit();
			((ISupportInitialize) layoutControlGroup2).EndInit();
			((ISupportInitialize) layoutControlItem1).EndInit();
			ResumeLayout(false);
		}

		#endregion
	}
}
