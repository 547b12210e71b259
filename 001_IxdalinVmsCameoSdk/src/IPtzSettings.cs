using System.Collections.Generic;

namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Provides an access to the PTZ camera configuration in the VMS tree.
	/// </summary>
	public interface IPtzSettings
	{
		/// <summary>
		/// Gets the predefined positions.
		/// </summary>
		/// <value>
		/// The predefined positions represented as pairs: position identifier - name.
		/// </value>
		IEnumerable<KeyValuePair<int, string>> PredefinedPositions { get; }

		/// <summary>
		/// Gets the AUX commands.
		/// </summary>
		/// <value>
		/// The AUX commands represented as pairs: command identifier - name.
		/// </value>
		IEnumerable<KeyValuePair<int, string>> AuxCommands { get; }
	}
}
