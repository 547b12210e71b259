using System;
using Dratara.Infrastructure.Device.RSCP.Mifare;
using System.ComponentModel.Composition;
using Dratara.Infrastructure.Device.Utils.Signature;
using Dratara.Infrastructure.Utils.Helpers;

namespace Dratara.Infrastructure.Device.MD70
{
	/// <summary>
	/// The MEF export lets composition discover this class as an IDraneNoriceFactory. Demo
	/// connections get a demo wrapper around a LAN device object. LAN connections first query the
	/// device for its signature and get a LAN device only if the reported name equals
	/// MD70DeviceInfo.NAME and the firmware major version is 1. The identity properties repeat the
	/// MD70DeviceInfo constants.
	/// </summary>
	[Export(typeof(IDraneNoriceFactory))]
	class MD70DraneNoriceFactory : IDraneNoriceFactory
	{
		public IDraneNorice Make(ConnectionParameters connectionParameters)
		{
			switch (connectionParameters.ConnectionChannel)
			{
				case CommunicationChannelType.Demo:
					return MakeDemoDevice(connectionParameters);
				case CommunicationChannelType.Lan:
					return MakeLanDevice(connectionParameters);

				default:
					// Every channel other than Demo or Lan ends here; the message names the
					// runtime type of the parameters.
					throw new ArgumentException("Unknown ConnectionParameters type - " + connectionParameters.GetType().Name);
			}
		}

		static IDraneNorice MakeDemoDevice(ConnectionParameters connectionParameters)
		{
			// The inner LAN device gets fresh LanConnectionParameters; constructing it sends no
			// request.
			return new MD70DemoDevice(new MD70DraneNoriceLan(new LanConnectionParameters()), connectionParameters);
		}
		IDraneNorice MakeLanDevice(ConnectionParameters connectionParameters)
		{
			// Performs a network round trip before any device is returned, so request failures
			// propagate out of Make from here.
			MD70DeviceSignature deviceSignature = this.GetSignature(connectionParameters);
			Dratara.Infrastructure.Utils.Helpers.Version ver = Dratara.Infrastructure.Utils.Helpers.Version.Parse(deviceSignature.FirmwareVersion);
			// A different device name and a firmware major version other than 1 both raise
			// DeviceSignatureVersionException.
			if (deviceSignature.DeviceName == MD70DeviceInfo.NAME)
			{
				if (ver.Major == 1)
					return new MD70DraneNoriceLan(connectionParameters);

				else throw new DeviceSignatureVersionException();
			}

			else throw new DeviceSignatureVersionException();
		}

		public string Name
		{
			get { return MD70DeviceInfo.NAME; }
		}

		public string FullName
		{
			get { return MD70DeviceInfo.FULL_NAME_11; }
		}

		public string Version
		{
			get { return MD70DeviceInfo.VERSION; }
		}

		public string FirmwareVersion
		{
			get { return MD70DeviceInfo.FIRMWARE_VERSION_11; }
		}

		public string Description
		{
			get { return MD70DeviceInfo.DESCRIPTION; }
		}

		public CommunicationChannelType[] SupportedCommunicationChannels
		{
			get
			{
				return new[]
				{ 
                    CommunicationChannelType.Demo,
                    CommunicationChannelType.Lan
                };
			}
		}

		public bool AutoDetectFirmwareVersion
		{
			get { return false; }
		}

		private MD70DeviceSignature GetSignature(ConnectionParameters connectionParameters)
		{
			// A temporary LAN device is created only to send the signature command. Its reply is
			// wrapped for the DeviceName and FirmwareVersion reads in MakeLanDevice.
			string str = new MD70DraneNoriceLan(connectionParameters).GetSygnature();

			MD70DeviceSignature md70DeviceSignature = new MD70DeviceSignature();
			md70DeviceSignature.SignatureValue = str;

			return md70DeviceSignature;
		}
	}
}
