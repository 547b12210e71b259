using System;
using System.IO;
using System.Windows.Forms;

namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Represents specific parameters for Client API usages
	/// </summary>
	public class CameoSdkParameters
	{
		/// <summary>
		/// Gets serving host identifier
		/// </summary>
		public string HostId { get; private set; }

		/// <summary>
		/// Gets path to client node binaries
		/// </summary>
		public string BinPath { get; private set; }

		/// <summary>
		/// Gets sets flag whether to use logging settings specified in 'Ixdalin.Vms.CameoSdk.Core.log4net.config' or these settings are taken from installed VMS.
		/// </summary>
		public bool UseInternalLoggingSettings { get; private set; }

		/// <summary>
		/// Never null after construction; the constructor rejects a null form before any other
		/// check.
		/// </summary>
		public Form MainForm { get; private set; }

		/// <summary>
		/// Creates instance of the <see cref="CameoSdkParameters"/>
		/// </summary>
		/// <param name="hostId">Serving host identifier. It's used for applications work in isolated mode. The parameter can't be set to 'null' and can't be an empty string.</param>
		/// <param name="binPath">Path to client node binaries e.g. 'Ixdalin.Vms.CameoSdk.Core.dll'. The parameter can't be set to 'null'.</param>
		/// <param name="useInternalLoggingSettings">Sets flag whether to use logging settings specified in 'Ixdalin.Vms.CameoSdk.Core.log4net.config'
		/// or these settings are taken from installed VMS.</param>
		/// <param name="mainForm">Main form.</param>
		public CameoSdkParameters(string hostId, string binPath, bool useInternalLoggingSettings, Form mainForm)
		{
			// The form is checked first, so a null form is reported even when hostId or binPath
			// are also invalid.
			if (mainForm == null)
			{
				throw new ArgumentNullException("mainForm", "mainForm argument cannot be null");
			}

			CheckHostId(hostId);
			// The directory must exist when the parameters are built; GetSdk later also requires
			// the core assembly to sit directly inside it.
			CheckBinPath(binPath);

			HostId = hostId;
			BinPath = binPath;
			UseInternalLoggingSettings = useInternalLoggingSettings;
			// Fields are assigned only after every check passes, so a thrown exception never
			// leaves a partly filled instance.
			MainForm = mainForm;
		}

		private static void CheckBinPath(string binPath)
		{
			if (binPath == null)
			{
				throw new ArgumentNullException("binPath");
			}
			if (!Directory.Exists(binPath))
			{
				// Directory.Exists returns false both for a missing folder and for one the process
				// cannot access, so one message covers both.
				throw new ArgumentException("binPath does not exist or no access", "binPath");
			}
		}

		private static void CheckHostId(string hostId)
		{
			// Null gets ArgumentNullException and empty gets ArgumentException, so callers can
			// tell the two cases apart.
			if (hostId == null)
			{
				throw new ArgumentNullException("hostId");
			}
			if (string.IsNullOrEmpty(hostId))
			{
				throw new ArgumentException("hostId cannot be an empty string", "hostId");
			}
			// hostId must hold only valid path characters, so it can be used as part of a file
			// system path.
			if (hostId.IndexOfAny(Path.GetInvalidPathChars()) >= 0)
			{
				throw new ArgumentException("hostId can contain only valid path characters", "hostId");
			}
		}
	}
}
