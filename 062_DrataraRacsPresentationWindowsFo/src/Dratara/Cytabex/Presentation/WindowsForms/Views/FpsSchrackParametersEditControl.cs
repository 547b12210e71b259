/*
 * Edits the connection settings of a fire protection terminal. FillControls stores the terminal
 * and copies its address, server class and fire panel into three text boxes. GetParameters later
 * writes the box texts back onto that same stored object and returns it. Because of this,
 * FillControls must first have received an FpsSchrackVirtualTerminal, or the stored field is still
 * null. Label and button texts are set from named parameters, and a click on the discover button
 * is passed on through ButtonDiscoverTerminalClick.
 */
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Cytabex.Domain.MainModule.Entities;
using Dratara.Cytabex.Domain.MainModule.Enums;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dratara.Cytabex.Presentation.WindowsForms.Views
{
    public partial class FpsSchrackParametersEditControl : BaseFpsParametersEditControl
    {
        /// <summary>
        /// This is the terminal last accepted by FillControls. GetParameters changes and returns
        /// this same instance, so the caller gets back the object it supplied.
        /// </summary>
        private FpsSchrackVirtualTerminal _fpsTerminal;

        internal FpsSchrackParametersEditControl()
        {
            // This call is required by the designer.
            InitializeComponent();
        }

        internal override void SetControlsEditMode(bool isReadOnly)
        {
            base.SetControlsEditMode(isReadOnly);

            // In read-only mode the whole layout item holding the discover button is hidden, so
            // the button takes no space.
            itemBtnGetFirePanel.Visibility = isReadOnly
                ? LayoutVisibility.Never
                : LayoutVisibility.Always;
        }

        /// <summary>
        /// Only the button itself is hidden here. Its layout item keeps its place, unlike in
        /// SetControlsEditMode.
        /// </summary>
        internal override void HideButtons()
        {
            ((Control)this.BtnDiscoverTerminal).Visible = false;
        }

        internal override void FillControls(FireProtectionSystemVirtualTerminal fireProtectionSystemVirtualTerminal)
        {
            // Null or any other terminal type returns at once, leaving both the text boxes and the
            // stored terminal unchanged.
            if (!(fireProtectionSystemVirtualTerminal is FpsSchrackVirtualTerminal fireTerminal))
            {
                return;
            }

            _fpsTerminal = fireTerminal;

            this.txtIpAddress.Text = fireProtectionSystemVirtualTerminal.Address;
            this.txtServerClass.Text = fireTerminal.ServerClass;
            this.txtFirePanel.Text = fireTerminal.FirePanel;
        }

        public override void ClearControls()
        {
            // Only the boxes are emptied and the stored terminal is kept, so a later GetParameters
            // writes these empty strings onto it.
            this.txtIpAddress.Text = string.Empty;
            this.txtServerClass.Text = string.Empty;
            this.txtFirePanel.Text = string.Empty;
        }

        internal override FireProtectionSystemVirtualTerminal GetParameters()
        {
            _fpsTerminal.Address = this.txtIpAddress.Text;
            _fpsTerminal.ServerClass = this.txtServerClass.Text;
            _fpsTerminal.FirePanel = this.txtFirePanel.Text;

            return _fpsTerminal;
        }

        internal override void ShowValidatingErrors(Infrastructure.Data.Validation.ValidationResult validationResult)
        {
            // In the designer these three boxes have the Tag values Address, ServerClass and
            // FirePanel.
            ShowErrors(validationResult, this.txtIpAddress, this.txtServerClass,
                this.txtFirePanel);
        }

        internal override void SetLocalizationParameterNames(
            IEnumerable<Infrastructure.Device.FireProtectionSystem.FireProtectionSystemParameter>
                fireProtectionSystemParameters)
        {
            foreach (Infrastructure.Device.FireProtectionSystem.FireProtectionSystemParameter
                fireProtectionSystemParameter in fireProtectionSystemParameters)
            {
                // Every parameter is checked against all four names. Unknown names are ignored,
                // and if a name repeats, the last value wins. Setting CustomizationFormText as
                // well gives the layout customization form the same label.
                if (fireProtectionSystemParameter.Name == "LabelAddress")
                {
                    this.itemIpAddress.Text = itemIpAddress.CustomizationFormText =
                        fireProtectionSystemParameter.Value;
                }

                if (fireProtectionSystemParameter.Name == "LabelServerClass")
                {
                    this.itemServerClass.Text =
                        itemServerClass.CustomizationFormText = fireProtectionSystemParameter.Value;
                }

                if (fireProtectionSystemParameter.Name == "LabelFirePanel")
                {
                    this.itemFirePanel.Text =
                        itemFirePanel.CustomizationFormText = fireProtectionSystemParameter.Value;
                }
                
                if (fireProtectionSystemParameter.Name == "ButtonDiscoverTerminalText")
                {
                    this.BtnDiscoverTerminal.Text = fireProtectionSystemParameter.Value;
                }
            }
        }

        private void BtnDiscoverTerminal_Click(object sender, EventArgs e)
        {
            // The null-conditional call does nothing when no handler is subscribed.
            ButtonDiscoverTerminalClick?.Invoke(sender, e);
        }
    }
}
