/*
 * Edits the address, server class and fire panel of a FpsIxdalinVirtualTerminal. FillControls
 * keeps the terminal and copies its three values into the text editors, and GetParameters writes
 * the editor text back into that same kept instance, so FillControls must run first.
 * SetLocalizationParameterNames replaces the captions and button text from named parameters. A
 * click on the discover button is passed on to ButtonDiscoverTerminalClick subscribers.
 */
using Dratara.Infrastructure.Device.FireProtectionSystem;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using Dratara.Infrastructure.Data.Validation;
using System.Windows.Forms;


namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class FpsIxdalinParametersEditControl : BaseFpsParametersEditControl
    {
        #region Fields

        /// <summary>
        /// The terminal last accepted by FillControls; GetParameters changes and returns this
        /// instance.
        /// </summary>
        private FpsIxdalinVirtualTerminal _fpsTerminal;

        #endregion


        #region Constructor

        internal FpsIxdalinParametersEditControl()
        {
            InitializeComponent();
        }

        #endregion


        #region Internal methods

        internal override void SetControlsEditMode(bool isReadOnly)
        {
            base.SetControlsEditMode(isReadOnly);

            // Hides the whole layout item holding the discover button while read-only and shows it
            // otherwise; the base call handles the other controls.
            itemBtnGetFirePanel.Visibility = isReadOnly ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        internal override void HideButtons()
        {
            // Only the button is hidden here, while its layout item keeps its visibility setting.
            BtnDiscoverTerminal.Visible = false;
        }

        internal override void FillControls(FireProtectionSystemVirtualTerminal fireProtectionSystemVirtualTerminal)
        {
            // Any other terminal type, or null, leaves the editors and _fpsTerminal unchanged, so
            // an earlier terminal stays bound.
            if (!(fireProtectionSystemVirtualTerminal is FpsIxdalinVirtualTerminal fpsIxdalinVirtualTerminal))
            {
                return;
            }
            _fpsTerminal = fpsIxdalinVirtualTerminal;

            txtIpAddress.Text = fpsIxdalinVirtualTerminal.Address;
            txtServerClass.Text = fpsIxdalinVirtualTerminal.ServerClass;
            txtFirePanel.Text = fpsIxdalinVirtualTerminal.FirePanel;
        }

        public override void ClearControls()
        {
            // _fpsTerminal is kept, so a later GetParameters writes these empty strings into the
            // last filled terminal.
            txtIpAddress.Text = string.Empty;
            txtServerClass.Text = string.Empty;
            txtFirePanel.Text = string.Empty;
        }

        internal override FireProtectionSystemVirtualTerminal GetParameters()
        {
            // FillControls must have received a FpsIxdalinVirtualTerminal first; otherwise
            // _fpsTerminal is null here. The editor values are written back into that same
            // instance rather than a copy.
            _fpsTerminal.Address = txtIpAddress.Text;
            _fpsTerminal.ServerClass = txtServerClass.Text;
            _fpsTerminal.FirePanel = txtFirePanel.Text;

            return _fpsTerminal;
        }

        internal override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // The button is left out of this array, so it takes no part in error display.
            ShowErrors(validationResult, new Control[] { txtIpAddress, txtServerClass, txtFirePanel });
        }

        internal override void SetLocalizationParameterNames(IEnumerable<FireProtectionSystemParameter> fireProtectionSystemParameters)
        {
            // Names must match exactly, and unknown names are skipped. If a name repeats, the last
            // value wins: two "LabelAddress" entries leave the second value as the caption.
            foreach (FireProtectionSystemParameter fireProtectionSystemParameter in fireProtectionSystemParameters)
            {
                if (fireProtectionSystemParameter.Name == "LabelAddress")
                {
                    // The caption and the customization-form text get the same value.
                    itemIpAddress.Text = itemIpAddress.CustomizationFormText = fireProtectionSystemParameter.Value;
                }

                if (fireProtectionSystemParameter.Name == "LabelServerClass")
                {
                    itemServerClass.Text = itemServerClass.CustomizationFormText = fireProtectionSystemParameter.Value;
                }

                if (fireProtectionSystemParameter.Name == "LabelFirePanel")
                {
                    itemFirePanel.Text = itemFirePanel.CustomizationFormText = fireProtectionSystemParameter.Value;
                }

                if (fireProtectionSystemParameter.Name == "ButtonDiscoverTerminalText")
                {
                    BtnDiscoverTerminal.Text = fireProtectionSystemParameter.Value;
                }
            }
        }

        #endregion


        #region Event Handling

        private void BtnDiscoverTerminal_Click(object sender, EventArgs e)
        {
            // Passes on the original sender and arguments; with no subscribers the click does
            // nothing.
            ButtonDiscoverTerminalClick?.Invoke(sender, e);
        }

        #endregion
    }
}
