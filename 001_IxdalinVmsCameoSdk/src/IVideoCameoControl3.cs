namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Represents a version 3 of IVideoCameoControl
	/// </summary>
	public interface IVideoCameoControl3 : IVideoCameoControl, ICameoControl
	{
		/// <summary>
		/// Sets and gets whether to show or hide the VCA overlays
		/// </summary>
		bool VcaOverlaysVisible { get; set; }
	}
}
