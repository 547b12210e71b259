using Dratara.Racs.Domain.MainModule.Helpers;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// Interface for a visitors select view.
	/// </summary>
	public interface IAccessUserVisitorSelectView : IAccessUserPersonSelectView
	{
		/// <summary>
		/// Removes the (Deleted) column from grid
		/// </summary>
		void RemoveDeletedColumn();
	}
}
