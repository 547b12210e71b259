using System;

namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Provides functionality of video export from the application
	/// </summary>
	public interface IExporter
	{
		/// <summary>
		/// Adds specified camera to the export queue
		/// </summary>
		/// <param name="camera">A camera to export</param>
		void AddCamera(ICamera camera);

		/// <summary>
		/// Start the exporting process of cameras in the export queue with specified quality and frame rate settings.
		/// Further exporting is asynchronous, when export process is finished the <see cref="ExportComplete"/> event is raised.
		/// </summary>
		/// <param name="start">Time and date to start export from</param>
		/// <param name="end">Time and date to end export</param>
		/// <param name="path">Directory path to save the export result</param>
		/// <param name="name">Name of the file with export result</param>
		/// <param name="quality">Quality of exported video</param>
		void StartExportAsync(DateTime start, DateTime end, string path, string name, ExportQuality quality);

		/// <summary>
		/// Start the exporting process of cameras in the export queue with default video quality and frame rate settings.
		/// Further exporting is asynchronous, when export process is finished the <see cref="ExportComplete"/> event is raised.
		/// </summary>
		/// <param name="start">Time and date to start export from</param>
		/// <param name="end">Time and date to end export</param>
		/// <param name="path">Directory path to save the export result</param>
		/// <param name="name">Name of the file with export result</param>
		void StartExportAsync(DateTime start, DateTime end, string path, string name);

		/// <summary>
		/// Cancel the export.
		/// </summary>
		void Cancel();

		/// <summary>
		/// Occurs when export is complete.
		/// </summary>
		event EventHandler<ExportCompleteEventArgs> ExportComplete;

		/// <summary>
		/// Occurs when export process changes.
		/// </summary>
		event EventHandler<ProgressChangedEventArgs> ProgressChanged;
	}
}
