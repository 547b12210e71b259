using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;


namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// Interface for a alarm system output list view
	/// </summary>
	public interface IAlarmSystemOutputListView : IAlarmSystemObjectListView
	{
		/// <summary>
		/// Replaces the grid rows with the given outputs.
		/// </summary>
		void FillControls(IList<AlarmSystemOutput> outputs);
	}
}
