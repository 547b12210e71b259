using System;
using System.Collections.Generic;

namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Provides data for the export complete.
	/// </summary>
	public class ExportCompleteEventArgs : EventArgs
	{
		/// <summary>
		/// Creates a new instance of the <see cref="ExportCompleteEventArgs">ExportCompleteEventArgs</see> class.
		/// </summary>
		/// <param name="succeeded">The collection of cameras which were exported successfully.</param>
		/// <param name="failed">The collection of cameras for which export failed.</param>
		/// <param name="canceled">The collection of cameras to which export was canceled.</param>
		public ExportCompleteEventArgs(
			IEnumerable<ICamera> succeeded,
			IEnumerable<ICamera> failed,
			IEnumerable<ICamera> canceled)
		{
			// The three collections are stored without copying or null checks, so a lazy sequence
			// is enumerated each time a handler reads it.
			Succeeded = succeeded;
			// A camera is expected in exactly one of the three collections; this constructor does
			// not enforce that.
			Failed = failed;
			Canceled = canceled;
		}

		/// <summary>
		/// Gets the collection of cameras which were exported successfully.
		/// </summary>
		public IEnumerable<ICamera> Succeeded { get; private set; }

		/// <summary>
		/// Gets the collection of cameras which were failed to export.
		/// </summary>
		public IEnumerable<ICamera> Failed { get; private set; }

		/// <summary>
		/// Gets the collection of cameras which were cancelled to export.
		/// </summary>
		public IEnumerable<ICamera> Canceled { get; private set; }
	}
}
