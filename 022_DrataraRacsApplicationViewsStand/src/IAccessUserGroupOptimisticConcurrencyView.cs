using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Defines the behavior of the Access User Group Optimistic Concurrency View
	/// </summary>
	public interface IAccessUserGroupOptimisticConcurrencyView : IOptimisticConcurrencyView, IAccessUserGroupOptimisticConcurrencyViewLocalizableElements
	{
		/// <summary>
		/// Holds the Events object reference
		/// </summary>
		IAccessUserGroupOptimisticConcurrencyViewEvents EventsHandler { get; set; }

		/// <summary>
		/// Fills the View Controls
		/// </summary>
		/// <param name="orginal">The Original Access User Group</param>
		/// <param name="current">The Current Access User Group</param>
		/// <param name="stored">The Stored Access User Group</param>
		void FillControls(AccessUserGroup orginal, AccessUserGroup current, AccessUserGroup stored);
	}
}
