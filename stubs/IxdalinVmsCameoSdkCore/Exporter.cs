// Stand-in for the SDK core's exporter (see CameoSdkLoader.cs): the stand-in server keeps no
// recordings, so every camera's export ends failed.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ixdalin.Vms.CameoSdk.Core
{
	internal class Exporter : IExporter
	{
		private readonly List<ICamera> _cameras = new List<ICamera>();

		public void AddCamera(ICamera camera)
		{
			_cameras.Add(camera);
		}

		public void StartExportAsync(DateTime start, DateTime end, string path, string name, ExportQuality quality)
		{
			StartExportAsync(start, end, path, name);
		}

		public void StartExportAsync(DateTime start, DateTime end, string path, string name)
		{
			Task.Run(() => ExportComplete?.Invoke(this, new ExportCompleteEventArgs(new ICamera[0], _cameras.ToArray(), new ICamera[0])));
		}

		public void Cancel()
		{
		}

		public event EventHandler<ExportCompleteEventArgs> ExportComplete;

		public event EventHandler<ProgressChangedEventArgs> ProgressChanged;
	}
}
