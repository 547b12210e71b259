using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// Callbacks of the SMS gateway details screen.
	/// </summary>
	public interface ISmsGateDetailsViewEvents : IDetailsViewEvents
	{
		/// <summary>
		/// Test sms gate
		/// </summary>
		void OnTestCommand();
	}
}
