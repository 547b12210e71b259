using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;


namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// Interface for a alarm system user list view
	/// </summary>
	public interface IAlarmSystemUserListView : IAlarmSystemObjectListView
	{
		/// <summary>
		/// Replaces the grid rows with the given users.
		/// </summary>
		void FillControls(IList<AlarmSystemUser> Users);
	}
}
