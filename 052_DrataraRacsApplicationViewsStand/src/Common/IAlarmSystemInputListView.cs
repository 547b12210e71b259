using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// Interface for a alarm system input list view
	/// </summary>
	public interface IAlarmSystemInputListView : IAlarmSystemObjectListView
	{
		/// <summary>
		/// Replaces the grid rows with the given inputs; an empty list leaves an empty grid.
		/// </summary>
		void FillControls(IList<AlarmSystemInput> inputs);
	}
}
