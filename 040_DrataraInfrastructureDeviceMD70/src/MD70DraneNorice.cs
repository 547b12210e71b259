/*
 * Supplies behaviour shared by MD70 devices: fixed identity strings from MD70DeviceInfo, an
 * in-memory connected flag, and a Connect that checks the device's signature against FullName.
 * Subclasses supply the transport by implementing ReadConfiguration, WriteConfiguration,
 * GetSygnature, IsKeyParameter and ConnectionParameters. Parameter filtering is built on
 * GetSupportedParameters and IsKeyParameter, so a subclass's lists decide what gets written.
 */
using System;
using System.Linq;
using Dratara.Infrastructure.Device.RSCP.Mifare;
using Dratara.Infrastructure.Device;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Device.RSCP;
using Dratara.Infrastructure.Device.Utils.Signature;
using Dratara.Infrastructure.Utils.Helpers;


namespace Dratara.Infrastructure.Device.MD70
{
	public abstract class MD70DraneNorice
		: IDraneNorice, IMessageNotifier, IMD70DraneNorice
	{
		/// <summary>
		/// Open state for this base implementation: Connect sets it, Close clears it and IsOpen
		/// reports it, unless a subclass overrides those methods.
		/// </summary>
		protected bool IsConnected = false;

		protected readonly LanConnectionParameters CurrentConnectionParameters;

		public MD70DraneNorice(ConnectionParameters connectionParameters)
		{
			// Null when the parameters are not LanConnectionParameters or derived from it.
			this.CurrentConnectionParameters = connectionParameters as LanConnectionParameters;
		}

		public virtual string Name
		{
			get { return MD70DeviceInfo.NAME; }
		}

		public virtual string FullName
		{
			get { return MD70DeviceInfo.FULL_NAME_11; }
		}

		public virtual string Version
		{
			get { return MD70DeviceInfo.VERSION; }
		}

		public virtual string FirmwareVersion
		{
			get { return MD70DeviceInfo.FIRMWARE_VERSION_11; }
		}

		public virtual string Description
		{
			get { return MD70DeviceInfo.DESCRIPTION; }
		}

		protected virtual string GetConfigurationParameterName(string code)
		{
			return ConfigurationParameters.GetName(code);
		}

		public virtual IConfiguration CreateConfiguration()
		{
			return new MD70Configuration();
		}

		public abstract int WriteConfiguration(IConfiguration configuration);

		public abstract IConfiguration ReadConfiguration();

		public virtual bool ParameterShouldBeWrite(IniDocument.IniSection.IniKey parameter)
		{
			// Skips only key parameters whose value is null or empty. Example: a key parameter
			// with "" yields false, while a non-key parameter with "" yields true.
			return !(IsKeyParameter(parameter.Name) && parameter.Value.IsNullOrEmpty());
		}


		public virtual bool IsSupportedParameter(string parameterName)
		{
			// Linear search over the list that GetSupportedParameters builds; with the default
			// empty list, every name counts as unsupported.
			return GetSupportedParameters().Contains(parameterName);
		}

		public abstract bool IsKeyParameter(string parameterName);

		public virtual string[] GetSupportedParameters()
		{
			return new string[] { };
		}

		/// <summary>
		/// Compares FullName with the signature the subclass fetches. A mismatch surfaces as a
		/// DeviceNameException thrown from Check, not as a false return.
		/// </summary>
		public virtual bool Connect()
		{
			IsConnected = true;

			var selectedDeviceSignature = this.FullName;
			var connectedDeviceSignature = this.GetSygnature();

			ISignatureCheck signatureCheck = CreateSignatureCheck();

			signatureCheck.Check(selectedDeviceSignature, connectedDeviceSignature);

			return true;
		}

		public virtual bool Close()
		{
			IsConnected = false;
			return true;
		}

		public virtual bool IsOpen()
		{
			return IsConnected;
		}

		public virtual ISignatureCheck CreateSignatureCheck()
		{
			return new MD70DeviceSigantureCheck();
		}

		public abstract string GetSygnature();

		public abstract ConnectionParameters ConnectionParameters { get; }

		public event Dratara.Infrastructure.Device.MessageNotifiedEventHandler MessageNotified;
	}
}
