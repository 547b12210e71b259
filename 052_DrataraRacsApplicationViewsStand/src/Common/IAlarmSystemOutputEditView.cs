using Dratara.Racs.Domain.MainModule.Entities;


namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// Interface for a alarm system output edit view.
	/// </summary>
	public interface IAlarmSystemOutputEditView : IAlarmSystemObjectEditView
	{
		/// <summary>
		/// Loads one output into the shared edit controls.
		/// </summary>
		void FillControls(AlarmSystemOutput output);
	}
}
