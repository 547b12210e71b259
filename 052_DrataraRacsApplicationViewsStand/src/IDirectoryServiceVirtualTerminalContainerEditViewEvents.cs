using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Container edit actions forwarded to the presenter.
    /// </summary>
    public interface IDirectoryServiceVirtualTerminalContainerEditViewEvents : IEditViewEvents
	{
		/// <summary>
		/// Serves to test active directory.
		/// </summary>
		void OnTestCommand();

		/// <summary>
		/// Serves to get container from active directory.
		/// </summary>
		void OnGetContainer();
	}
}
