/*
 * Dahua channel subclass for BCS Lite that takes an id and description.
 */
using Dratara.Infrastructure.Cctv.Common;
using Dratara.Infrastructure.Cctv.Dahua;

namespace Dratara.Infrastructure.Cctv.BcsLite
{
	public class BcsLiteCameraChannel
		: DahuaCameraChannel
	{
		public BcsLiteCameraChannel(string id, string description)
			:base(id, description)
		{
			// Repeats values already passed to base.
			this.Id = id;
			this.Description = description;
		}
	}
}
