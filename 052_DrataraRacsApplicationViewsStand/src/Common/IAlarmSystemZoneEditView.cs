using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// Interface for a alarm system zone edit view.
	/// </summary>
	public interface IAlarmSystemZoneEditView : IAlarmSystemObjectEditView
	{
		/// <summary>
		/// Fill the zone lookup before FillControls so the zone's current alarm zone can be
		/// selected.
		/// </summary>
		void FillAlarmZones(List<AlarmZone> alarmZones);
		void FillControls(AlarmSystemZone zone);

		/// <summary>
		/// Null when no alarm zone is chosen.
		/// </summary>
		int? AlarmZoneID { get; }

		/// <summary>
		/// Stops the alarm zone from being changed, for an existing zone whose assignment is fixed.
		/// </summary>
		void LockZoneSelection();
	}
}
