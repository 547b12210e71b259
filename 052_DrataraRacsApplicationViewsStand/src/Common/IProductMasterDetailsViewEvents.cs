/*
 * Product master-details callbacks: the base master-details events plus a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IProductMasterDetailsViewEvents : IMasterDetailsViewEvents
	{
		void OnTestCommand();
	}
}
