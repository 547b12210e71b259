/*
 * Commands a dictionary item edit dialog reports: add, focus leaving the name or description
 * field, and a change of focused row.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    public interface IUniversalDictionaryItemEditViewEvents : IEditViewEvents, IDialogEvents
    {
        void OnAddCommand();
        void OnNameLostFocusCommand();
        void OnDescriptionLostFocusCommand();
        void OnFocusedRowChangedCommand();
    }
}
