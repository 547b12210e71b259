/*
 * Adds to the add-view callbacks handlers for a test command, a source change, both filter-choice
 * checks and editing an existing filter.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IEventLogFilterSelectViewEvents : IAddViewEvents
	{
		void OnTestCommand();

		void OnSourceChanged();
		void OnUseExistingFilterChecked();
		void OnDefineCustomFilterChecked();
		void OnExistingFilterEdit();
    }
}
