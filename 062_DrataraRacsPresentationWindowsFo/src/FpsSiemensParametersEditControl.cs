/*
 * Binds a Siemens fire-protection terminal to its edit controls. FillControls keeps the passed
 * terminal and copies its address, port, local endpoint address and id into the editors;
 * GetParameters writes the edited values back into that same object and returns it, so
 * FillControls must first run with a Siemens terminal. Captions come from named parameters, and
 * the discover button only forwards its click to the ButtonDiscoverTerminalClick subscribers.
 */
using DevExpress.Data.Mask;
using DevExpress.XtraEditors.Mask;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Device.FireProtectionSystem;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public partial class FpsSiemensParametersEditControl : BaseFpsParametersEditControl
	{
		/// <summary>
		/// The terminal last given to FillControls, which GetParameters edits in place rather than
		/// creating a new one.
		/// </summary>
		private FpsSiemensVirtualTerminal _fpsTerminal;

		#region constructors

		internal FpsSiemensParametersEditControl()
		{
			InitializeComponent();
		}

		#endregion

		#region methods

		#region Set controls

		internal override void FillControls(FireProtectionSystemVirtualTerminal fireProtectionSystemVirtualTerminal)
		{
			// Any other terminal type leaves the controls and the stored terminal unchanged.
			var fpsTerminal = fireProtectionSystemVirtualTerminal as FpsSiemensVirtualTerminal;

			if (fpsTerminal == null) { return; }

			_fpsTerminal = fpsTerminal;
			txtIpAddress.Text = fpsTerminal.Address;
			spinPort.Value = fpsTerminal.Port;
			txtLocalEndpointAddress.Text = fpsTerminal.LocalEndpointAddress;
			spinMyId.Value = fpsTerminal.MyId;
		}

		internal override void SetControlsEditMode(bool isReadOnly)
		{
			base.SetControlsEditMode(isReadOnly);

			// Hiding the layout item removes the discover button's whole cell, so a read-only view
			// cannot start discovery.
			itemBtnGetFirePanel.Visibility = isReadOnly ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
		}

		internal override void HideButtons()
		{
			BtnDiscoverTerminal.Visible = false;
		}

		#endregion


		#region Get controls

		public override void ClearControls()
		{
			txtIpAddress.Text = string.Empty;
			spinPort.Value = 0;
			txtLocalEndpointAddress.Text = string.Empty;
			spinMyId.Value = 0;
		}

		/// <summary>
		/// Casting the decimal spinner values to int drops any fraction, though the spinners are
		/// set to whole numbers.
		/// </summary>
		internal override FireProtectionSystemVirtualTerminal GetParameters()
		{
			_fpsTerminal.Address = txtIpAddress.Text;
			_fpsTerminal.Port = (int)spinPort.Value;
			_fpsTerminal.LocalEndpointAddress = txtLocalEndpointAddress.Text;
			_fpsTerminal.MyId = (int)spinMyId.Value;
			return _fpsTerminal;
		}

		#endregion


		internal override void ShowValidatingErrors(ValidationResult validationResult)
		{
			ShowErrors(validationResult, new Control[]
			{
				txtIpAddress,
				spinPort,
				txtLocalEndpointAddress,
				spinMyId
			});
		}

		internal override void SetLocalizationParameterNames(IEnumerable<FireProtectionSystemParameter>
															   fireProtectionSystemParameters)
		{
			// Only exact name matches are applied and others are ignored; if a name repeats, the
			// last value wins.
			foreach (var eventType in fireProtectionSystemParameters)
			{
				if (eventType.Name == "LabelAddress")
				{
					itemIpAddress.Text = itemIpAddress.CustomizationFormText = eventType.Value;
				}

				if (eventType.Name == "LabelPort")
				{
					itemPort.Text = itemPort.CustomizationFormText = eventType.Value;
				}

				if (eventType.Name == "LabelLocalEndpointAddress")
				{
					itemLocalEndpointAddress.Text = itemLocalEndpointAddress.CustomizationFormText = eventType.Value;
				}

				if (eventType.Name == "LabelMyId")
				{
					itemMyId.Text = itemMyId.CustomizationFormText = eventType.Value;
				}

				if (eventType.Name == "ButtonDiscoverTerminalText")
				{
					BtnDiscoverTerminal.Text = eventType.Value;
				}
			}
		}

		#endregion

		#region events

		private void BtnDiscoverTerminal_Click(object sender, EventArgs e)
		{
			// With no subscribers the click does nothing.
			ButtonDiscoverTerminalClick?.Invoke(sender, e);
		}

		#endregion
	}
}
