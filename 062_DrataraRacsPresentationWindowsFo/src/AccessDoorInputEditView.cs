/*
 * Provides an edit dialog that assigns an input, a function and optional parameter and
 * authorization settings to an access door. All of its UI is one ObjectAssignedFunctionControl
 * hosted in a layout control, and nearly every member only passes work to that control. Data
 * enters through the Fill and Set methods and is read back through the read-only properties. User
 * actions flow out the other way: editor events on the function and input lookups are forwarded
 * through the On methods to EventsHandler, and nothing is forwarded while that handler is null.
 * Setter-only string properties push localized captions, null texts and tooltips onto the inner
 * control's layout items and editors.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
  /// <summary>
  /// The event handler has no field of its own; it lives in the base class as an IEditViewEvents
  /// and is cast back to the richer interface on every read.
  /// </summary>
  public class AccessDoorInputEditView : EditView, IAccessDoorInputEditView, IEditView, IDialog, IBaseView, ICommandSource, IDialogLocalizableElements, IEditViewLocalizableElements, IInputAssignViewLocalizableElements, IAssignableObjectEditViewLocalizableElements, IAccessDoorInputEditViewEvents, IEditViewEvents, IDialogEvents, IBaseViewEvents
  {
    /// <summary>
    /// Designer component container, released in Dispose.
    /// </summary>
    private IContainer components;
    private DevExpress.XtraLayout.LayoutControl layoutControl2;
    private LayoutControlGroup layoutControlGroup1;
    /// <summary>
    /// The single composite control that holds every editor on this view; the fill, read and
    /// caption members below all work through it.
    /// </summary>
    private ObjectAssignedFunctionControl _objectAssignedFunctionControl;
    private LayoutControlItem layoutControlItem1;

    public AccessDoorInputEditView()
    {
      // InitializeComponent must run first because it creates _objectAssignedFunctionControl;
      // subscribing to its editors before that would throw a NullReferenceException.
      this.InitializeComponent();
      this._objectAssignedFunctionControl.LueFunction.EditValueChanged += new EventHandler(this.LueFunctionEditValueChanged);
      this._objectAssignedFunctionControl.LueAssignedObject.EditValueChanged += new EventHandler(this.LueAssignedObjectEditValueChanged);
      this._objectAssignedFunctionControl.LueAssignedObject.ButtonClick += new ButtonPressedEventHandler(this.LueAssignedObjectButtonClick);
    }

    /// <summary>
    /// Passes the inner control's own LayoutControl to the base helper so its group states are
    /// matched as well, not just this view's layout.
    /// </summary>
    protected override void OnViewLoad()
    {
      base.OnViewLoad();
      // This runs after the base load.
      this.MatchViewToLayoutControlGroupsStates(this._objectAssignedFunctionControl.LayoutControl);
    }

    private void LueFunctionEditValueChanged(object sender, EventArgs e)
    {
      this.OnFunctionChanged();
    }

    private void LueAssignedObjectEditValueChanged(object sender, EventArgs e)
    {
      this.OnInputChanged();
    }

    private void LueAssignedObjectButtonClick(object sender, ButtonPressedEventArgs e)
    {
      // Button index 1 raises the add-input request and index 2 the edit-input request; any other
      // index, such as 0, does nothing. Indices 1 and 2 are also the buttons whose SuperTips are
      // set by the tooltip properties further down.
      if (e.Button.Index == 1)
      {
        this.OnShowInputAddView();
      }
      else
      {
        if (e.Button.Index != 2)
          return;
        this.OnShowInputEditView();
      }
    }

    public override void SetCommandState(ICommand command, CommandState commandState)
    {
      // Command code 1 is consumed without action and never reaches the base class. Code 1039
      // drives the OK button itself, and every other code falls through to base handling.
      int commandCode = (int) command.CommandCode;
      switch (commandCode)
      {
        case 1:
          break;
        case 1039:
          // Enabled comes from IsEnabled, but visibility only tests for a nonzero state, so a
          // state of 0 hides the button while any other state shows it.
          this.btnOK.Enabled = this.IsEnabled(commandState);
          this.btnOK.Visible = (int) commandState != 0;
          break;
        default:
          base.SetCommandState(command, commandState);
          break;
      }
    }

    public override void ClearControls()
    {
      this._objectAssignedFunctionControl.ClearControls();
    }

    public override void ShowValidatingErrors(ValidationResult validationResult)
    {
      // Hands ShowErrors the three inner editors that validation errors can be shown against, in
      // the order function, input, parameter.
      this.ShowErrors(validationResult, new Control[3]
      {
        (Control) this._objectAssignedFunctionControl.LueFunction,
        (Control) this._objectAssignedFunctionControl.LueAssignedObject,
        (Control) this._objectAssignedFunctionControl.LueParameter
      });
    }

    /// <summary>
    /// The getter uses an explicit cast, so it throws InvalidCastException if the base holds a
    /// handler that does not implement IAccessDoorInputEditViewEvents; a null handler comes back as
    /// null.
    /// </summary>
    public IAccessDoorInputEditViewEvents EventsHandler
    {
      get
      {
        return (IAccessDoorInputEditViewEvents) base.EventsHandler;
      }
      set
      {
        base.EventsHandler = (IEditViewEvents) value;
      }
    }

    /// <summary>
    /// alarmZoneInput is passed on as IEntityAssignedObject. The control both fills its editors
    /// and prepares the view after filling.
    /// </summary>
    public void FillControls(AccessDoorInput alarmZoneInput)
    {
      this._objectAssignedFunctionControl.FillControlsAndPrepareViewAfterFilling(alarmZoneInput);
    }

    public void FillInputs(List<Dratara.Racs.Domain.MainModule.Entities.Input> inputs)
    {
      // ConvertAll builds a new list upcast to ILogicDeviceObject, and ToList copies it once more;
      // a null inputs list throws before the control is touched.
      this._objectAssignedFunctionControl.FillAssignedObjects(inputs.ConvertAll<ILogicDeviceObject>((Converter<Dratara.Racs.Domain.MainModule.Entities.Input, ILogicDeviceObject>) (i => (ILogicDeviceObject) i)).ToList<ILogicDeviceObject>());
    }

    public void FillFunctions(IList<Function> functions)
    {
      this._objectAssignedFunctionControl.FillFunctions(functions);
    }

    public void FillSchedules(IList<Schedule> schedules)
    {
    }

    public void FillPoints(IList<AccessPoint> points)
    {
    }

    public void SetFunction(int? functionID)
    {
      this._objectAssignedFunctionControl.SetFunction(functionID);
    }

    public void SetInputName(int inputId, string inputName)
    {
      this._objectAssignedFunctionControl.SetAssignedObjectName(inputId, inputName);
    }

    public void AddInputAndSelectIt(Dratara.Racs.Domain.MainModule.Entities.Input input)
    {
      this._objectAssignedFunctionControl.AddAssignedObjectAndSelectIt((ILogicDeviceObject) input);
    }

    /// <summary>
    /// Read from the control on every access, so it always reflects the current editor state rather
    /// than a cached value.
    /// </summary>
    public byte GetLogicFunction
    {
      get
      {
        return this._objectAssignedFunctionControl.LogicFunctionValue();
      }
    }

    public int? BelongsToID { get; }

    public int? ActivityScheduleID { get; }

    public void EnableAuthorizationSettings()
    {
      this._objectAssignedFunctionControl.EnableAuthorizationSettings();
    }

    public void DisableAuthorizationSettings()
    {
      this._objectAssignedFunctionControl.DisableAuthorizationSettings();
    }

    public void FillParameterValues(IEnumerable<ParameterValue> values)
    {
      this._objectAssignedFunctionControl.FillParameterValues(values);
    }

    public void ClearAndDisableParameterSettings()
    {
      this._objectAssignedFunctionControl.ClearAndDisableParameterSettings();
    }

    public void EnableParameterSettings()
    {
      this._objectAssignedFunctionControl.EnableParameterSettings();
    }

    public void SetParameterLabel(string labelText)
    {
      this._objectAssignedFunctionControl.SetParameterLabel(labelText);
    }

    public void FillLogicFunctions(IList<ListItem> logicFunctionsList)
    {
      this._objectAssignedFunctionControl.FillLogicFunctions(logicFunctionsList);
    }

    /// <summary>
    /// Returns the id of the object currently selected in the input lookup, as the inner control
    /// reports it.
    /// </summary>
    public int InputID
    {
      get
      {
        return this._objectAssignedFunctionControl.AssignedObjectID;
      }
    }

    public int FunctionCode
    {
      get
      {
        return this._objectAssignedFunctionControl.FunctionCode;
      }
    }

    public bool RaiseEvents
    {
      get
      {
        return this._objectAssignedFunctionControl.RaiseEvents;
      }
    }

    public bool AuthenticationRequired
    {
      get
      {
        return this._objectAssignedFunctionControl.AuthenticationRequired;
      }
    }

    public bool AuthorizationRequired
    {
      get
      {
        return this._objectAssignedFunctionControl.AuthorizationRequired;
      }
    }

    public bool CheckAutorisationForRequestedAction
    {
      get
      {
        return this._objectAssignedFunctionControl.CheckAutorisationForRequestedAction;
      }
    }

    public bool CheckAutorisationForTheControlledObject
    {
      get
      {
        return this._objectAssignedFunctionControl.CheckAutorisationForTheControlledObject;
      }
    }

    public int? ParameterValue
    {
      get
      {
        return this._objectAssignedFunctionControl.ParameterValue;
      }
    }

    /// <summary>
    /// Each On method copies EventsHandler into a local once, so the cast in the getter runs only
    /// once, then returns silently when no handler is attached.
    /// </summary>
    public void OnTestCommand()
    {
      IAccessDoorInputEditViewEvents eventsHandler = this.EventsHandler;
      if (eventsHandler == null)
        return;
      eventsHandler.OnTestCommand();
    }

    /// <summary>
    /// Raised by the input lookup's EditValueChanged, so it fires on every change of the selection,
    /// including changes made from code.
    /// </summary>
    public void OnInputChanged()
    {
      IAccessDoorInputEditViewEvents eventsHandler = this.EventsHandler;
      if (eventsHandler == null)
        return;
      eventsHandler.OnInputChanged();
    }

    /// <summary>
    /// Raised by the function lookup's EditValueChanged, with the same timing as OnInputChanged.
    /// </summary>
    public void OnFunctionChanged()
    {
      IAccessDoorInputEditViewEvents eventsHandler = this.EventsHandler;
      if (eventsHandler == null)
        return;
      eventsHandler.OnFunctionChanged();
    }

    public void OnShowInputAddView()
    {
      IAccessDoorInputEditViewEvents eventsHandler = this.EventsHandler;
      if (eventsHandler == null)
        return;
      eventsHandler.OnShowInputAddView();
    }

    public void OnShowInputEditView()
    {
      IAccessDoorInputEditViewEvents eventsHandler = this.EventsHandler;
      if (eventsHandler == null)
        return;
      eventsHandler.OnShowInputEditView();
    }

    /// <summary>
    /// Label setters set CustomizationFormText first, then give Text the same value through the
    /// chained assignment, so the visible caption and the layout customization caption stay
    /// identical.
    /// </summary>
    public string LabelInputNumber
    {
      set
      {
        this._objectAssignedFunctionControl.ItemAssignedObject.Text = (this._objectAssignedFunctionControl.ItemAssignedObject.CustomizationFormText = value);
      }
    }

    public string LabelInputFunction
    {
      set
      {
        this._objectAssignedFunctionControl.ItemFunction.Text = (this._objectAssignedFunctionControl.ItemFunction.CustomizationFormText = value);
      }
    }

    /// <summary>
    /// NullText is what the lookup displays while its value is empty.
    /// </summary>
    public string EmptyInputText
    {
      set
      {
        this._objectAssignedFunctionControl.LueAssignedObject.Properties.NullText = value;
      }
    }

    public string EmptyFunctionText
    {
      set
      {
        this._objectAssignedFunctionControl.LueFunction.Properties.NullText = value;
      }
    }

    public string LabelCheckRaiseEvents
    {
      set
      {
        this._objectAssignedFunctionControl.ItemRaiseEvents.Text = (this._objectAssignedFunctionControl.ItemRaiseEvents.CustomizationFormText = value);
      }
    }

    public string LabelAuthenticationRequired
    {
      set
      {
        this._objectAssignedFunctionControl.ItemAuthenticationRequired.Text = (this._objectAssignedFunctionControl.ItemAuthenticationRequired.CustomizationFormText = value);
      }
    }

    public string LabelCheckAuthorizationForAccessPoint
    {
      set
      {
        this._objectAssignedFunctionControl.ItemAuthorizationRequired.Text = (this._objectAssignedFunctionControl.ItemAuthorizationRequired.CustomizationFormText = value);
      }
    }

    public string LabelCheckAuthorizationForFunctionParameter
    {
      set
      {
        this._objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.Text = (this._objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.CustomizationFormText = value);
      }
    }

    public string LabelCheckAuthorizationForObject
    {
      set
      {
        this._objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.Text = (this._objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.CustomizationFormText = value);
      }
    }

    public string GroupGeneralSettingsText
    {
      set
      {
        this._objectAssignedFunctionControl.GroupGeneralSettings.Text = (this._objectAssignedFunctionControl.GroupGeneralSettings.CustomizationFormText = value);
      }
    }

    public string GroupAdditionalSettingsText
    {
      set
      {
        this._objectAssignedFunctionControl.GroupAdditionalSettings.Text = (this._objectAssignedFunctionControl.GroupAdditionalSettings.CustomizationFormText = value);
      }
    }

    public string ComboBoxParameterNullText
    {
      set
      {
        this._objectAssignedFunctionControl.LueParameter.Properties.NullText = value;
      }
    }

    /// <summary>
    /// Unlike the other label setters, this one sets only Text and leaves CustomizationFormText
    /// unchanged.
    /// </summary>
    public string LabelLogicFunction
    {
      set
      {
        this._objectAssignedFunctionControl.ItemLogicFunctions.Text = value;
      }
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

    public string GroupInputSettingsText { get; set; }

    public string LueClearButtonText
    {
      set
      {
        // A new SuperToolTip is built on every assignment and replaces whatever tip button 2 had,
        // with the value as its title and no body text.
        SuperToolTipSetupArgs toolTipSetupArgs = new SuperToolTipSetupArgs()
        {
          Title = {
            Text = value
          }
        };
        SuperToolTip superToolTip = new SuperToolTip();
        superToolTip.Setup(toolTipSetupArgs);
        this._objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[2].SuperTip = superToolTip;
      }
    }

    /// <summary>
    /// Must be set before LueEditButtonToolTipDesc, because its value is copied into the tooltip at
    /// the moment the description is assigned; setting it later does not change an existing
    /// tooltip.
    /// </summary>
    public string LueEditButtonTooltipTitleText { get; set; }

    /// <summary>
    /// Builds a fresh SuperToolTip for button 1, combining the stored title with this value as the
    /// contents.
    /// </summary>
    public string LueEditButtonToolTipDesc
    {
      set
      {
        SuperToolTipSetupArgs toolTipSetupArgs = new SuperToolTipSetupArgs()
        {
          Title = {
            Text = this.LueEditButtonTooltipTitleText
          },
          Contents = {
            Text = value
          }
        };
        SuperToolTip superToolTip = new SuperToolTip();
        superToolTip.Setup(toolTipSetupArgs);
        this._objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[1].SuperTip = superToolTip;
      }
    }

    public string GroupParameterText { private get; set; }

    public string ComboBoxInputColumnNameCaption
    {
      set
      {
        // Column 1 is only captioned when the lookup has at least two columns; with a count of 1
        // the value is dropped instead of throwing ArgumentOutOfRangeException.
        if (this._objectAssignedFunctionControl.LueAssignedObject.Properties.Columns.Count <= 1)
          return;
        this._objectAssignedFunctionControl.LueAssignedObject.Properties.Columns[1].Caption = value;
      }
    }

    public string ComboBoxInputColumnUsageLimitCaption
    {
      set
      {
        // This column is addressed by its field name, not by position, and has no count guard like
        // its neighbours.
        this._objectAssignedFunctionControl.LueAssignedObject.Properties.Columns["ObjectUsageLimitIndicator"].Caption = value;
      }
    }

    public string ComboBoxFunctionColumnNameCaption
    {
      set
      {
        // Same guard as for the input lookup: with fewer than two columns, the name caption is
        // skipped.
        if (this._objectAssignedFunctionControl.LueFunction.Properties.Columns.Count <= 1)
          return;
        this._objectAssignedFunctionControl.LueFunction.Properties.Columns[1].Caption = value;
      }
    }

    public string ComboBoxFunctionColumnCodeCaption
    {
      set
      {
        // Column 0 is captioned only when the function lookup has at least one column.
        if (this._objectAssignedFunctionControl.LueFunction.Properties.Columns.Count <= 0)
          return;
        this._objectAssignedFunctionControl.LueFunction.Properties.Columns[0].Caption = value;
      }
    }

    public string GridColumnDescriptionCaption { private get; set; }

    public string GridColumnDeviceCaption { private get; set; }

    public string GridColumnObjectTypeCaption { private get; set; }

    public string GridColumnRsAddressCaption { private get; set; }

    public string GridColumnCommentCaption { private get; set; }

    /// <summary>
    /// The designer container is disposed only on an explicit dispose, never from a finalizer pass,
    /// and the base class disposes afterwards.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Every BeginInit and SuspendLayout at the top is paired with an EndInit or ResumeLayout at
    /// the bottom, so the property changes are applied in one pass. The designer sizes add up
    /// vertically: lblError is 20 high, layoutControl2 starts at y 20 with height 186, and the
    /// button bar starts at 20 + 186 = 206 with height 28, giving the 234 total set as ParentHeight
    /// and Size. Setting AssignedObjectType to Input is what makes the shared control work with
    /// inputs on this view.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = (IContainer) new Container();
      ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (AccessDoorInputEditView));
      this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
      this._objectAssignedFunctionControl = new ObjectAssignedFunctionControl();
      this.layoutControlGroup1 = new LayoutControlGroup();
      this.layoutControlItem1 = new LayoutControlItem();
      this.layoutControlBase.BeginInit();
      this.layoutControlBase.SuspendLayout();
      this.errorProvider.BeginInit();
      this.layoutControl2.BeginInit();
      this.layoutControl2.SuspendLayout();
      this.layoutControlGroup1.BeginInit();
      this.layoutControlItem1.BeginInit();
      this.SuspendLayout();
      this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
      this.btnOK.Appearance.Options.UseBackColor = true;
      this.controlIdExtender.SetControlId((Control) this.btnOK, "9c5b72de-014f-11ea-8d71-362b9e155667a3b50272-7668-4ef9-9466-e302cfd4f64f");
      this.btnOK.Location = new System.Drawing.Point(277, 2);
      this.controlIdExtender.SetControlId((Control) this.btnCancel, "9c5b72e1-014f-11ea-8d71-362b9e155667c0f8221b-59a7-4c4a-8b4d-93313e812c6a");
      this.btnCancel.Location = new System.Drawing.Point(367, 2);
      this.layoutControlBase.AllowCustomization = false;
      this.controlIdExtender.SetControlId((Control) this.layoutControlBase, "5ecd0201-613c-11ea-9363-0050569301dc8576750e-253c-422f-97b8-6d8c4c925a7b");
      this.layoutControlBase.Location = new System.Drawing.Point(0, 206);
      this.layoutControlBase.Size = new System.Drawing.Size(455, 28);
      this.layoutControlBase.Controls.SetChildIndex((Control) this.btnCancel, 0);
      this.layoutControlBase.Controls.SetChildIndex((Control) this.btnOK, 0);
      this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
      this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
      this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblError.Appearance.ImageIndex = 0;
      this.lblError.Appearance.Options.UseBackColor = true;
      this.lblError.Appearance.Options.UseForeColor = true;
      this.lblError.Appearance.Options.UseImageAlign = true;
      this.lblError.Appearance.Options.UseImageIndex = true;
      this.lblError.Appearance.Options.UseImageList = true;
      this.lblError.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) componentResourceManager.GetObject("lblError.ImageOptions.SvgImage");
      this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
      this.lblError.Size = new System.Drawing.Size(455, 20);
      this.controlIdExtender.SetControlId((Control) this.layoutControl2, "7a311e17-5eed-44ff-8f57-c180cb509636");
      this.layoutControl2.Controls.Add((Control) this._objectAssignedFunctionControl);
      this.layoutControl2.Dock = DockStyle.Fill;
      this.layoutControl2.Location = new System.Drawing.Point(0, 20);
      this.layoutControl2.Name = "layoutControl2";
      this.layoutControl2.Root = this.layoutControlGroup1;
      this.layoutControl2.Size = new System.Drawing.Size(455, 186);
      this.layoutControl2.TabIndex = 1;
      this.layoutControl2.Text = "layoutControl2";
      this._objectAssignedFunctionControl.AssignedObjectType = AssignedObjectType.Input;
      this.controlIdExtender.SetControlId((Control) this._objectAssignedFunctionControl, "f2be1f73-19bb-411e-96a6-5c53412e2862");
      this._objectAssignedFunctionControl.Location = new System.Drawing.Point(2, 2);
      this._objectAssignedFunctionControl.Name = "_objectAssignedFunctionControl";
      this._objectAssignedFunctionControl.Size = new System.Drawing.Size(434, 203);
      this._objectAssignedFunctionControl.TabIndex = 5;
      this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
      this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroup1.GroupBordersVisible = false;
      this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[1]
      {
        (BaseLayoutItem) this.layoutControlItem1
      });
      this.layoutControlGroup1.Name = "layoutControlGroup1";
      this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.layoutControlGroup1.Size = new System.Drawing.Size(438, 207);
      this.layoutControlGroup1.TextVisible = false;
      this.layoutControlItem1.Control = (Control) this._objectAssignedFunctionControl;
      this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Size = new System.Drawing.Size(438, 207);
      this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem1.TextVisible = false;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.controlIdExtender.SetControlId((Control) this, "990ed2b0-bbbd-11e9-921e-00505693abbf");
      this.Controls.Add((Control) this.layoutControl2);
      this.Name = nameof (AccessDoorInputEditView);
      this.ParentHeight = 234;
      this.ParentWidth = 455;
      this.Size = new System.Drawing.Size(455, 234);
      this.Controls.SetChildIndex((Control) this.layoutControlBase, 0);
      this.Controls.SetChildIndex((Control) this.lblError, 0);
      this.Controls.SetChildIndex((Control) this.layoutControl2, 0);
      this.layoutControlBase.EndInit();
      this.layoutControlBase.ResumeLayout(false);
      this.errorProvider.EndInit();
      this.layoutControl2.EndInit();
      this.layoutControl2.ResumeLayout(false);
      this.layoutControlGroup1.EndInit();
      this.layoutControlItem1.EndInit();
      this.ResumeLayout(false);
    }
  }
}
