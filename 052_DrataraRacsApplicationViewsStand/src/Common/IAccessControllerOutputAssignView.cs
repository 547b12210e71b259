/*
 * Declares the assign view that lists outputs for selection. Unlike the input and function key
 * assign views, it inherits no localizable elements interface.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessControllerOutputAssignView : IAssignView
	{
		IAccessControllerOutputAssignViewEvents EventsHandler { get; set; }

		void FillControls(Output[] outputLists);
	}

	public interface IAccessControllerOutputAssignViewEvents
		: IAssignViewEvents
	{
		void OnTestCommand();
	}
}
