/*
 * Adds test, synchronize and initialize commands to the standard list events raised by the device
 * list.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView {
	public interface ICctvDeviceListViewEvents :
		IListViewEvents {
		void OnTestCommand();
		void OnSynchronizeCommand();
		void OnInitializeCommand();
	}
}
