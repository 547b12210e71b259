/*
 * Adds a single OnTestCommand callback to the list view events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView 
{
    public interface IExtensionListViewEvents : IListViewEvents
    {
        void OnTestCommand();
    }
}
