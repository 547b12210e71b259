namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Represents a version 2 of IVideoCameoControl
	/// </summary>
	public interface IVideoCameoControl2 : IVideoCameoControl, ICameoControl
	{
		/// <summary>
		/// Returns dataset collection containing additional information about ongoing events related to camera item. Can be empty.
		/// </summary>
		IDataSetAccessor<string, string> GetAdditionalDataAccessor();
	}
}
