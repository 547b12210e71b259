using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// Interface for a alarm system input edit view.
	/// </summary>
	public interface IAlarmSystemInputEditView : IAlarmSystemObjectEditView
	{
		/// <summary>
		/// Loads one input into the shared name and description editors of the base edit view.
		/// </summary>
		void FillControls(AlarmSystemInput input);
	}
}
