/*
 * Shows a form for one remote command: read-only operator and object details, a credential lookup,
 * a function lookup with up to two parameter lookups, a raise-events check box, and a read-only
 * "is default" check box with a button that sets or clears the default. A handler behind
 * IAccessControllerRemoteCommandViewEvents fills the lookups and sets the values through the
 * public Fill/Set methods, then reads the user's choices back through the getter properties.
 * Control events are routed through the On... methods to that handler, and each of them does
 * nothing while no handler is assigned. ViewLoad records the starting height, so
 * MatchViewHeightForGivenNumberOfParameters must only be called after Load has run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Presentation.WindowsForms.StandardView.Core;


namespace Dratara.Presentation.WindowsForms.Common
{
    public partial class AccessControllerRemoteCommandView : EditView, IAccessControllerRemoteCommandView
    {
        #region Felder (AccessControllerRemoteCommandView)

        /// <summary>
        /// Height of the view at Load time, before any parameter rows are added;
        /// GetHeightForGivenNumberOfParameters adds to it, and it is 0 until ViewLoad runs.
        /// </summary>
        private int _defaultViewHeight;
        /// <summary>
        /// Kept so that PrepareSetOrClearDefaultButton can restore the "use as default" text after
        /// the button has shown the clear text.
        /// </summary>
        private string _buttonUseAsDefaultText;

        #endregion // Felder


        #region Properties (AccessControllerRemoteCommandView)

        /// <summary>
        /// Gives the base view the system info colour for read-only fields, the same colour the
        /// designer gives the information label.
        /// </summary>
        public override Color ReadOnlyFieldBackColor
        {
            get { return SystemColors.Info; }
        }

        #endregion // Properties


        #region Methoden (AccessControllerRemoteCommandView)

        public AccessControllerRemoteCommandView()
        {
            InitializeComponent();

            // Must run after InitializeComponent, because the button only exists from that point;
            // it replaces the bitmap the designer assigned.
            btnSetOrClearDefault.SetSvgImage(StandardCommands.SetDefault);
        }

        #endregion // Methoden


        #region Ereignisbehandelmethoden (AccessControllerRemoteCommandView)

        private void ViewLoad(object sender, EventArgs e)
        {
            // Captured here, before the handler can resize the view for parameters, so this is the
            // height with no parameter rows.
            _defaultViewHeight = ParentHeight;
        }

        #endregion // Ereignisbehandelmethoden


        #region EventHandler Methoden (AccessControllerRemoteCommandView)

        /// <summary>
        /// The function-changed notice goes first, so the handler can reload the parameter lists
        /// for the new function before the default-command check runs.
        /// </summary>
        private void LueFunctionEditValueChanged(object sender, EventArgs e)
        {
            OnFunctionChanged();
            OnOneOfSettingsThatInfluenceDefaultCommandChanged();
        }

        private void CheckRaiseEventsCheckedChanged(object sender, EventArgs e)
        {
            OnOneOfSettingsThatInfluenceDefaultCommandChanged();
        }

        private void LueFunctionParameterValueEditValueChanged(object sender, EventArgs e)
        {
            OnOneOfSettingsThatInfluenceDefaultCommandChanged();
        }

        private void LueFunctionParameter2ValueEditValueChanged(object sender, EventArgs e)
        {
            OnOneOfSettingsThatInfluenceDefaultCommandChanged();
        }

        private void CheckIsDefaultCheckedChanged(object sender, EventArgs e)
        {
        }

        private void BtnUseAsDefaultClick(object sender, EventArgs e)
        {
            // The button acts as a toggle: while the read-only check box is ticked it asks to
            // clear the default, otherwise it asks to set it.
            if (IsDefault)
                OnClearAsDefaultClicked();
            else
                OnUseAsDefaultClicked();
        }

        #endregion // EventHandler Methoden


        #region Methoden (AccessControllerRemoteCommandView)

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // New is ignored, Record only enables or disables OK, and every other command falls
            // back to the base view.
            switch (command.CommandCode)
            {
                case (short)StandardCommands.New:
                    break;

                case (short)StandardCommands.Record:
                    btnOK.Enabled = IsEnabled(commandState);
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            // Null edit values make the lookups show their NullText instead of a selection.
            txtLoggedUser.Text = string.Empty;
            txtLinkedPerson.Text = string.Empty;
            txtObjectName.Text = string.Empty;
            txtObjectTypeName.Text = string.Empty;
            lueFunction.EditValue = null;
            lueFunctionParameterValue.EditValue = null;
            checkRaiseEvents.Checked = false;
            checkIsDefault.Checked = false;
            lueCredential.EditValue = null;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Validation errors are only attached to the credential and first-parameter lookups.
            ShowErrors(validationResult, lueCredential, lueFunctionParameterValue);
        }

        protected override void SetActiveControl()
        {
            ActiveControl = lueFunction;
        }

        #endregion // Methoden


        public override bool DoFullLoadBeforeFillData => true;


        /// <summary>
        /// Hides the base property with the typed interface. A null handler casts to null, so the
        /// ?. calls below stay no-ops; an assigned handler of another type makes the cast throw.
        /// </summary>
        public new IAccessControllerRemoteCommandViewEvents EventsHandler
        {
            get { return (IAccessControllerRemoteCommandViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// The list must not be null, because Any throws on null. Selecting the first Code raises
        /// LueFunctionEditValueChanged, which notifies the handler; an empty list leaves the
        /// previous selection in place.
        /// </summary>
        public void FillControls(IList<Function> functions)
        {
            lueFunction.Properties.DataSource = functions;

            if (functions.Any())
                lueFunction.EditValue = functions.First().Code;
        }

        public void FillCredentials(IList<AccessCredential> credentials)
        {
            lueCredential.Properties.DataSource = credentials;
        }

        /// <summary>
        /// Setting the function first raises the function-changed notice, so the handler may refill
        /// the parameter lists, and FillParameterValues selects their first entries. The parameter
        /// values written after it therefore override those defaults.
        /// </summary>
        public void SetControlValuesForDefaultRemoteCommand(OperatorDefaultRemoteCommand operatorDefaultRemoteCommand)
        {
            lueFunction.EditValue = operatorDefaultRemoteCommand.FunctionCode;
            checkRaiseEvents.Checked = operatorDefaultRemoteCommand.RaiseEvents;
            if (!operatorDefaultRemoteCommand.FunctionParameter.IsNullOrEmpty())
            {
                // For the two delay functions the stored parameter is one uint:
                // GetLastTwoBytesValue gives parameter one and GetFirstTwoBytesValue gives
                // parameter two. A string that is not a valid uint throws from uint.Parse.
                if (IsDelaySwitchOnFunctionSelected(operatorDefaultRemoteCommand.FunctionCode))
                {
                    lueFunctionParameterValue.EditValue = (int)uint.Parse(operatorDefaultRemoteCommand.FunctionParameter).GetLastTwoBytesValue();
                    lueFunctionParameter2Value.EditValue = (int)uint.Parse(operatorDefaultRemoteCommand.FunctionParameter).GetFirstTwoBytesValue();
                    return;
                }
                // Any other non-empty parameter must parse as an int, or int.Parse throws
                // FormatException.
                lueFunctionParameterValue.EditValue = int.Parse(operatorDefaultRemoteCommand.FunctionParameter);
                return;
            }
            // Reached only with an empty parameter: Open or EmergencyOpen on an access point then
            // shows "all doors" and clears the second parameter.
            if (IsAccessPointCommandToGrantAccessToAllDoors(operatorDefaultRemoteCommand))
            {
                lueFunctionParameterValue.EditValue = (int)DoorFunctionParameter.All;
                lueFunctionParameter2Value.EditValue = null;
                return;
            }
            // With an empty parameter, TA recognition assist shows 0 as its parameter.
            if (IsRegisterTaFunction(operatorDefaultRemoteCommand.FunctionCode))
            {
                if (operatorDefaultRemoteCommand.FunctionParameter.IsNullOrEmpty())
                {
                    lueFunctionParameterValue.EditValue = 0;
                    return;
                }
                lueFunctionParameterValue.EditValue = int.Parse(operatorDefaultRemoteCommand.FunctionParameter);
                return;
            }
            // Every other empty-parameter case clears both lookups.
            lueFunctionParameterValue.EditValue = null;
            lueFunctionParameter2Value.EditValue = null;
        }

        private bool IsDelaySwitchOnFunctionSelected(int functionCode)
        {
            return (functionCode == (int)RemoteCommand.OutputActivationDelayOn ||
                    functionCode == (int)RemoteCommand.OutputDeactivationDelayOn);
        }

        private bool IsAccessPointCommandToGrantAccessToAllDoors(OperatorDefaultRemoteCommand operatorDefaultRemoteCommand)
        {
            // All three conditions must hold: object type AccessPoint, function Open or
            // EmergencyOpen, and a parameter that is empty or equal to DoorFunctionParameter.All.
            return (operatorDefaultRemoteCommand.ObjectType == (int)TypeSearchId.AccessPoint) &&
                       (operatorDefaultRemoteCommand.FunctionCode == (int)DoorFunction.EmergencyOpen ||
                        operatorDefaultRemoteCommand.FunctionCode == (int)DoorFunction.Open) &&
                        IsParameterValueEmptyOrItDirectlyStatesAllDoors(operatorDefaultRemoteCommand.FunctionParameter);
        }

        private bool IsParameterValueEmptyOrItDirectlyStatesAllDoors(string functionParameter)
        {
            return functionParameter.IsNullOrEmpty() || DoorFunctionParameter.All.IsTheSameAs(functionParameter);
        }

        private static bool IsRegisterTaFunction(int functionCode)
        {
            return functionCode == (int)RemoteCommand.TaRecognitionAssistOn;
        }

        public void SetCredential(int? credentialId)
        {
            // A null id clears the selection, and the lookup then shows
            // ComboBoxCredentialNullText.
            lueCredential.EditValue = credentialId;
        }
        public void SetAuthorizationData(string operatorLogin, string linkedPersonName)
        {
            txtLoggedUser.Text = operatorLogin;
            txtLinkedPerson.Text = linkedPersonName;
        }

        public void SetFunction(int functionCode)
        {
            lueFunction.EditValue = functionCode;
        }

        public void SetObjectInformation(string objectTypeName, string objectName)
        {
            txtObjectTypeName.Text = objectTypeName;
            txtObjectName.Text = objectName;
        }

        public virtual int? CredentialID => lueCredential.EditValue.AsNullableIntValue();

        public short FunctionCode => lueFunction.EditValue.AsShortValue();

        /// <summary>
        /// Returns 0 when nothing is selected, so "no selection" and a selected value of 0 read
        /// back the same; FunctionParameter2Value below behaves the same way.
        /// </summary>
        public int FunctionParameterValue => lueFunctionParameterValue.EditValue.AsNullableIntValue().GetValueOrDefault();

        public int FunctionParameter2Value => lueFunctionParameter2Value.EditValue.AsNullableIntValue().GetValueOrDefault();

        public bool RaiseEvents => checkRaiseEvents.Checked;

        /// <summary>
        /// Only changed through SetIsDefaultAndPrepareButton or ClearControls, because the designer
        /// makes the check box disabled and read-only.
        /// </summary>
        public bool IsDefault => checkIsDefault.Checked;

        public void SetIsDefaultAndPrepareButton(bool isDefault)
        {
            // The check box must be set before PrepareSetOrClearDefaultButton, because that method
            // chooses the text and icon by reading IsDefault.
            checkIsDefault.Checked = isDefault;
            PrepareSetOrClearDefaultButton();
        }

        private void PrepareSetOrClearDefaultButton()
        {
            // Shows the clear text and icon while the command is the default, and the set-default
            // text and icon otherwise; both icons are drawn at 16 by 16.
            if (IsDefault)
            {
                btnSetOrClearDefault.Text = ButtonClearAsDefaultText;
                btnSetOrClearDefault.ImageOptions.SvgImage = SystemImageService.GetSvgSystemImage("clear_circle");
                btnSetOrClearDefault.ImageOptions.SvgImageSize = new Size(16, 16);
            }
            else
            {
                btnSetOrClearDefault.Text = ButtonUseAsDefaultText;
                btnSetOrClearDefault.ImageOptions.SvgImage = SystemImageService.GetSvgSystemCommandImage((short)StandardCommands.SetDefault);
                btnSetOrClearDefault.ImageOptions.SvgImageSize = new Size(16, 16);
            }
        }

        /// <summary>
        /// A null list is allowed here and only clears the data source. A non-empty list selects
        /// its first Value, which raises LueFunctionParameterValueEditValueChanged and so the
        /// default-command notice.
        /// </summary>
        public void FillParameterValues(List<ParameterValue> values)
        {
            lueFunctionParameterValue.Properties.DataSource = values;
            if (values != null && values.Any())
                lueFunctionParameterValue.EditValue = values.First().Value;
        }

        public void FillParameter2Values(List<ParameterValue> values)
        {
            lueFunctionParameter2Value.Properties.DataSource = values;
            if (values != null && values.Any())
                lueFunctionParameter2Value.EditValue = values.First().Value;
        }

        /// <summary>
        /// Worked example with a load height of 348: one parameter gives 375, two give 402, and any
        /// other count gives back 348.
        /// </summary>
        public void MatchViewHeightForGivenNumberOfParameters(int parametersNumber)
        {
            ParentHeight = GetHeightForGivenNumberOfParameters(parametersNumber);
        }

        private int GetHeightForGivenNumberOfParameters(int parametersNumber)
        {
            switch (parametersNumber)
            {
                case 1:
                    return _defaultViewHeight + 27;
                case 2:
                    return _defaultViewHeight + 54;
                default:
                    return _defaultViewHeight;
            }
        }

        public void DisableButtonForSavingOrClearingDefaultCommand()
        {
            // No method in this class enables the button again, and PrepareSetOrClearDefaultButton
            // leaves Enabled unchanged.
            btnSetOrClearDefault.Enabled = false;
        }

        public void ClearParameterOneValue()
        {
            // Clearing raises EditValueChanged, so the handler still gets the default-command
            // notice; ClearParameterTwoValue below does the same for the second lookup.
            lueFunctionParameterValue.EditValue = null;
        }

        public void ClearParameterTwoValue()
        {
            lueFunctionParameter2Value.EditValue = null;
        }


        /// <summary>
        /// OnTestCommand is not wired to any control here, unlike the other forwarders below, and
        /// is only reachable through a direct call.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public void OnFunctionChanged()
        {
            EventsHandler?.OnFunctionChanged();
        }

        public void OnUseAsDefaultClicked()
        {
            EventsHandler?.OnUseAsDefaultClicked();
        }

        public void OnClearAsDefaultClicked()
        {
            EventsHandler?.OnClearAsDefaultClicked();
        }

        public void OnOneOfSettingsThatInfluenceDefaultCommandChanged()
        {
            EventsHandler?.OnOneOfSettingsThatInfluenceDefaultCommandChanged();
        }

        /// <summary>
        /// Write-only captions, set by the handler; each one updates the matching layout group,
        /// item or label straight away.
        /// </summary>
        public string GroupAuthorizationText
        {
            set { GroupAuthorization.Text = value; }
        }

        public string LabelInformation
        {
            set { lblInformation.Text = value; }
        }

        public string LabelLoggedUser
        {
            set { itemLoggedUser.Text = value; }
        }

        public string LabelLinkedPerson
        {
            set { itemLinkedPerson.Text = value; }
        }

        public string LabelAccessCredential
        {
            set { ItemCredential.Text = value; }
        }

        public string LabelObjectType
        {
            // Also updates the customization form caption, so both stay in step.
            set { itemObjectType.Text = itemObjectType.CustomizationFormText = value; }
        }

        public string LabelObjectName
        {
            set { itemObjectName.Text = value; }
        }

        public string LabelFunction
        {
            set { itemFunction.Text = value; }
        }

        public string LabelFunctionParameterValue
        {
            set { itemFunctionParameter.Text = value; }
        }

        public string LabelFunctionParameter2Value
        {
            set { itemFunctionParameter2.Text = value; }
        }

        public string LabelRaiseEvents
        {
            set { itemRaiseEvents.Text = value; }
        }

        public string LabelIsDefaultRemoteCommand
        {
            set { itemIsDefault.Text = value; }
        }

        /// <summary>
        /// The getter is private and only used by PrepareSetOrClearDefaultButton. The setter writes
        /// the button text at once, so the text shows before any default state has been set.
        /// </summary>
        public string ButtonUseAsDefaultText
        {
            private get
            {
                return _buttonUseAsDefaultText;
            }
            set
            {
                _buttonUseAsDefaultText = value;
                btnSetOrClearDefault.Text = value;
            }
        }

        /// <summary>
        /// Only read when the command is the default; it stays null until it is assigned.
        /// </summary>
        public string ButtonClearAsDefaultText { private get; set; }

        public string GroupCommandText
        {
            set { groupFunctionSettings.Text = groupFunctionSettings.CustomizationFormText = value; }
        }

        /// <summary>
        /// Replaces the single-space NullText that the designer set on the credential lookup.
        /// </summary>
        public string ComboBoxCredentialNullText
        {
            set { lueCredential.Properties.NullText = value; }
        }
    }
}
