using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Feeder edit actions.
	/// </summary>
	public interface IFeederEditViewEvents : IEditViewEvents
	{
		/// <summary>
		/// Serves to execute the test command.
		/// </summary>
		void OnTestCommand();
	}
}
