/*
 * Master-details events for devices, plus a single test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView {
	public interface ICctvDeviceMasterDetailsViewEvents :
		IMasterDetailsViewEvents {
		void OnTestCommand();
	}
}
