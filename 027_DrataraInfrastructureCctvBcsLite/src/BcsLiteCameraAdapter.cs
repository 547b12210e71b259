using Dratara.Infrastructure.Cctv.Dahua;

namespace Dratara.Infrastructure.Cctv.BcsLite
{
	/// <summary>
	/// BCS Lite
	/// </summary>
	public class BcsLiteCameraAdapter
		: DahuaCameraAdapter
	{
	}
}
