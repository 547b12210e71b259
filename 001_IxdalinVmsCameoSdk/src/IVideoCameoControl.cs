namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Represents the Cameo control that shows video feed.
	/// </summary>
	public interface IVideoCameoControl : ICameoControl
    {
		/// <summary>
		/// Sets the <paramref name="camera"/> to play.
		/// </summary>
		/// <param name="camera">A camera feed to display.</param>
		void SetCamera(ICamera camera);

		/// <summary>
		/// Gets the snapshot for the currently displayed frame.
		/// </summary>
		/// <remarks><see cref="IVideoCameoControl"/> must be displaying the camera feed.
		/// The operation will immediately fail if the camera feed is a video player sequence which is not currently playing.</remarks>
		/// <returns>Snapshot information <see cref="ISnapshotInfo"/> or <code>null</code>
		/// if no image is displayed.</returns>
		ISnapshotInfo GetSnapshot();
	}
}
