/*
 * Callbacks that a partial synchronization device list raises to its handler: the base list-view
 * events plus test, start, select-all, unselect-all and enable-change commands.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IPartialSynchronizationDeviceListViewEvents : IListViewEvents
	{
		#region Commands

	  void OnTestCommand();

		void OnStartPartialSynchronizationCommand();

		void OnSelectAllCommand();

		void OnUnselectAllCommand();
    
    void OnEnablePropertyChanged();
		#endregion
	}
}
