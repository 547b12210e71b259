using System;
using System.Drawing;

namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Provides information about camera snapshot.
	/// </summary>
	public interface ISnapshotInfo
	{
		/// <summary>
		/// Gets the image.
		/// </summary>
		Image Image { get; }

		/// <summary>
		/// Gets the time and date when the snapshot was computed.
		/// </summary>
		/// <remarks>This value can differ from time expected based on <see cref="IExporter"/>'s
		/// arguments due to a camera display lag.</remarks>
		DateTime ImageTime { get; }
	}
}
