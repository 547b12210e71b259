using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// Callbacks of the SMS list-and-details screen.
	/// </summary>
	public interface ISmsGateMasterDetailsViewEvents : IMasterDetailsViewEvents
	{
		/// <summary>
		/// Test SMS gate
		/// </summary>
		void OnTestCommand();
	}
}
