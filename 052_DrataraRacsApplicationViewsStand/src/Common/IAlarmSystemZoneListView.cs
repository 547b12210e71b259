using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;


namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// Interface for a alarm system zone list view
	/// </summary>
	public interface IAlarmSystemZoneListView : IAlarmSystemObjectListView
	{
		/// <summary>
		/// Fill the lookup before the rows so zone names resolve in the grid.
		/// </summary>
		void FillAlarmZones(IList<AlarmZone> alarmZones);
		/// <summary>
		/// Replaces the grid rows with the given zones.
		/// </summary>
		void FillControls(IList<AlarmSystemZone> zones);
	}
}
