using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{

    public partial class AuthenticationPolicyEditView : EditView, IAuthenticationPolicyEditView
    {
        #region private fields

        /// <summary>
        /// Set at the end of FillControls from IsInBuild and read only by
        /// FieldsReadOnlyWhenAuthencitationPolicyIsInBuild; it starts false and ClearControls does
        /// not reset it.
        /// </summary>
        private bool _authencitationPolicyIsInBuild;
        #endregion

        #region constructor

        public AuthenticationPolicyEditView()
        {
            InitializeComponent();
            // Subscribed after InitializeComponent, because lueAlternative is created there; the
            // handler gives the Delete button on the lookup its meaning.
            lueAlternative.ButtonClick += lueAlternative_ButtonClick;
        }
        #endregion

        #region override

        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            // Runs after the base load, passing the inner layout control that holds both the
            // general group and the collapsible advanced group.
            MatchViewToLayoutControlGroupsStates(layoutControl2);
        }
        #endregion

        #region private methods

        private void lueAlternative_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The lookup has a Combo button and a Delete button; only Delete acts here, and a null
            // EditValue makes AlternativePolicyId read back as null.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lueAlternative.EditValue = null;
            }
        }
        #endregion

        #region IAuthenticationPolicyEditView
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Code 1 is swallowed without calling the base, code 4 gets extra locking, and every
            // other code goes to the base unchanged.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
                case 4:
                    base.SetCommandState(command, commandState);
                    // Applied after the base call, so for this command the ID box ends read-only
                    // and the in-build lock is the last change to these editors.
                    txtID.Properties.ReadOnly = true;
                    FieldsReadOnlyWhenAuthencitationPolicyIsInBuild();
                    break;
            }
        }

        private void FieldsReadOnlyWhenAuthencitationPolicyIsInBuild()
        {
            // Only locks, never unlocks: when the flag is false nothing changes. The LCD message
            // and keypad shortcut editors are not in this list, so they keep whatever state they
            // already had.
            if (_authencitationPolicyIsInBuild)
            {
                txtName.Properties.ReadOnly = true;
                checkEnabled.Properties.ReadOnly = true;
                colorEdit.Properties.ReadOnly = true;
                txtDescription.Properties.ReadOnly = true;
                loginStepsSelector1.Enabled = false;
                checkOrderEnforced.Properties.ReadOnly = true;
                spinTimeout.Properties.ReadOnly = true;
                lueAlternative.Properties.ReadOnly = true;
            }
        }

        /// <summary>
        /// Resets the editable fields only; txtID, the step selections and the in-build flag keep
        /// their current values.
        /// </summary>
        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            checkEnabled.Checked = false;
            colorEdit.EditValue = null;
            txtLcdMessage.Text = string.Empty;
            cmbKeypadShortcut.EditValue = null;
            txtDescription.Text = string.Empty;
            checkOrderEnforced.Checked = false;
            spinTimeout.EditValue = null;
            lueAlternative.EditValue = null;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // The first five controls are the ones the designer tags Name, Timeout, Description,
            // LcdMessage and KeypadShortcut; the four step popup buttons of the selector are also
            // passed, so each login step can carry an error.
            ShowErrors(validationResult, new Control[] {   txtName,
                                                           spinTimeout,
                                                           txtDescription,
                                                           txtLcdMessage,
                                                           cmbKeypadShortcut,
                                                           loginStepsSelector1.popupContainerEditOKButtonStep1,
                                                           loginStepsSelector1.popupContainerEditOKButtonStep2,
                                                           loginStepsSelector1.popupContainerEditOKButtonStep3,
                                                           loginStepsSelector1.popupContainerEditOKButtonStep4});
        }
        #endregion

        #region IAuthenticationPoliciesEditView

        public new IAuthenticationPolicyEditViewEvents EventsHandler
        {
            // Explicit cast of the handler held by the base: null passes through, but a handler of
            // another type stored through the base property would throw InvalidCastException.
            get { return (IAuthenticationPolicyEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
        public void FillControls(AuthenticationPolicy authenticationPolicy, List<Policy> policies)
        {
            txtID.Text = authenticationPolicy.ID.ToString();
            txtName.Text = authenticationPolicy.DisplayName;
            txtLcdMessage.Text = authenticationPolicy.LcdMessage;
            // Boxed as int so it can equal the Value member of the keypad shortcut data source;
            // the KeypadShortcut property reads it back as a short.
            cmbKeypadShortcut.EditValue = (int)authenticationPolicy.KeypadShortcut;
            txtDescription.Text = authenticationPolicy.Description;
            checkEnabled.Checked = authenticationPolicy.Enabled;
            checkOrderEnforced.Checked = authenticationPolicy.OrderEnforced;
            spinTimeout.EditValue = authenticationPolicy.Timeout;
            // Color and alternative are written only when present, so a null leaves the editor's
            // previous value unless ClearControls ran first.
            if (authenticationPolicy.Color != null)
            {
                colorEdit.EditValue = authenticationPolicy.Color;
            }
            if (authenticationPolicy.AlternativeAuthenticationPolicyId != null)
            {
                lueAlternative.EditValue = authenticationPolicy.AlternativeAuthenticationPolicyId;
            }
            // Each policy with a factor type selects that factor at its step index in the
            // selector; rows with a null FactorTypeID are skipped.
            foreach (var policy in policies)
            {
                if (policy.FactorTypeID != null)
                {
                    loginStepsSelector1.SetSelection(policy.FactorTypeID.Value, policy.Index);
                }
            }
            // Stored last, and it only takes effect at the next SetCommandState call with code 4.
            _authencitationPolicyIsInBuild = authenticationPolicy.IsInBuild;

        }

        public void FillAuthenticationPolicies(IList<AuthenticationPolicy> authenticationPolicies)
        {
            // The designer binds the lookup to ID as its value and DisplayName as its text, so the
            // list items need both properties.
            lueAlternative.Properties.DataSource = authenticationPolicies;
        }

        public int[] SelectedObjectsIdentifiers
        {
            get;
            private set;
        }

        public void FillObjects(IList<NamedEntityBase> objects, bool selectAll = false)
        {
            loginStepsSelector1.FillObjects(objects, false);
        }

        public void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues)
        {
            cmbKeypadShortcut.Properties.DataSource = keypadShorcutValues;
        }

        public List<int> GetAssignedPoliciesIds(int step)
        {
            // Steps 1 to 4 are forwarded to the selector; any other step, for example 0 or 5,
            // returns null rather than an empty list.
            switch (step)
            {
                case 1: return loginStepsSelector1.GetSelectedIDsByStep(1); 

                case 2: return loginStepsSelector1.GetSelectedIDsByStep(2); 

                case 3: return loginStepsSelector1.GetSelectedIDsByStep(3);

                case 4: return loginStepsSelector1.GetSelectedIDsByStep(4);
            }
            return null;
        }

        #endregion

        #region IAuthenticationPolicyEditView Members


        public string PolicyName
        {
            get { return txtName.Text; }
        }

        public bool Enabled
        {
            get { return checkEnabled.Checked; }
        }

        public int? Color
        {
            // The designer sets StoreColorAsInteger, so a picked color sits in EditValue as an
            // int, which the helper turns into a nullable int.
            get { return ConversionHelper.AsNullableIntValue(colorEdit.EditValue); }
        }

        public int? AlternativePolicyId
        {
            get { return ConversionHelper.AsNullableIntValue(lueAlternative.EditValue); }
        }
        public bool OrderEnforced
        {
            get { return checkOrderEnforced.Checked; }
        }

        public int Timeout
        {
            // The designer limits the spinner to whole numbers from 3 to 99 with a starting value
            // of 3.
            get { return ConversionHelper.AsIntValue(spinTimeout.EditValue); }
        }

        public string LcdMessage
        {
            get { return txtLcdMessage.Text; }
        }

        public short KeypadShortcut
        {
            get { return ConversionHelper.AsShortValue(cmbKeypadShortcut.EditValue); }
        }

        public string Description
        {
            get { return txtDescription.Text; }
        }

        public void OnTestCommand()
        {
            // Null-conditional: with no events handler attached the test command does nothing.
            EventsHandler?.OnTestCommand();
        }
        
        #endregion

        #region IAuthenticationPolicyEditViewLocalizableElements

        /// <summary>
        /// The chained assignment gives the caption and the customization text the same value; the
        /// LCD message and keypad shortcut labels below set only Text.
        /// </summary>
        public string LabelName { set => itemName.Text = itemName.CustomizationFormText = value; }
       
        public string LabelEnabled { set => itemEnabled.Text = itemEnabled.CustomizationFormText = value; }

        public string LabelColor { set => itemColor.Text = itemColor.CustomizationFormText = value; }

        public string LabelAlternativePolicyId { set => itemAlternative.Text = itemAlternative.CustomizationFormText = value; }

        public string LabelOrderEnforced { set => itemOrderEnforced.Text = itemOrderEnforced.CustomizationFormText = value; }

        public string LabelTimeout { set => itemTimeout.Text = itemTimeout.CustomizationFormText = value; }

        public string LabelLcdMessage { set => itemLcdMessage.Text = value; }

        public string LabelKeypadShortcut { set => itemKeypadShortcut.Text = value; }

        public string LabelDescription { set => itemDescription.Text = itemDescription.CustomizationFormText = value; }
        
        public string GroupGeneralText { set => groupGeneral.Text = groupGeneral.CustomizationFormText = value; }

        public string GroupAdvancedText { set => groupAdvanced.Text = groupAdvanced.CustomizationFormText = value; }

        public string NullAlternativePolicyText { set => lueAlternative.Properties.NullText = value; }

        public string ClearButtonText 
        { set 
            {
                // Index 1 is the Delete button, the second button added in the designer;
                // reordering those buttons would move this caption onto the Combo button.
                lueAlternative.Properties.Buttons[1].Caption = value;
                lueAlternative.Properties.Buttons[1].ToolTip = value;
            }
        }

        public string ComboBoxAlternativePolicyColumnNameCaption
        {
            set
            {
                // Column 1 is the DisplayName column; the guard skips the caption when the lookup
                // has fewer than two columns.
                if(lueAlternative.Properties.Columns.Count >1)
                {
                    lueAlternative.Properties.Columns[1].Caption = value;
                }
            }
        }

        public string GroupLoginStepsLabel { set => GroupStepSelector.Text = value; }

        public string ButtonSelectAllText { set => loginStepsSelector1.ButtonSelectAllText = value; }

        public string ButtonUnselectAllText { set => loginStepsSelector1.ButtonUnselectAllText = value; }

        /// <summary>
        /// The step labels are passed straight to the selector, which owns the captions of its four
        /// step groups.
        /// </summary>
        public string LabelStep1 { set  => loginStepsSelector1.LabelStep1 = value; }

        public string LabelStep2 { set => loginStepsSelector1.LabelStep2 = value; }

        public string LabelStep3 { set => loginStepsSelector1.LabelStep3 = value; }

        public string LabelStep4 { set => loginStepsSelector1.LabelStep4 = value; }
        #endregion
    }
}
