// Stand-in for Ixdalin.Vms.CameoSdk.Core.dll, the video-management system's SDK core, which
// EntryPoint (001) loads from the SDK folder by reflection. The management server behind it is
// not rebuilt: StandInServer holds the servers, users and cameras a test sets up, and this core
// logs in to them, lists their cameras and gives plain live controls; it keeps no recordings, so
// an export ends failed.
namespace Ixdalin.Vms.CameoSdk.Core
{
	internal static class CameoSdkLoader
	{
		private static ICameoSdk CreateSdk(CameoSdkParameters parameters)
		{
			return new CameoSdk();
		}
	}
}
