/*
 * A DevExpress user control for editing one object-to-function assignment: which object, which
 * function, an optional parameter, a logic function value and a set of authentication and
 * authorization check boxes. The caller fills the lookup sources first (FillAssignedObjects,
 * FillFunctions, FillLogicFunctions, FillParameterValues), then loads a record with
 * FillControlsAndPrepareViewAfterFilling, and reads the edited values back through the properties.
 * Internal handlers keep the controls consistent. Picking a function decides whether the logic
 * function combo is enabled. Checking any authorization option forces the authentication box on
 * and locks it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Dratara.Infrastructure.Utils.Helpers;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
  public partial class ObjectAssignedFunctionControl : XtraUserControl
  {
    private AssignedObjectType _objectType;
    /// <summary>
    /// The list bound to LueAssignedObject. FillAssignedObjects replaces it,
    /// AddAssignedObjectAndSelectIt appends to it, and SetAssignedObjectName edits its items in
    /// place.
    /// </summary>
    private BindingList<ILogicDeviceObject> _objects = new BindingList<ILogicDeviceObject>(); 

    /// <summary>
    /// Buttons[1] and Buttons[2] are the Add and Edit glyph buttons, after the Combo button at
    /// index 0. The handlers are attached only after InitializeComponent and the initial settings,
    /// so the designer values do not fire them.
    /// </summary>
    public ObjectAssignedFunctionControl()
    {
      InitializeComponent();
      CmbLogicFunction.Properties.NullText = CommonLocalization.NotApplicableText;
      CmbLogicFunction.EditValue = null;
      CmbLogicFunction.Enabled = false;
      
      LueAssignedObject.Properties.Buttons[1].ImageOptions.SvgImage = ViewServicesCache.SystemImageService["add_circle"];
      LueAssignedObject.Properties.Buttons[1].ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);

      LueAssignedObject.Properties.Buttons[2].ImageOptions.SvgImage = ViewServicesCache.SystemImageService["edit"];
      LueAssignedObject.Properties.Buttons[2].ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);

      PrepareParameterSettingsControl();
      
      checkAuthorizationRequired.CheckedChanged += CheckAuthorizationRequiredCheckedChanged;
      checkCheckAutorisationForRequestedAction.CheckedChanged += CheckAutorisationForRequestedActionCheckedChanged;
      checkCheckAutorisationForTheControlledObject.CheckedChanged += CheckAutorisationForTheControlledObjectCheckedChanged;

      LueFunction.EditValueChanged += FunctionChanged;

    }

    private void PrepareParameterSettingsControl()
    {
      ClearAndDisableParameterSettings();
    }

    private void CheckAutorisationForTheControlledObjectCheckedChanged(object sender, EventArgs e)
    {
      SetCheckedControlStates();
    }

    private void CheckAutorisationForRequestedActionCheckedChanged(object sender, EventArgs e)
    {
      SetCheckedControlStates();
    }

    private void CheckAuthorizationRequiredCheckedChanged(object sender, EventArgs e)
    {
      SetCheckedControlStates();
    }

    /// <summary>
    /// While any authorization option is checked, authentication is forced on and locked. Clearing
    /// the options only re-enables the box and leaves it checked. For example, checking
    /// Authorization Required sets authentication to true and disabled; unchecking it leaves
    /// authentication true but editable, unless the function code is 155.
    /// </summary>
    private void SetCheckedControlStates()
    {
      if (IsAuthorizationOptionChecked())
      {
        checkAuthenticationRequired.Checked = true;
        checkAuthenticationRequired.Enabled = false;
      }
      else
      {
        if (!IsSelectedFunctionRegisterTA())
        {
          checkAuthenticationRequired.Enabled = true;
        }
      }
    }

    /// <summary>
    /// With function code 155, the authentication box is never re-enabled by this class's own
    /// logic.
    /// </summary>
    private bool IsSelectedFunctionRegisterTA()
    {
      return FunctionCode == 155;
    }

    private bool IsAuthorizationOptionChecked()
    {
      return checkAuthorizationRequired.Checked ||
             checkCheckAutorisationForRequestedAction.Checked ||
             checkCheckAutorisationForTheControlledObject.Checked;
    }


    /// <summary>
    /// The selected Function row decides the combo state. A status function enables the combo and
    /// resets it to 0. Anything else, including no selection, disables it and clears it. The
    /// handler also fires when code sets LueFunction.EditValue.
    /// </summary>
    private void FunctionChanged(object sender, EventArgs e)
    {
      var lue = sender as LookUpEdit;
      
      if (lue != null)
      {
        var function = lue.GetSelectedDataRow() as Function;
        if (function != null && function.IsStatusFunction())
        {
          CmbLogicFunction.Enabled = true;
          CmbLogicFunction.EditValue = (byte)0;
        }
        else
        {
          CmbLogicFunction.Enabled = false;
          CmbLogicFunction.EditValue = null;
        }
      }
      
    }

    /// <summary>
    /// Returns 2 when the combo holds nothing, which happens while it is disabled. Otherwise it
    /// unboxes the value, so EditValue must hold a boxed byte. FillLogicFunctions adds its items as
    /// byte for this reason.
    /// </summary>
    public byte LogicFunctionValue()
    {
      if (CmbLogicFunction.EditValue == null)
        return 2;
      return (byte)CmbLogicFunction.EditValue;
    }
     
    /// <summary>
    /// Clearing LueFunction fires FunctionChanged, which clears and disables the logic function
    /// combo. checkRaiseEvents is left as it is.
    /// </summary>
    public void ClearControls()
    {
      LueAssignedObject.EditValue = null;
      LueFunction.EditValue = null;
      LueParameter.EditValue = null;
      checkAuthorizationRequired.Checked = false;
      checkCheckAutorisationForRequestedAction.Checked = false;
      checkCheckAutorisationForTheControlledObject.Checked = false;
      checkAuthenticationRequired.Checked = false;
    }

    /// <summary>
    /// The function is set before the logic function because FunctionChanged resets the combo;
    /// setting it afterwards lets the stored LogicFunction win. Authentication is set before the
    /// authorization boxes, whose handlers can override it. For example, a record with
    /// AuthenticationRequired false and CheckAuthorizationForAccessPoint true ends with
    /// authentication checked and disabled.
    /// </summary>
    public void FillControlsAndPrepareViewAfterFilling(IEntityAssignedObject assignedObject)
    {
      LueAssignedObject.EditValue = assignedObject.AssignedObjectID;
      LueFunction.EditValue = assignedObject.FunctionCode;
      checkRaiseEvents.Checked = assignedObject.RaiseEvents;

      CmbLogicFunction.EditValue = assignedObject.LogicFunction;

      checkAuthenticationRequired.Checked = assignedObject.AuthenticationRequired;
      checkAuthorizationRequired.Checked = assignedObject.CheckAuthorizationForAccessPoint;
      checkCheckAutorisationForRequestedAction.Checked = assignedObject.CheckAuthorizationForFunctionParameter;
      checkCheckAutorisationForTheControlledObject.Checked = assignedObject.CheckAuthorizationForObject;
      LueParameter.EditValue = assignedObject.ParameterValue;

      PrepareViewAfterFilling();
    }

    private void PrepareViewAfterFilling()
    {
      EnableEditAssignedObjectButton();
    }

    private void EnableEditAssignedObjectButton()
    {
      LueAssignedObject.Properties.Buttons[2].Enabled = true;
    }

    public void FillAssignedObjects(IList<ILogicDeviceObject> objects)
    {
      _objects = new BindingList<ILogicDeviceObject>(objects);
      LueAssignedObject.Properties.DataSource = _objects;
    }

    /// <summary>
    /// The current code is captured before the data source changes, and it is kept only if the new
    /// list contains it. For example, if code 12 is selected and the new list lacks 12, the
    /// selection becomes null and the logic function combo is disabled. A null list drops the data
    /// source but leaves EditValue untouched.
    /// </summary>
    public void FillFunctions(IList<Function> functions)
    {
      if (functions != null)
      {
        var functionId = FunctionCode;
        LueFunction.Properties.DataSource = functions.OrderBy(f => f.Code).ToList();
        if (functions.Any(f => f.Code == functionId))
          LueFunction.EditValue = functionId;
        else
          LueFunction.EditValue = null;
      }
      else
      {
        LueFunction.Properties.DataSource = null;
      }
    }

    public void FillLogicFunctions(IList<ListItem> listItems)
    {
      CmbLogicFunction.AddItemsFromListItems(listItems, typeof(byte), false);
    }

    public bool RaiseEvents
    {
      get { return checkRaiseEvents.Checked; }
    }


    public void SetFunction(int? functionID)
    {
      LueFunction.EditValue = functionID;
    }

    /// <summary>
    /// ResetItem makes the bound lookup redraw the renamed row. Nothing happens if no object has
    /// that ID.
    /// </summary>
    public void SetAssignedObjectName(int objectId, string objectName)
    {
      var assignedObject = _objects.FirstOrDefault(o => o.ID == objectId);
      if (assignedObject != null)
      {
        assignedObject.Name = objectName;
        _objects.ResetItem(_objects.IndexOf(assignedObject));
      }
    }

    /// <summary>
    /// The object is selected by ID, matching the ValueMember "ID" of LueAssignedObject.
    /// </summary>
    public void AddAssignedObjectAndSelectIt(ILogicDeviceObject assignedObject)
    {
      _objects.Add(assignedObject);
      LueAssignedObject.EditValue = assignedObject.ID;
    }

    public void SelectFirstParameterValue()
    {
      // Reads the "Value" member of the first data-source row.
      LueParameter.EditValue = LueParameter.Properties.GetDataSourceValue(LueParameter.Properties.ValueMember, 0);
    }

    public int AssignedObjectID
    {
      get { return LueAssignedObject.EditValue.AsIntValue(); }
    }

    public int FunctionCode
    {
      get { return LueFunction.EditValue.AsIntValue(); }
    }

    public bool AuthenticationRequired
    {
      get { return checkAuthenticationRequired.Checked; }
    }

    public bool AuthorizationRequired
    {
      get { return checkAuthorizationRequired.Checked; }
    }

    public bool CheckAutorisationForRequestedAction
    {
      get { return checkCheckAutorisationForRequestedAction.Checked; }
    }

    public bool CheckAutorisationForTheControlledObject
    {
      get { return checkCheckAutorisationForTheControlledObject.Checked; }
    }

    public int? ParameterValue
    {
      get { return LueParameter.EditValue.AsNullableIntValue(); }
    }

    /// <summary>
    /// Mirrors SetCheckedControlStates: authentication is enabled only when no authorization option
    /// is checked and the function code is not 155.
    /// </summary>
    public void EnableAuthorizationSettings()
    {
      if (!IsAuthorizationOptionChecked() && !IsSelectedFunctionRegisterTA())
      {
        checkAuthenticationRequired.Enabled = true;
      }
      
      checkAuthorizationRequired.Enabled = true;
      checkCheckAutorisationForRequestedAction.Enabled = true;
      checkCheckAutorisationForTheControlledObject.Enabled = true;
    }

    /// <summary>
    /// Unchecking the boxes fires SetCheckedControlStates, which may re-enable authentication. The
    /// Enabled assignments therefore come last, so that all four boxes end disabled.
    /// </summary>
    public void DisableAuthorizationSettings()
    {
      checkAuthorizationRequired.Checked = false;
      checkCheckAutorisationForRequestedAction.Checked = false;
      checkCheckAutorisationForTheControlledObject.Checked = false;
      checkAuthenticationRequired.Checked = false;

      checkAuthorizationRequired.Enabled = false;
      checkCheckAutorisationForRequestedAction.Enabled = false;
      checkCheckAutorisationForTheControlledObject.Enabled = false;
      checkAuthenticationRequired.Enabled = false;
    }

    public void EnableAuthenticationCheckBox()
    {
      checkAuthenticationRequired.Enabled = true;
    }

    public void DisableAndCheckAuthenticationCheckBox()
    {
      checkAuthenticationRequired.Checked = true;
      checkAuthenticationRequired.Enabled = false;
    }

    /// <summary>
    /// Fills parameter values and selects the first value.
    /// </summary>
    /// <param name="values"></param>
    public void FillParameterValues(IEnumerable<ParameterValue> values)
    {
      // The data source is replaced even when values is null. EditValue changes only when there is
      // at least one value, so a null or empty sequence keeps the previous selection. This method
      // does not enable the control; EnableParameterSettings does.
      LueParameter.Properties.DataSource = values;
      if (values != null && values.Any())
      {
        LueParameter.EditValue = values.First().Value;
      }
    }

    public void ClearAndDisableParameterSettings()
    {
      LueParameter.Properties.DataSource = null;
      LueParameter.EditValue = null;
      LueParameter.Enabled = false;
    }

    public void EnableLueAssignedObjectAddButton(bool enable)
    {
      // Finds the button by its Tag "Add" rather than by index.
      foreach (EditorButton button in LueAssignedObject.Properties.Buttons)
      {
        if (button.Tag?.ToString() == "Add")
        {
          button.Enabled = enable;
        }
      }
    }

    public void EnableParameterSettings()
    {
      LueParameter.Enabled = true;
    }

    public void SetParameterLabel(string labelText)
    {
      // Updates both the layout label and its customization-form text.
      ItemParameter.Text = ItemParameter.CustomizationFormText = labelText;
    }

    [Description("Choose one of object this view is associated with. Needed for validation purpose.")]
    [Category("Custom Properties")]
    public AssignedObjectType AssignedObjectType
    {
      get => _objectType;
      // Keeps LueAssignedObject.Tag in step with the object type. An unlisted type gives a null
      // tag.
      set
      {
        _objectType = value;
        LueAssignedObject.Tag = GetTagForAssignedObjectType(_objectType);
      }
    }

    private string GetTagForAssignedObjectType(AssignedObjectType assignedObjectType)
    {
      switch (assignedObjectType)
      {
        case AssignedObjectType.Input:
          return "InputID";

        case AssignedObjectType.FunctionKey:
          return "FunctionKeyID";

        case AssignedObjectType.ControlCommand:
          return "ControlCommandID";
      }

      return null;
    }
  }
}
