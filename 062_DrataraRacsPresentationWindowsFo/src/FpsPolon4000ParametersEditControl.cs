/*
 * Edits the serial port name, baud rate and configuration file path of a Polon 4000 fire
 * protection terminal. FillControls stores the terminal and copies its values into the editors.
 * GetParameters later writes the edited values back into that same stored object and returns it.
 * Label and button captions come from named parameters, and the two button clicks are forwarded to
 * events that the base control declares.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Device.FireProtectionSystem;
using Dratara.Racs.Domain.MainModule.Entities;

#endregion

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Represents control for editing the parameters of the fire protection system virtual terminal of the Polon 4000.
    /// </summary>
    public partial class FpsPolon4000ParametersEditControl : BaseFpsParametersEditControl
    {
        /// <summary>
        /// Set only by FillControls. GetParameters changes and returns this instance, so
        /// FillControls must have received a Polon 4000 terminal before GetParameters is called.
        /// </summary>
        private FpsPolon4000VirtualTerminal _fpsTerminal;

        internal FpsPolon4000ParametersEditControl()
        {
            InitializeComponent();
        }

        internal override void FillControls(FireProtectionSystemVirtualTerminal fireProtectionSystemVirtualTerminal)
        {
            // Any other terminal type returns at once, leaving both the stored terminal and the
            // editors unchanged.
            if (!(fireProtectionSystemVirtualTerminal is FpsPolon4000VirtualTerminal terminal)) return;
            _fpsTerminal = terminal;

            txtSerialPortName.Text = terminal.SerialPortName;
            spinSerialPortBaudRate.Value = terminal.SerialPortBaudRate;
            txtConfigurationFilePath.Text = terminal.ConfigurationFilePath;
        }

        internal override void FillFilePath(string path)
        {
            txtConfigurationFilePath.Text = path;
        }

        internal override void SetControlsEditMode(bool isReadOnly)
        {
            base.SetControlsEditMode(isReadOnly);
            // In read-only mode this hides the whole layout item that holds the discover button,
            // not just the button, so its space leaves the layout too.
            itemBtnGetFirePanel.Visibility = isReadOnly
                ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never
                : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        internal override void HideButtons()
        {
            BtnConnectionTest.Visible = false;
        }

        /// <summary>
        /// Resets only the editors to defaults; the stored terminal and its values are left as they
        /// are.
        /// </summary>
        public override void ClearControls()
        {
            txtSerialPortName.Text = @"COM1";
            spinSerialPortBaudRate.Value = 9600;
            txtConfigurationFilePath.Text = "";
        }

        internal override FireProtectionSystemVirtualTerminal GetParameters()
        {
            _fpsTerminal.SerialPortName = txtSerialPortName.Text;
            // The spin editor is set to whole numbers only, so the cast keeps the entered value,
            // for example 9600 stays 9600.
            _fpsTerminal.SerialPortBaudRate = (int)spinSerialPortBaudRate.Value;
            _fpsTerminal.ConfigurationFilePath = txtConfigurationFilePath.Text;

            return _fpsTerminal;
        }

        internal override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, new[]
            {
                txtSerialPortName,
                spinSerialPortBaudRate,
                txtConfigurationFilePath
            });
        }

        internal override void SetLocalizationParameterNames(
            IEnumerable<FireProtectionSystemParameter> fireProtectionSystemParameters)
        {
            // Names are compared exactly. Unmatched names are ignored, and when a name appears
            // more than once, the last value wins.
            foreach (var parameter in fireProtectionSystemParameters)
            {
                if (parameter.Name == "LabelCom")
                {
                    itemSerialPortName.Text = itemSerialPortName.CustomizationFormText = parameter.Value;
                } 
                
                if (parameter.Name == "LabelBaudRate")
                {
                    itemBaudRate.Text = itemBaudRate.CustomizationFormText = parameter.Value;
                } 
                
                if (parameter.Name == "LabelConfigurationFile")
                {
                    itemConfigurationFilePath.Text = itemConfigurationFilePath.CustomizationFormText = parameter.Value;
                }
                
                if (parameter.Name == "ButtonDiscoverTerminalText")
                {
                    BtnConnectionTest.Text = parameter.Value;
                }
            }
        }

        private void BtnConnectionTestClick(object sender, EventArgs e)
        {
            // The null-conditional call means a click with no subscriber does nothing.
            ButtonDiscoverTerminalClick?.Invoke(sender,e);
        }

        private void BtnTxtConfigurationFilePathClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ButtonOpenFileExplorer?.Invoke(sender,e);
        }
    }
}
