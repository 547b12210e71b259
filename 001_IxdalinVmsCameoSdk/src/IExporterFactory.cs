namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Provides an access to export functionality of the application
	/// </summary>
	public interface IExporterFactory
	{
		/// <summary>
		/// Create <see cref="IExporter"/> that saves video to specified folder in MP4 format
		/// </summary>
		/// <returns>An instance of <see cref="IExporter"/></returns>
		IExporter CreateMp4Exporter();

		/// <summary>
		/// Create <see cref="IExporter"/> that saves video to specified folder in ASF format
		/// </summary>
		/// <returns>An instance of <see cref="IExporter"/></returns>
		IExporter CreateAsfExporter();

		/// <summary>
		/// Create <see cref="IExporter"/> that saves video to specified folder in MOV format
		/// </summary>
		/// <returns>An instance of <see cref="IExporter"/></returns>
		IExporter CreateMovExporter();
	}
}
