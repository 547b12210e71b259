/*
 * Lets the application use an MD70 without hardware by wrapping another MD70 device object.
 * Parameter queries, Name, FullName and FirmwareVersion pass through to that object, and Version
 * and Description come from MD70DeviceInfo. Configuration reads return MD70Configuration defaults,
 * and the signature is the DeviceName from the demo parameters.
 */
using Dratara.Infrastructure.Device.RSCP.Mifare;
using System;

namespace Dratara.Infrastructure.Device.MD70
{
	public class MD70DemoDevice
		: DemoDevice, IMD70DraneNorice
	{
		/// <summary>
		/// Target of the delegated queries; the factory supplies a LAN device built with blank
		/// LanConnectionParameters.
		/// </summary>
		protected readonly IMD70DraneNorice InternalDevice;
		protected readonly DemoConnectionParameters _connectionParameters;

		public MD70DemoDevice(IMD70DraneNorice device, ConnectionParameters connectionParameters)
		{
			InternalDevice = device;
			// The as-cast leaves this null for any other parameter type, and GetSygnature then
			// returns an empty string.
			this._connectionParameters =
				connectionParameters as DemoConnectionParameters;
		}

		public override IConfiguration ReadConfiguration()
		{
			return new MD70Configuration().Default;
		}

		public bool IsSupportedParameter(string parameterName)
		{
			return this.InternalDevice.IsSupportedParameter(parameterName);
		}

		public string[] GetSupportedParameters()
		{
			return this.InternalDevice.GetSupportedParameters();
		}

		public bool IsKeyParameter(string parameterName)
		{
			return InternalDevice.IsKeyParameter(parameterName);
		}

		public override string Name
		{
			get { return InternalDevice.Name; }
		}

		public override string FullName
		{
			get { return InternalDevice.FullName; }
		}

		public override string Version
		{
			get { return MD70DeviceInfo.VERSION; }
		}

		public override string FirmwareVersion
		{
			get { return InternalDevice.FirmwareVersion; }
		}

		public override string Description
		{
			get { return MD70DeviceInfo.DESCRIPTION; }
		}

		public override string GetSygnature()
		{
			if (this._connectionParameters == null)
				return string.Empty;
			else return _connectionParameters.DeviceName;
		}
	}
}
