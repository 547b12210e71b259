using Dratara.Racs.Domain.MainModule.Entities;


namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// Interface for a alarm system user edit view.
	/// </summary>
	public interface IAlarmSystemUserEditView : IAlarmSystemObjectEditView
	{
		/// <summary>
		/// Loads one alarm-system user into the shared edit controls.
		/// </summary>
		void FillControls(AlarmSystemUser User);
	}
}
