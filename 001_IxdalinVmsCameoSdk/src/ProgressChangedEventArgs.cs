using System;

namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Provides data for the <see cref="IExporter.ProgressChanged"/> event.
	/// </summary>
	public class ProgressChangedEventArgs : EventArgs
	{
		/// <summary>
		/// Creates a new instance of the <see cref="ProgressChangedEventArgs">ProgressChangedEventArgs</see> class.
		/// </summary>
		/// <param name="progressPercent">The progress percentage.</param>
		public ProgressChangedEventArgs(int progressPercent)
		{
			// The value is not clamped, so handlers should not assume it lies within 0 to 100.
			ProgressPercent = progressPercent;
		}

		/// <summary>
		/// Gets the progress percentage.
		/// </summary>
		public int ProgressPercent { get; private set; }
	}
}
